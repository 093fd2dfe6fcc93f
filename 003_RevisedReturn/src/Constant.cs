namespace RevisedReturn
{
    /// <summary>
    /// Named strings of the 24Q per-party challan writer (Class_TextFile.20). Their values are not
    /// in the tree (the sibling writers read the same fields through the hidden-string lookup), so
    /// they are empty here.
    /// </summary>
    public static class Constant
    {
        public static readonly string AmtFormat = "";
        public static readonly string AOP = "";
        public static readonly string BookEntry = "";
        public static readonly string BookEntryNo = "";
        public static readonly string Co = "";
        public static readonly string Company = "";
        public static readonly string DeductorChlanType = "";
        public static readonly string firm = "";
        public static readonly string Form140 = "";
        public static readonly string Form143 = "";
        public static readonly string Form143EQ = "";
        public static readonly string Form143Q2 = "";
        public static readonly string Government = "";
        public static readonly string HUF = "";
        public static readonly string Ind = "";
        public static readonly string LocalAuthority = "";
        public static readonly string Person = "";
        public static readonly string RevObjection = "";
        public static readonly string Trust = "";
    }
}

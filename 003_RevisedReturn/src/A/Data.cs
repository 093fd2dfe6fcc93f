namespace A
{
    /// <summary>
    /// Keys, formats, row markers and messages of the 27EQ collectee list (RevisedReturn27EQ.6).
    /// Their first-commit values are not in the tree: the keys follow the comments beside their
    /// uses, the two masks serve both as number formats and as the zero text of the
    /// zero-payment view, so they are "0.00"; the rest are plain text.
    /// </summary>
    internal static partial class Data
    {
        public static string strShowDeducteeDetails = "F";
        public static string strShowChallanDetails = "F2";
        public static string strMove = "F4";
        public static string strLockUnLockDeductee = "F5";
        public static string strMerge = "F6";
        public static string strShowNoAmt = "F7";
        public static string strUndo = "F8";
        public static string strGoTOLatefee = "L";
        public static string strGoToInterest = "I";
        public static string strIN2MaskAmt = "0.00";
        public static string strMaskConstTDSRate = "0.00";
        public static string strNoValueDateCode = "B";
        public static string strNoTDSDeductedRowBackColorFlag = "Zero Payment";
        public static string strSkipDeductee = "Skipped";
        // The change type Edit PAN writes into a collectee's column 30 (GridLayout's 27EQ PanChange, the code the text
        // file reads): the rows whose filed PAN Multiple Undo PAN gives back.
        public static string strUnSkipedDeductee = "PAN Change";
        public static string strLockedDeductee = "Locked";
        public static string strUndilutedMsg = "Return27EQ";
        public static string strDlgHelp = "Help";
        public static string strNoValueDlgMsg = "This collectee is already shown as a zero-payment row.";
        public static string strUnskipNoValueDlgMsg = "Skip this collectee again before showing it as a zero-payment row.";
        public static string strLockedDeducteeMsg = "This collectee is locked. Unlock it first.";
        public static string strUnHideMsg = "Only collectees marked for undo can be undone.";
        public static string strErrorHandlingOption = "RevisedReturn27EQ.cs";
        public static string strMethod = "LVUnutilisedChallan_DoubleClick";
    }
}

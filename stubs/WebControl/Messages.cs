// Stand-in for the maker's WebControl library (not served): Messages, its shared texts. msgIsSelect is
// the "nothing chosen yet" entry of a drop-down; the twin pieces of its callers write it "Select".
namespace WebControl
{
    public static class Messages
    {
        public const string msgIsSelect = "Select";
    }
}

using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Where the dialogs shared by the editors find their cells: the columns ClsMethods.FillDeducteeDetails and
    /// FillChallanDetails lay out per form, and the change codes the file writers (Class_TextFile) read back.
    /// </summary>
    internal sealed class GridLayout
    {
        public int Pan = 2, FiledPan, LastPan = 23, DeducteeChange, Striped = 21;
        // The code of a PAN-only correction; null where the writer's code is a hidden string (24Q).
        public string PanChange;
        // The code of an updated deductee, kept over a PAN change: the writer (26Q) reads a new PAN on it as well.
        public string DeducteeUpdate;
        // First challan amount column (tax); surcharge, cess, interest, others, fee and total follow it.
        public int Amount0 = 2, ChallanChange;
        public string ChallanUpdate;
        public string[] AddedCodes = { "Added", "Add New" };

        public static GridLayout For(ClsMethods methods)
        {
            switch (methods == null ? 26 : methods.FormNo)
            {
                case 24: return new GridLayout { Pan = 3, FiledPan = 33, LastPan = 19, DeducteeChange = 22, Striped = 17, PanChange = null, Amount0 = 1, ChallanChange = 30, ChallanUpdate = "U" };
                case 27: return new GridLayout { FiledPan = 47, DeducteeChange = 37, PanChange = "Modified", ChallanChange = 31, ChallanUpdate = "Update" };
                case 28: return new GridLayout { FiledPan = 40, LastPan = 24, DeducteeChange = 30, Striped = 22, PanChange = "PAN Change", ChallanChange = 32, ChallanUpdate = "E" };
                default: return new GridLayout { FiledPan = 37, DeducteeChange = 27, PanChange = "PU", DeducteeUpdate = "U", ChallanChange = 31, ChallanUpdate = "U" };
            }
        }

        public bool IsAdded(string code)
        {
            return System.Array.IndexOf(AddedCodes, code.Trim()) >= 0;
        }

        /// <summary>Paints the first cells of a row yellow (changed) or in the list's even/odd stripe.</summary>
        public static void Paint(ListViewItem item, int cells, bool changed)
        {
            Color c = changed ? Color.Yellow : (item.Index % 2 == 0 ? Color.FromArgb(219, 229, 241) : Color.FromArgb(242, 242, 242));
            item.UseItemStyleForSubItems = false;
            for (int i = 0; i < cells && i < item.SubItems.Count; i++)
                item.SubItems[i].BackColor = c;
        }
    }
}

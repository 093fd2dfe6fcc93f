using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Edits the focused deductee of the 26Q editor's list. An original row keeps its filed tax and amount in the
    /// last-value cells and becomes "U" (update), as the file writer reads it; an added row stays "Added".
    /// </summary>
    public class EditDeducteeDetail : DeducteeEntry26
    {
        // "194I": the deductee is taken off the challan it was used in, to be tagged again from the banking data.
        public string strReason = "";
        ListViewItem row;

        public EditDeducteeDetail()
        {
            Text = "Edit Deductee";
        }

        protected override void Begin()
        {
            row = list.FocusedItem;
            if (row != null) ReadRow(row);
        }

        protected override void Save()
        {
            if (row == null) return;
            if (row.SubItems[27].Text.Trim() != "Added")
            {
                if (Class_Util.ConvertDecimal(row.SubItems[24].Text) == 0) row.SubItems[24].Text = row.SubItems[13].Text;
                if (Class_Util.ConvertDecimal(row.SubItems[25].Text) == 0) row.SubItems[25].Text = row.SubItems[15].Text;
                row.SubItems[27].Text = "U";
            }
            WriteRow(row);
            if (strReason == "194I")
            {
                row.SubItems[16].Text = "";
                row.SubItems[17].Text = "";
                row.SubItems[18].Text = "0";
            }
            GridLayout.Paint(row, 21, true);
        }
    }
}

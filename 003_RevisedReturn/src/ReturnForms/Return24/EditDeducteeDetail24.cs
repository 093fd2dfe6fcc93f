using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Edits the focused deductee row of the 24Q deductee list. The filed PAN and amounts are kept once in the
    /// columns FillDeducteeDetails gives them (19-21, 30-32); a row that is not "Added" is marked "U" in column 22.
    /// </summary>
    public class EditDeducteeDetail24 : AddNewDeductee24
    {
        /// <summary>Why the editor opened the row ("Imported": the user agreed to edit an imported row).</summary>
        public string strReason = string.Empty;
        ListViewItem row;

        public EditDeducteeDetail24()
        {
            Text = "Edit Deductee";
        }

        public override void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            base.start1(ref pLV, pRevRet24);
            row = Focused(pLV);
            if (row == null) return;
            if (!cboChallan.Items.Contains(row.Text)) cboChallan.Items.Add(row.Text);
            cboChallan.SelectedItem = row.Text;
            txtPAN.Text = row.SubItems[3].Text;
            txtName.Text = row.SubItems[4].Text;
            txtDatePaid.Text = row.SubItems[5].Text;
            txtAmountPaid.Text = row.SubItems[6].Text;
            txtTDS.Text = row.SubItems[7].Text;
            txtSurcharge.Text = row.SubItems[8].Text;
            txtCess.Text = row.SubItems[9].Text;
            txtDateDeducted.Text = row.SubItems[13].Text;
        }

        protected override bool Apply()
        {
            if (row == null) return false;
            bool added = row.SubItems[22].Text == "Added";
            // Filed values, in the columns GetDeducteeData24Q reads them from: PAN 19, amount 20, total tax 21; and 30-32.
            string[] filed = { row.SubItems[3].Text, row.SubItems[7].Text, row.SubItems[10].Text, row.SubItems[7].Text, row.SubItems[8].Text, row.SubItems[9].Text };
            if (!Write(row)) return false;
            if (!added)
            {
                int[] keep = { 19, 20, 21, 30, 31, 32 };
                if (row.SubItems[22].Text != "U")
                    for (int i = 0; i < keep.Length; i++) row.SubItems[keep[i]].Text = filed[i];
                row.SubItems[22].Text = "U";
            }
            Paint(row, 17, added);
            return true;
        }
    }
}

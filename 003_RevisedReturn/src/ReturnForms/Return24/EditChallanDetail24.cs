/*
 * Loads the focused challan row into the inherited add dialog's boxes and writes them back on
 * save. Apply copies the filed cells 7, 9, 10 and 12 into 24-27 before the first edit, then Write
 * and Paint update the row.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Edits the focused challan row of the 24Q challan list. The filed values are kept once in the previous-deposit
    /// columns 24-27; a row that is not "Added" is marked "U" (changed) in column 30.
    /// </summary>
    public class EditChallanDetail24 : AddNewChallan24
    {
        ListViewItem row;

        public EditChallanDetail24()
        {
            Text = "Edit Challan";
        }

        public new void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            base.start1(ref pLV, pRevRet24);
            row = Focused(pLV);
            if (row == null) return;
            TextBox[] boxes = { txtTDS, txtSurcharge, txtCess, txtInterest, txtOthers, txtFee };
            // Cells 1-6 fill the boxes in order: txtTDS from cell 1 through txtFee from cell 6.
            for (int i = 0; i < boxes.Length; i++) boxes[i].Text = row.SubItems[i + 1].Text;
            txtBSRCode.Text = row.SubItems[9].Text;
            txtDate.Text = row.SubItems[10].Text;
            txtChallanNo.Text = row.SubItems[12].Text;
            txtMinorHead.Text = row.SubItems[15].Text;
        }

        protected override bool Apply()
        {
            // With no focused row, Save stops here and the dialog stays open.
            if (row == null) return false;
            decimal[] amt;
            DateTime date;
            if (!Read(out amt, out date)) return false;
            bool added = row.SubItems[30].Text == "Added";
            // A blank column 25 means nothing is stored yet; a later edit finds it filled and
            // keeps the first copy.
            if (!added && row.SubItems[25].Text.Trim() == "")
            {
                row.SubItems[24].Text = row.SubItems[7].Text;
                row.SubItems[25].Text = row.SubItems[9].Text;
                row.SubItems[26].Text = row.SubItems[10].Text;
                row.SubItems[27].Text = row.SubItems[12].Text;
            }
            Write(row, amt, date);
            if (!added) row.SubItems[30].Text = "U";
            // Colours cells 0-23: green when added, yellow otherwise.
            Paint(row, 24, added);
            return true;
        }
    }
}

/*
 * Fills the challan dialog inherited from AddNewChallan27EQ with the 27EQ list's focused row, and
 * on OK writes the edited values back into that same row and marks the return as edited.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    /// <summary>Edits the focused challan row of the 27EQ list; a filed row is marked "Update" in column 32.</summary>
    public class EditChallanDetail27EQ : AddNewChallan27EQ
    {
        protected override void LoadRow()
        {
            ListViewItem row = lvChallan.FocusedItem;
            TextBox[] amounts = { txtTCS, txtSurcharge, txtCess, txtInterest, txtOthers, txtFee };
            // The six amount boxes take columns 2 to 7 in array order, so txtTCS reads column 2
            // and txtFee column 7; reordering the array shifts which box gets which column.
            for (int i = 0; i < amounts.Length; i++) amounts[i].Text = row.SubItems[2 + i].Text;
            txtChequeNo.Text = row.SubItems[9].Text;
            txtBSRCode.Text = row.SubItems[10].Text;
            DateTime date;
            // Only a dd/MM/yyyy text is taken; a blank or differently shaped text leaves the
            // picker showing whatever it held before.
            if (DateTime.TryParseExact(row.SubItems[11].Text, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out date)) dtpDeposit.Value = date;
            txtBookEntry.Text = row.SubItems[12].Text;
            txtChallanNo.Text = row.SubItems[13].Text;
            txtVoucherNo.Text = row.SubItems[14].Text;
            txtRemarks.Text = row.SubItems[15].Text;
            txtMinorHead.Text = row.SubItems[16].Text;
            txtSection.Text = row.SubItems[25].Text;
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            if (!IsValid()) return;
            ListViewItem row = lvChallan.FocusedItem;
            WriteRow(row);
            // A row still marked "Add New" keeps that mark, so it stays a new challan rather than
            // becoming an update.
            if (row.SubItems[32].Text != "Add New") row.SubItems[32].Text = "Update";
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

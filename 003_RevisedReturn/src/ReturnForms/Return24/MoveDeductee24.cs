using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Moves the focused deductee row of the 24Q deductee list under another challan of the editor: columns 0 and 11
    /// (the challan the text file's deductee loader reads) take the challan's serial, column 14 its deposit date and
    /// column 18 the next deductee serial within it; a row that is not "Added" is marked "U".
    /// </summary>
    public class MoveDeductee24 : Dialog24
    {
        ListView lvDeductee;
        RevisedReturn24 objRevisedReturn;
        ListViewItem row;
        internal Label lblDeductee = new Label();
        internal ComboBox cboChallan = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public MoveDeductee24()
        {
            Text = "Move Deductee";
            Field("Deductee", lblDeductee);
            Field("Move to challan serial no.", cboChallan);
            btnSave.Text = "Move";
            Buttons();
        }

        public void start(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvDeductee = pLV;
            objRevisedReturn = pRevRet24;
            row = Focused(pLV);
            cboChallan.Items.Clear();
            foreach (ListViewItem c in pRevRet24.lvChallanDetail.Items)
                if (row == null || c.Text != row.Text) cboChallan.Items.Add(c.Text);
            if (cboChallan.Items.Count > 0) cboChallan.SelectedIndex = 0;
            if (row != null) lblDeductee.Text = row.SubItems[3].Text + " " + row.SubItems[4].Text;
        }

        protected override bool Apply()
        {
            if (row == null || cboChallan.Text == "") { Warn(cboChallan, "Choose the challan to move the deductee to."); return false; }
            foreach (ListViewItem c in objRevisedReturn.lvChallanDetail.Items)
                if (c.Text == cboChallan.Text) row.SubItems[14].Text = c.SubItems[10].Text;
            row.Text = row.SubItems[11].Text = cboChallan.Text;
            row.SubItems[18].Text = Class_Util.NextSerial(lvDeductee, row, 11, 18);
            bool added = row.SubItems[22].Text == "Added";
            if (!added) row.SubItems[22].Text = "U";
            Paint(row, 17, added);
            return true;
        }
    }
}

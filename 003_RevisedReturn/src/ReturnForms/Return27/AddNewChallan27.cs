using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return27
{
    /// <summary>
    /// Adds a challan to the 27Q editor's challan list: the boxes of EditChallanDetail27 and the section,
    /// and OK appends a full-width row numbered after the last one, marked "Added New" (the mark the
    /// editor's Remove accepts), and its record to the open return, as an added deductee's party is.
    /// </summary>
    public class AddNewChallan27 : EditChallanDetail27
    {
        internal TextBox txtSection = new TextBox { Location = new Point(210, 10 + 28 * Columns.Length), Size = new Size(190, 20) };

        public AddNewChallan27()
        {
            Text = "Add New Challan";
            Controls.Add(new Label { Text = "Section", Location = new Point(10, 12 + 28 * Columns.Length), Size = new Size(190, 20) });
            Controls.Add(txtSection);
            btnOK.Top = btnCancel.Top += 28;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 28);
        }

        public override void start1(ref ListView lv, RevisedReturn27 parent)
        {
            lvChallan = lv;
            frmParent = parent;
            foreach (TextBox box in boxes) box.Text = "";
            txtSection.Text = "";
        }

        protected override string ChangeType { get { return "Added New"; } }

        protected override ListViewItem TargetRow()
        {
            int count = lvChallan.Items.Count;
            ListViewItem row = lvChallan.Items.Add((count + 1).ToString());
            while (row.SubItems.Count < lvChallan.Columns.Count || row.SubItems.Count < 38) row.SubItems.Add("");
            // The section, and numbers where ClsMethods.FillChallanDetails writes numbers (Validate converts them).
            row.SubItems[1].Text = txtSection.Text.Trim();
            foreach (int c in new[] { 18, 19, 20, 21, 22, 23, 24, 25, 30 }) row.SubItems[c].Text = "0.00";
            row.SubItems[16].Text = "200";
            row.SubItems[33].Text = "0";
            // One past the highest index of the open return's challans: a removed row's index is not taken again.
            row.SubItems[37].Text = A.GlobalData.Data.ObservChalanDetails.Select(c => c.BaseIndexCD + 1).DefaultIfEmpty(0).Max().ToString();
            row.Focused = true;
            row.Selected = true;
            return row;
        }

        protected override void Written(ListViewItem row)
        {
            A.GlobalData.Data.ObservChalanDetails.Add(new BLL.taxDeduction
            {
                SerialNo = Class_Util.ConvertInt(row.Text), BaseIndexCD = Class_Util.ConvertInt(row.SubItems[37].Text), TotalTaxAmt = Class_Util.ConvertDecimal(row.SubItems[8].Text),
                BranchCode = row.SubItems[10].Text, dateOfPayment = Class_Util.ConvertDate(row.SubItems[11].Text), BranchChallanNo = row.SubItems[13].Text, TypeofChange = ChangeType, IsAddNew = 1
            });
        }
    }
}

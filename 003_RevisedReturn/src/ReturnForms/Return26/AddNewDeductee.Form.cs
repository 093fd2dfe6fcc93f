using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>Adds a deductee to the 26Q editor's list: a new row marked "Added", linked to the chosen challan.</summary>
    public class AddNewDeductee : DeducteeEntry26
    {
        public AddNewDeductee()
        {
            Text = "Add Deductee";
        }

        protected override void Save()
        {
            // A row of the full 26Q layout (41 cells); the numeric cells the loaders convert hold 0.
            string[] cells = new string[41];
            for (int i = 0; i < cells.Length; i++) cells[i] = "";
            foreach (int i in new[] { 24, 25, 30, 32, 33, 34, 35, 36, 38, 39, 40 }) cells[i] = "0";
            int serial = list.Items.Cast<ListViewItem>().Select(r => Class_Util.ConvertInt(r.SubItems[22].Text)).DefaultIfEmpty(0).Max() + 1;
            cells[22] = serial.ToString();
            cells[27] = "Added";
            ListViewItem row = list.Items.Add(new ListViewItem(cells));
            WriteRow(row);
            GridLayout.Paint(row, 21, false);
            for (int i = 0; i < 21; i++) row.SubItems[i].BackColor = System.Drawing.Color.LightGreen;
            row.Focused = true;
            row.EnsureVisible();
        }
    }
}

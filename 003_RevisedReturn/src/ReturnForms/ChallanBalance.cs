using System.Drawing;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    /// <summary>
    /// A validation step of the editors: the tax deposited of a challan's deductees must not exceed the
    /// challan's total. A challan that is exceeded gets its total cell marked red and an error row under
    /// "Challan Details" with its 1-based row, its serial and the column of its total.
    /// </summary>
    static class ChallanBalance
    {
        public static void Check(MainPage mp, ListView challans, int totalColumn, ListView deductees, int challanColumn, int depositedColumn)
        {
            for (int i = 0; i < challans.Items.Count; i++)
            {
                ListViewItem challan = challans.Items[i];
                double deposited = 0;
                foreach (ListViewItem d in deductees.Items)
                    if (d.SubItems[challanColumn].Text.Trim() == challan.Text.Trim())
                        deposited += Class_Util.ConvertDouble(d.SubItems[depositedColumn].Text);
                double total = Class_Util.ConvertDouble(challan.SubItems[totalColumn].Text);
                if (deposited > total + 0.005)
                {
                    challan.UseItemStyleForSubItems = false;
                    challan.SubItems[totalColumn].BackColor = Color.Red;
                    mp.AddErrorInList("Challan Details", i + 1, challan.Text, "Tax deposited of the deductees (" + deposited.ToString("0.00") + ") exceeds the challan amount (" + total.ToString("0.00") + ")", totalColumn.ToString());
                }
            }
        }
    }
}

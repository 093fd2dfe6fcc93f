using System;
using System.Windows.Forms;
using RevisedReturn.Controls;

namespace RevisedReturn
{
    /// <summary>
    /// Error-list navigation, after btnValidate_Click (MainPage.Designer.cs, written against another
    /// product's form names) pointed at the open editor: a deductor error (no serial) carries the
    /// field's TabIndex as its row and shows that field, enabled, with the deductor marked changed;
    /// any other error shows its row of the challan, deductee or salary list, told apart by the tab
    /// name the validators give it.
    /// </summary>
    public partial class MainPage
    {
        // Tab names of the challan errors of the four validators; other rows with a serial are deductee rows.
        static readonly string[] ChallanErrorTabs = { "Challan Details", "Validation", "Error", "Challan#:" };

        void LVErrorList_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem error = LVErrorList.FocusedItem;
            if (error == null || error.SubItems.Count < 6 || A.GlobalData.Data == null)
                return;
            string tab = error.SubItems[1].Text;
            int row = Class_Util.ConvertInt(error.SubItems[2].Text);
            ucDeducteeDetail deductor;
            ListView challans, deductees, salary = null;
            switch (A.GlobalData.Data.FormType)
            {
                case "24Q":
                    if (fomr24q == null) return;
                    deductor = fomr24q.ucDeducteeDetail1; challans = fomr24q.lvChallanDetail; deductees = fomr24q.lvDeducteeDetail;
                    salary = tab == "27Q" ? fomr24q.lvSalDet : tab == "27EQ" ? fomr24q.lvSalDetNew : null;
                    break;
                case "26Q":
                    if (fomr26q == null) return;
                    deductor = fomr26q.ucDeducteeDetail1; challans = fomr26q.lvChallanDetail; deductees = fomr26q.lvDeducteeDetail;
                    break;
                case "27Q":
                    if (fomr27 == null) return;
                    deductor = fomr27.ucDeducteeDetail1; challans = fomr27.lvChallanDetail; deductees = fomr27.lvDeducteeDetail;
                    break;
                case "27EQ":
                    if (fomr27EQ == null) return;
                    deductor = fomr27EQ.ucDeducteeDetail1; challans = fomr27EQ.lvChallanDetail; deductees = fomr27EQ.lvCollecteeDetails;
                    break;
                default:
                    return;
            }
            if (error.SubItems[3].Text == "")
            {
                ShowTabOf(deductor);
                deductor.Height = 365;
                Control field = FieldWithTabIndex(deductor, row);
                if (field == null) return;
                if (deductor.cboTypeofChange.Items.Count > 1) deductor.cboTypeofChange.SelectedIndex = 1;
                field.Enabled = true;
                (field.Parent as ScrollableControl)?.ScrollControlIntoView(field);
                field.Focus();
                return;
            }
            ListView list = salary ?? (Array.IndexOf(ChallanErrorTabs, tab) >= 0 ? challans : deductees);
            if (row < 1 || row > list.Items.Count)
                return;
            ShowTabOf(list);
            list.Height = list == challans ? 350 : 365;
            ListViewItem item = list.Items[row - 1];
            list.SelectedItems.Clear();
            item.Selected = true;
            item.Focused = true;
            item.EnsureVisible();
            list.Focus();
        }

        // Selects the tab pages that hold the control, from the inside out.
        static void ShowTabOf(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage page && page.Parent is TabControl tabs)
                    tabs.SelectedTab = page;
        }

        static Control FieldWithTabIndex(Control parent, int tabIndex)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.TabIndex == tabIndex && !(c is Label) && c.Controls.Count == 0)
                    return c;
                Control inner = FieldWithTabIndex(c, tabIndex);
                if (inner != null) return inner;
            }
            return null;
        }
    }
}

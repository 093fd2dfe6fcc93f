/*
 * Finds a deductee row in the open return editor and brings it into view. start stores the four
 * editors and start1 the form-type code, and DeducteeList uses both to pick one list. Find next
 * scans that list in a circle, starting after the focused row, and checks every cell, not only the
 * PAN and name. On a match it brings forward each enclosing tab page, then selects, focuses and
 * scrolls to the row.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Finds a deductee by PAN or name in the open editor's deductee list and takes the user to
    /// the row (File > Search Deductee).
    /// </summary>
    public class SearchDeductee : Form
    {
        RevisedReturn24 rr24;
        RevisedReturn26 rr26;
        RevisedReturn27 rr27;
        RevisedReturn27EQ rr27eq;
        string formType = "";
        public TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        public Button btnFind = new Button { Text = "Find next", Dock = DockStyle.Bottom };

        public SearchDeductee()
        {
            Text = "Search Deductee (PAN or name)";
            Height = 110;
            Width = 360;
            Controls.Add(txtSearch);
            Controls.Add(btnFind);
            AcceptButton = btnFind;
            btnFind.Click += btnFind_Click;
        }

        public void start(RevisedReturn24 form24, RevisedReturn26 form26, RevisedReturn27 form27, RevisedReturn27EQ form27EQ)
        {
            rr24 = form24;
            rr26 = form26;
            rr27 = form27;
            rr27eq = form27EQ;
        }

        public void start1(string pFormType)
        {
            formType = pFormType;
        }

        ListView DeducteeList()
        {
            // The form type must be exactly "24Q", "26Q", "27Q" or "27EQ", with that editor set;
            // otherwise null, and Find does nothing.
            if (formType == "24Q" && rr24 != null) return rr24.lvDeducteeDetail;
            if (formType == "26Q" && rr26 != null) return rr26.lvDeducteeDetail;
            if (formType == "27Q" && rr27 != null) return rr27.lvDeducteeDetail;
            if (formType == "27EQ" && rr27eq != null) return rr27eq.lvCollecteeDetails;
            return null;
        }

        /// <summary>Selects the next row after the focused one holding the PAN (whole cell) or the name (part of a cell).</summary>
        public void btnFind_Click(object sender, EventArgs e)
        {
            ListView list = DeducteeList();
            // The search text is trimmed and upper-cased; the cells are only upper-cased, so a
            // cell with padding never matches exactly.
            string text = txtSearch.Text.Trim().ToUpper();
            if (list == null || text == "")
                return;
            // The scan wraps with the modulo. With 5 rows and row 3 focused the order is 4, 0, 1,
            // 2, 3, so the focused row is checked last.
            int start = list.FocusedItem == null ? 0 : list.FocusedItem.Index + 1;
            for (int n = 0; n < list.Items.Count; n++)
            {
                ListViewItem item = list.Items[(start + n) % list.Items.Count];
                foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
                {
                    string value = cell.Text.ToUpper();
                    // Any whole cell matches exactly; a part of a cell matches only when the text
                    // has more than 3 characters. For example, "RAM" needs an exact cell, while
                    // "RAMA" also finds "SRIRAMA".
                    if (value == text || (text.Length > 3 && value.Contains(text)))
                    {
                        // Walks up through every parent and selects each TabPage within its
                        // TabControl, so a list on nested tabs becomes visible.
                        for (Control c = list; c != null; c = c.Parent)
                            if (c is TabPage && c.Parent is TabControl)
                                ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                        list.SelectedItems.Clear();
                        item.Selected = true;
                        item.Focused = true;
                        item.EnsureVisible();
                        list.Select();
                        return;
                    }
                }
            }
            // The message repeats the text as typed, before trimming.
            MessageBox.Show("No deductee found for " + txtSearch.Text);
        }
    }
}

/*
 * Lets the user replace the PAN of one row in an editor's deductee list. The caller calls start
 * with the ClsMethods first, so that GridLayout.For picks that form's column positions, and then
 * start1 with the list, which fills the labels from the focused or first selected row. On Update
 * the new PAN is checked, and the filed-PAN and last-PAN cells are filled only where they are
 * blank. The PAN cell is then overwritten, and the row is marked, painted yellow and flagged as
 * edited. Both methods read the row through Row, so the list's focus at click time decides which
 * row changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Changes the PAN of the focused deductee row of an editor's list. The filed PAN is kept in the row's
    /// last-PAN column (once), and the row is marked with the form's PAN-correction code, unless it is an added or an updated row.
    /// </summary>
    public class EditPAN : Form
    {
        /// <summary>
        /// May stay null: GridLayout.For then falls back to the 26Q layout, and btnUpdate_Click
        /// skips the PAN format check.
        /// </summary>
        ClsMethods methods;
        ListView list;
        string caller = "";
        internal Label lblName = new Label(), lblFiledPan = new Label();
        internal TextBox txtPAN = new TextBox();
        internal Button btnUpdate = new Button(), btnCancel = new Button();

        public EditPAN()
        {
            Text = "Edit PAN";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 150);
            AddRow("Name", lblName, 12);
            AddRow("Filed PAN", lblFiledPan, 40);
            AddRow("New PAN", txtPAN, 68);
            // Upper casing and a 10-character limit keep typed input in PAN shape; btnUpdate_Click
            // still trims and upper-cases pasted text.
            txtPAN.CharacterCasing = CharacterCasing.Upper;
            txtPAN.MaxLength = 10;
            btnUpdate.Text = "Update";
            btnUpdate.SetBounds(140, 108, 80, 26);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(230, 108, 80, 26);
            btnUpdate.Click += btnUpdate_Click;
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btnUpdate);
            Controls.Add(btnCancel);
            // Enter runs btnUpdate_Click and Escape runs the Cancel lambda.
            AcceptButton = btnUpdate;
            CancelButton = btnCancel;
        }

        void AddRow(string caption, Control c, int top)
        {
            // The caption sits 3 pixels below its control's top so that the text lines up with the
            // box.
            Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 90 });
            c.SetBounds(110, top, 200, 22);
            Controls.Add(c);
        }

        /// <summary>
        /// start1 reads this field to choose the layout, so start must run before start1 or the 26Q
        /// columns are used.
        /// </summary>
        public void start(ClsMethods pMethods)
        {
            methods = pMethods;
        }

        /// <summary>The list whose focused row is edited, and the caller's name (kept; the layout comes from ClsMethods).</summary>
        public void start1(ref ListView lv, string pCaller)
        {
            list = lv;
            caller = pCaller;
            ListViewItem row = Row;
            // With no focused or selected row the labels stay blank, and Update also finds no row
            // and does nothing.
            if (row == null) return;
            GridLayout g = GridLayout.For(methods);
            // The name is always taken from column 4 rather than from GridLayout, in every form's
            // layout.
            lblName.Text = row.SubItems[4].Text;
            lblFiledPan.Text = FiledPan(row, g);
            txtPAN.Text = row.SubItems[g.Pan].Text;
        }

        /// <summary>
        /// FocusedItem wins, then the first selected item; the result is null when there is no list
        /// or neither exists.
        /// </summary>
        ListViewItem Row { get { return list == null ? null : list.FocusedItem ?? (list.SelectedItems.Count > 0 ? list.SelectedItems[0] : null); } }

        static string FiledPan(ListViewItem row, GridLayout g)
        {
            // The count check guards rows shorter than the form's filed-PAN column. A blank or
            // missing filed PAN shows the current PAN, so an untouched row shows its own PAN
            // twice.
            string filed = row.SubItems.Count > g.FiledPan ? row.SubItems[g.FiledPan].Text.Trim() : "";
            return filed != "" ? filed : row.SubItems[g.Pan].Text;
        }

        internal void btnUpdate_Click(object sender, EventArgs e)
        {
            ListViewItem row = Row;
            if (row == null) return;
            GridLayout g = GridLayout.For(methods);
            string pan = txtPAN.Text.Trim().ToUpper();
            if (methods != null && !methods.CheckPAN(pan))
            {
                MessageBox.Show("Enter a valid PAN.", "Edit PAN");
                txtPAN.Focus();
                return;
            }
            // Re-entering the current PAN closes with Cancel and leaves the marks and the IsEdited
            // flag untouched.
            if (pan == row.SubItems[g.Pan].Text) { DialogResult = DialogResult.Cancel; Close(); return; }
            // Only the first change writes this cell. For example, filed blank and PAN ABCDE1234F:
            // the filed cell becomes ABCDE1234F before the PAN is overwritten, and later edits
            // keep it.
            if (row.SubItems.Count > g.FiledPan && row.SubItems[g.FiledPan].Text.Trim() == "")
                row.SubItems[g.FiledPan].Text = row.SubItems[g.Pan].Text;
            // The last-PAN cell is copied from the filed-PAN cell, so it also holds the PAN from
            // before the first edit.
            if (row.SubItems[g.LastPan].Text.Trim() == "")
                row.SubItems[g.LastPan].Text = row.SubItems[g.FiledPan].Text;
            row.SubItems[g.Pan].Text = pan;
            row.SubItems[g.Pan].ForeColor = Color.Black;
            // The row is marked only where the form has a PAN-change code (not 24Q) and the row is
            // not added. A 26Q row already marked "U" also keeps its mark, because the writer
            // reads the new PAN on that code too.
            if (g.PanChange != null && !g.IsAdded(row.SubItems[g.DeducteeChange].Text) && row.SubItems[g.DeducteeChange].Text != g.DeducteeUpdate)
                row.SubItems[g.DeducteeChange].Text = g.PanChange;
            // Paints the form's first Striped cells yellow.
            GridLayout.Paint(row, g.Striped, true);
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

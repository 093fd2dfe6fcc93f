/*
 * Shows a read-only user ID above a masked password. OK, or Enter through AcceptButton, closes a
 * modal showing with DialogResult.OK.
 */
using System.Windows.Forms;

namespace RevisedReturn
{
    /// <summary>Asks for the Income-tax site's login password of a TAN (FrmCsiDate stores it in mstCompany.ITDPassword).</summary>
    public class Frm_ITLoginDetail : Form
    {
        public TextBox txtUserid = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        public TextBox txtpass = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public Frm_ITLoginDetail()
        {
            Text = "ITD login";
            Height = 140;
            StartPosition = FormStartPosition.CenterParent;
            // Docked controls are laid out from the last one added, so txtUserid, added after
            // txtpass, sits above it.
            Controls.Add(txtpass);
            Controls.Add(txtUserid);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}

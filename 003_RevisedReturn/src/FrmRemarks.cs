/*
 * Edits MainPage.strRemarks in a small box. Start copies the current remarks in, and OK writes the
 * text back and sets DialogResult.OK, which closes the form when it is shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn
{
    /// <summary>Asks for the remarks stored with a saved return (MainPage.strRemarks).</summary>
    public class FrmRemarks : Form
    {
        MainPage objMainPage;
        /// <summary>
        /// Typed remarks stop at 200 characters.
        /// </summary>
        public TextBox txtRemarks = new TextBox { Dock = DockStyle.Top, MaxLength = 200 };
        public Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public FrmRemarks()
        {
            Text = "Remarks";
            Height = 120;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(txtRemarks);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            btnOk.Click += btnOk_Click;
        }

        /// <summary>
        /// Must run before OK is clicked, since the click writes through the page stored here.
        /// </summary>
        public void Start(MainPage mainPage)
        {
            objMainPage = mainPage;
            txtRemarks.Text = mainPage.strRemarks;
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            objMainPage.strRemarks = txtRemarks.Text;
            DialogResult = DialogResult.OK;
        }
    }
}

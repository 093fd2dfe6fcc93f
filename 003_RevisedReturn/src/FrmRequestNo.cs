/*
 * Edits MainPage.strRequestNo in a small box. Start copies the current number in, and OK writes it
 * back and sets DialogResult.OK, which closes the form when it is shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn
{
    /// <summary>Asks for the request number that, with the file name, opens a .TBS return archive (MainPage.strRequestNo).</summary>
    public class FrmRequestNo : Form
    {
        MainPage objMainPage;
        public TextBox txtRequestNo = new TextBox { Dock = DockStyle.Top };
        public Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom };

        public FrmRequestNo()
        {
            Text = "Request number";
            Height = 120;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(txtRequestNo);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            btnOk.Click += btnOk_Click;
        }

        /// <summary>
        /// Must run before OK is clicked, because btnOk_Click writes through the page stored here.
        /// </summary>
        public void Start(MainPage mainPage)
        {
            objMainPage = mainPage;
            txtRequestNo.Text = mainPage.strRequestNo;
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            objMainPage.strRequestNo = txtRequestNo.Text;
            DialogResult = DialogResult.OK;
        }
    }
}

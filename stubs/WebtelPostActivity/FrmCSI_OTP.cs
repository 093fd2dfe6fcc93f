// Plain stand-in for the maker's CSI download through the Income-tax site's mobile-OTP sign-in: not rebuilt. It
// says that the service is not available here and downloads nothing.
using System.Windows.Forms;

namespace RevisedReturn
{
    public class FrmCSI_OTP : Form
    {
        public FrmCSI_OTP()
        {
            Text = "CSI download (OTP)";
            Controls.Add(new Label { Text = "The Income-tax site's OTP sign-in is not available here.", Dock = DockStyle.Fill });
        }

        public void Start(string path, string fileName) { }
    }
}

using System.Windows.Forms;

namespace RevisedReturn
{
    /// <summary>The help-video window MainPage opens; the video itself is not in the tree, so it opens empty.</summary>
    public class Frm_Video : Form
    {
        public Frm_Video() { Text = "Help video"; }
    }
}

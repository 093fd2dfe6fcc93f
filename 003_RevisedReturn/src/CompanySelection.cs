using System.Windows.Forms;

namespace RevisedReturn
{
    /// <summary>The company selection window MainPage keeps a field for; the company panel (pnlMain) does the selecting.</summary>
    public class CompanySelection : Form
    {
    }
}

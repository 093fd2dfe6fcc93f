// Build scaffolding for the 24Q editor: replaced by MainPage's own pieces and by the shared Return26
// dialogs (written by the 26Q helper) at merge.
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn
{
    // Build scaffolding: the MainPage members the 24Q editor uses, replaced by MainPage's own pieces.
    public partial class MainPage
    {
        public ListView LVErrorList = new ListView();
        public Panel pnlMain = new Panel();
        public ToolStripLabel tsGenerate = new ToolStripLabel(), tsValidate = new ToolStripLabel(), tsSearch = new ToolStripLabel(), tsSave = new ToolStripLabel(), tsImport = new ToolStripLabel();
        public ToolStripMenuItem tsseachDeductee = new ToolStripMenuItem(), tsExportToExcel = new ToolStripMenuItem(), ModifiedExportToExcelMenuItem = new ToolStripMenuItem(),
            validateToolStripMenuItem = new ToolStripMenuItem(), generateToolStripMenuItem = new ToolStripMenuItem(), saveToolStripMenuItem = new ToolStripMenuItem(), newToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripDropDownButton tsExcelExport = new ToolStripDropDownButton();
        public void FillListView() { }
        public void tsSave_Click(object sender, System.EventArgs e) { }
        public void AddErrorInList(string TabPageName, int RowNo, string SerialSection, string Error, string SubItemIndexOrControl) { }
    }
}
namespace RevisedReturn.ReturnForms
{
    public class Frm_Wait : Form { }
}
namespace RevisedReturn.ReturnForms.Return26
{
    public class EditPAN : Form { public void start(ClsMethods pMethods) { } public void start1(ref ListView lv, string pCaller) { } }
    public class MultipleUndoPAN : Form { public void start(ClsMethods pMethods) { } public void start1(ref ListView lv, string pCaller) { } }
    public class EditChallanMatched : Form { public void start(ClsMethods pMethods) { } public void start1(ref ListView lv, string pCaller) { } }
}

// Build scaffolding for the 27Q editor: MainPage members it uses and the shared dialogs written by
// the 26Q helper. Replaced by MainPage's own pieces and Return26's dialogs at merge.
using System.Windows.Forms;
namespace RevisedReturn
{
    public partial class MainPage
    {
        public ListView LVErrorList = new ListView();
        public Panel pnlMain = new Panel();
        public ToolStripLabel tsGenerate = new ToolStripLabel(), tsValidate = new ToolStripLabel(), tsSearch = new ToolStripLabel(), tsSave = new ToolStripLabel(), tsImport = new ToolStripLabel();
        public ToolStripMenuItem tsseachDeductee = new ToolStripMenuItem(), validateToolStripMenuItem = new ToolStripMenuItem(), generateToolStripMenuItem = new ToolStripMenuItem(),
            saveToolStripMenuItem = new ToolStripMenuItem(), tsExportToExcel = new ToolStripMenuItem(), ModifiedExportToExcelMenuItem = new ToolStripMenuItem(), newToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripDropDownButton tsExcelExport = new ToolStripDropDownButton();
        public void AddErrorInList(string TabPageName, int RowNo, string SerialSection, string Error, string SubItemIndexOrControl) { LVErrorList.Items.Add(TabPageName).SubItems.Add(Error); }
        public void FillListView() { }
        public void tsSave_Click(object sender, System.EventArgs e) { }
    }
}
namespace RevisedReturn.ReturnForms.Return26
{
    public class EditPAN : Form { public void start(Other.ClsMethods m) { } public void start1(ref ListView lv, string s) { } }
    public class MultipleUndoPAN : Form { public void start(Other.ClsMethods m) { } public void start1(ref ListView lv, string s) { } }
    public class EditChallanMatched : Form { public void start(Other.ClsMethods m) { } public void start1(ref ListView lv, string s) { } }
}
namespace RevisedReturn.ReturnForms
{
    public class Frm_Wait : Form { }
}

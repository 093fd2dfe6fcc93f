// Build scaffolding for the 26Q editor, replaced by MainPage's own pieces (and the lead's Properties/Resources) at merge.
using System;
using System.Windows.Forms;

namespace RevisedReturn
{
    public partial class MainPage
    {
        public System.Windows.Forms.ListView LVErrorList = new ListView();
        public Panel pnlMain = new Panel();
        public ToolStripLabel tsGenerate = new ToolStripLabel(), tsSearch = new ToolStripLabel(), tsValidate = new ToolStripLabel(), tsSave = new ToolStripLabel(), tsImport = new ToolStripLabel();
        public ToolStripMenuItem tsseachDeductee = new ToolStripMenuItem(), tsExportToExcel = new ToolStripMenuItem(), ModifiedExportToExcelMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem validateToolStripMenuItem = new ToolStripMenuItem(), generateToolStripMenuItem = new ToolStripMenuItem(), saveToolStripMenuItem = new ToolStripMenuItem(), newToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripDropDownButton tsExcelExport = new ToolStripDropDownButton();
        public void AddErrorInList(string TabPageName, int RowNo, string SerialSection, string Error, string SubItemIndexOrControl) { }
        public void tsSave_Click(object sender, EventArgs e) { }
        public void FillListView() { }
    }
}

namespace RevisedReturn.Properties
{
    internal class Resources
    {
        internal static System.Drawing.Bitmap Browse { get { return null; } }
        internal static System.Drawing.Bitmap duplicate { get { return null; } }
    }
}

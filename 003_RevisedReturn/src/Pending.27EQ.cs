// Build scaffolding for the 27EQ editor: replaced by MainPage's own pieces and the shared
// Return26 dialogs when they are merged; this file is deleted then.
using System;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn
{
    public partial class MainPage
    {
        public static string letMachineName = "";
        public ListView LVErrorList = new ListView();
        public Panel pnlMain = new Panel();
        public ToolStripLabel tsSave = new ToolStripLabel(), tsImport = new ToolStripLabel(), tsValidate = new ToolStripLabel(), tsGenerate = new ToolStripLabel(), tsSearch = new ToolStripLabel();
        public ToolStripMenuItem newToolStripMenuItem = new ToolStripMenuItem(), saveToolStripMenuItem = new ToolStripMenuItem(), validateToolStripMenuItem = new ToolStripMenuItem(), generateToolStripMenuItem = new ToolStripMenuItem();
        public ToolStripMenuItem tsseachDeductee = new ToolStripMenuItem(), tsExportToExcel = new ToolStripMenuItem(), ModifiedExportToExcelMenuItem = new ToolStripMenuItem();
        public ToolStripDropDownButton tsExcelExport = new ToolStripDropDownButton();
        public void AddErrorInList(string TabPageName, int RowNo, string SerialSection, string Error, string SubItemIndexOrControl) { LVErrorList.Items.Add(RowNo.ToString()).SubItems.AddRange(new[] { TabPageName, SerialSection, Error, SubItemIndexOrControl }); }
        public void FillListView() { }
        public void tsSave_Click(object sender, EventArgs e) { }
    }
}

namespace RevisedReturn.ReturnForms
{
    public class Frm_Wait : Form { }
}

namespace RevisedReturn.ReturnForms.Return26
{
    public class EditPAN : Form { public void start(ClsMethods m) { } public void start1(ref ListView lv, string caller) { } }
    public class MultipleUndoPAN : Form { public void start(ClsMethods m) { } public void start1(ref ListView lv, string caller) { } }
    public class EditChallanMatched : Form { public void start(ClsMethods m) { } public void start1(ref ListView lv, string caller) { } }
}

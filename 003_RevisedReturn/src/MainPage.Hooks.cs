using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms.Return26;

namespace RevisedReturn
{
    /// <summary>
    /// The main window's hooks that had no body under any name, and the company panel: the PAN
    /// and TAN combos and the company list filled from TDSMain.mstCompany.
    /// </summary>
    public partial class MainPage
    {
        // The name of this computer, sent with the usage report.
        public static string letMachineName = Environment.MachineName;

        private void tsImport_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        // Search Deductee: looks in the open editor's deductee list.
        private void tsSearch_Click(object sender, EventArgs e)
        {
            if (SearchDedtr != null)
                SearchDedtr.Close();
            SearchDedtr = new SearchDeductee();
            SearchDedtr.start(fomr24q, fomr26q, fomr27, fomr27EQ);
            SearchDedtr.start1(A.GlobalData.Data.FormType);
            SearchDedtr.Show(this);
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            FillCompanyCombo();
            FillListView();
        }

        // Tools > Auto Save (the item checks itself on click): the auto-save timer runs while it is checked.
        private void settings_Click(object sender, EventArgs e)
        {
            StartAutoSave();
        }

        private void about_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, "About");
        }

        private void account_Click(object sender, EventArgs e)
        {
            pnlMain.Visible = true;
            pnlMain.BringToFront();
            FillCompanyCombo();
        }

        private void HideControlTimer_Tick(object sender, EventArgs e)
        {
            HideControlTimer.Enabled = false;
            pnlErrorList.Visible = false;
        }

        /// <summary>Started when the return utility has been launched: hands over to timer2, which types the file paths into it.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            k_cnt++;
            timer1.Enabled = false;
            iftype = 0;
            timer2.Enabled = true;
        }

        private void MainPage_Load1()
        {
            Class_Util.CreateLog("RevisedReturn.MainPage", "MainPage_Load1");
        }

        private string GetFormTitle()
        {
            return Environment.OSVersion.VersionString + ")";
        }

        /// <summary>Fills the PAN and TAN combos and the company list with the companies not deleted.</summary>
        public void FillCompanyCombo()
        {
            int company = Class_Util.Global_CompID;
            try
            {
                DataTable companies = new Class_BLL().GetData("SELECT orgcode, displayname, TANNO, PANNO FROM mstCompany WHERE IsCompDel = 0 ORDER BY displayname", Class_Util.DBMain).Tables[0];
                LVCompList.Items.Clear();
                foreach (DataRow row in companies.Rows)
                {
                    ListViewItem item = LVCompList.Items.Add((LVCompList.Items.Count + 1).ToString());
                    item.SubItems.Add(row["orgcode"].ToString());
                    item.SubItems.Add(row["displayname"].ToString());
                    item.SubItems.Add(row["TANNO"].ToString());
                    item.SubItems.Add(row["PANNO"].ToString());
                }
                comboTAN.DataSource = null;
                comboPAN.DataSource = companies.DefaultView.ToTable(true, "PANNO");
                comboPAN.DisplayMember = "PANNO";
                comboPAN.SelectedIndex = -1;
                comboTAN.DataSource = new DataView(companies);
                comboTAN.DisplayMember = "TANNO";
                comboTAN.ValueMember = "orgcode";
                ChooseCompany(company);
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "MainPage", "FillCompanyCombo");
            }
        }

        // A PAN narrows the TAN combo to that PAN's companies.
        private void comboPAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataView view = comboTAN.DataSource as DataView;
            if (view == null || comboPAN.SelectedIndex < 0)
                return;
            int company = Class_Util.Global_CompID;
            view.RowFilter = "PANNO = '" + comboPAN.Text.Replace("'", "''") + "'";
            ChooseCompany(company);
        }

        // The TAN combo shows the company when it lists it, else its first; the TAN shown is the company worked on.
        private void ChooseCompany(int company)
        {
            comboTAN.SelectedValue = company;
            if (comboTAN.SelectedIndex < 0 && comboTAN.Items.Count > 0)
                comboTAN.SelectedIndex = 0;
        }

        // The TAN chosen is the company the program works on.
        private void comboTAN_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTAN.SelectedValue == null || comboTAN.SelectedValue is DataRowView)
                return;
            Class_Util.Global_CompID = Class_Util.ConvertInt(comboTAN.SelectedValue);
            FillListView();
        }

        private void DisplayComp(object sender, EventArgs e)
        {
            if (LVCompList.FocusedItem == null)
                return;
            // A data-bound combo reaches no item at the second -1 (the first lands on item 0), which no PAN filter follows.
            comboPAN.SelectedIndexChanged -= comboPAN_SelectedIndexChanged;
            comboPAN.SelectedIndex = -1;
            comboPAN.SelectedIndex = -1;
            comboPAN.SelectedIndexChanged += comboPAN_SelectedIndexChanged;
            ((DataView)comboTAN.DataSource).RowFilter = "";
            comboTAN.SelectedValue = Class_Util.ConvertInt(LVCompList.FocusedItem.SubItems[1].Text);
        }

        private void LVCompList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                cmsCompList.Show(LVCompList, e.Location);
        }

        private void editEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LVCompList.FocusedItem == null)
                return;
            frmCompanyMaster = new Frm_CompanyMaster();
            frmCompanyMaster.StartEdit(Class_Util.ConvertInt(LVCompList.FocusedItem.SubItems[1].Text), LVCompList.FocusedItem.SubItems[2].Text, LVCompList.FocusedItem.SubItems[3].Text, LVCompList.FocusedItem.SubItems[4].Text);
            frmCompanyMaster.ShowDialog(this);
            FillCompanyCombo();
        }

        private void deleteEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LVCompList.FocusedItem == null || MessageBox.Show("Delete the company " + LVCompList.FocusedItem.SubItems[2].Text + "?", "Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            new Class_BLL().SaveData("UPDATE mstCompany SET IsCompDel = 1 WHERE orgcode = @p0", new object[] { Class_Util.ConvertInt(LVCompList.FocusedItem.SubItems[1].Text) }, Class_Util.DBMain);
            FillCompanyCombo();
        }

        // Brings back the companies deleted from the list.
        private void restore_proc_Click(object sender, EventArgs e)
        {
            new Class_BLL().SaveData("UPDATE mstCompany SET IsCompDel = 0 WHERE IsCompDel = 1", Class_Util.DBMain);
            FillCompanyCombo();
        }

        // Writes the company records to an XML file.
        private void backupComp_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "Company backup (*.xml)|*.xml";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                new Class_BLL().GetData("SELECT * FROM mstCompany", Class_Util.DBMain).WriteXml(saveFileDialog.FileName);
        }

        // Writes the company list as shown to a CSV file.
        private void genLedger_btn_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "Company list (*.csv)|*.csv";
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            using (StreamWriter writer = new StreamWriter(saveFileDialog.FileName))
                foreach (ListViewItem item in LVCompList.Items)
                {
                    string[] cells = new string[item.SubItems.Count];
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = item.SubItems[i].Text;
                    writer.WriteLine(string.Join(",", cells));
                }
        }

        private void frmCompany_Master()
        {
            frmCompanyMaster = new Frm_CompanyMaster();
            frmCompanyMaster.Start(this, null, "");
            frmCompanyMaster.ShowDialog(this);
            if (Class_Util.IsCompanyCreated)
                FillCompanyCombo();
        }
    }
}

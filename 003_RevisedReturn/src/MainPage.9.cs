/*
 * Loads the main form's data: it sizes the controls, builds the company list in a way that depends
 * on Class_Util.Global_DBType, binds that list to the company combos and fills the saved-returns
 * list grouped by company name. MainPage_Load calls FillCompanyCombo, then CheckTablesAndDB
 * (skipped for type 2), then FillListView. CheckTablesAndDB sets the shared cs to null, and
 * FillListView creates a new Class_BLL for it, so that order works. dsComp feeds both combos and
 * dsClassUpload feeds lstvwReturn, where AddToGroup files each item under its company.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

using FormResizer;
using MySql.Data;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        // The company lists MainPage_Load reads and the data access they go through.
        private Class_BLL cs;
        /// <summary>
        /// dsComp ends up as the company table bound to the combos. dsCheckComp is filled only on
        /// the type 1 path. dsClassUpload holds the saved-returns rows that FillListView shows.
        /// </summary>
        private DataSet dsComp, dsCheckComp, dsClassUpload;
        /// <summary>
        /// A field rather than a local, used as the loop index over the company IDs in
        /// MainPage_Load.
        /// </summary>
        private int _iCount;
        /// <summary>
        /// Text returned by Class_Util.LoadCompSetting, spliced into the type 2 company query.
        /// </summary>
        private string date = "";

        private void MainPage_Load(object sender, EventArgs e)
        {
            // The resizer works from the form's current Height and Width, so the manual width and
            // position settings below come after it and override it for those controls.
            FormResizer.FormResizer frm = new FormResizer.FormResizer();
            frm.ResizeForm(this, this.Height, this.Width);

            // MainPage_Load1 runs on its own thread alongside the rest of this handler; nothing
            // here waits for it.
            Thread StatusBarThread = new Thread(new ThreadStart(MainPage_Load1));
            StatusBarThread.Start();

            pnlMain.Width = this.Width;
            // Leaves 40 pixels below the main panel.
            pnlMain.Height = this.Height - 40;

            lvGroup.Width = this.Width - 40;

            panel1.Width = this.Width - 10;
            LVErrorList.Width = this.Width - 20;

            IEimages.Left = this.Width - 40;

            // Tooltips on tt1 close 750 ms after they appear.
            tt1.AutoPopDelay = 750;

            cs = new Class_BLL();

            dsComp = new DataSet();
            dsCheckComp = new DataSet();
            try
            {
                Class_Util.CreateLog("RevisedReturn.MainPage", "GENERAL");

                // Types 0, 1 and 2 each fill dsComp differently; for any other value dsComp stays
                // an empty DataSet and the binding below throws and is caught.
                if (Class_Util.Global_DBType == 0)
                {
                    string strServerName = "";
                    // Whatever this returns is used as the schema prefix of the query below; an
                    // empty result becomes NoDataBase instead.
                    strServerName = cs.GetCompanyID(Class_Util.DBRevisedMain);
                    
                    if (strServerName == "") { 
                        strServerName = "NoDataBase"; 
                    }
                    dsComp = cs.GetData("SELECT companyid,companyname from " + strServerName + ".companyName where CompanyID IN (SELECT DISTINCT(CompanyID) FROM CompanyMaster where status='Y' AND migflag <> 10) order by companyname", Class_Util.DBMain);
                }
                else if (Class_Util.Global_DBType == 1)
                {
                    Class_Util.CreateLog("RevisedReturn.MainPage-MainPage_Load", "GENERAL");
                    string strServerName="";
                    try
                    {
                        Class_Util.CreateLog("MT:" + Class_Util.DBRevisedMain, "GENERAL");
                        // The same string serves two roles: it is the schema prefix of the first
                        // query, and, split on commas, the list of company IDs checked in the
                        // loop.
                        strServerName = cs.GetCompanyID(Class_Util.DBRevisedMain);
                        if (strServerName == "") {
                            strServerName = "NoDataBase";
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Class_Util.CreateLog("GetDBNameBySynergy" + strServerName, "GENERAL");

                    // Reached only when the call in the try above threw before assigning, since a
                    // successful empty result has already become NoDataBase.
                    if (strServerName == "") {
                        strServerName = "revised_main";
                    }
                    dsComp = cs.GetData("SELECT companyid,companyname from " + strServerName + ".companyName where CompanyID IN (SELECT DISTINCT(CompanyID) FROM CompanyMaster where status='Y' AND migflag <> 10) order by companyname", Class_Util.DBMain);

                    Class_Util.CreateLog("GetNewCompanyDetails", "GENERAL");

                    string all = "";

                    // Collects into all each ID from the split string that has no matching
                    // companyid in dsComp. Example: IDs 5,7 with dsComp holding only 5 gives all =
                    // "7,". If dsComp has no rows, every ID is collected. If it has no table, each
                    // iteration throws, is caught, and adds nothing.
                    for (_iCount = 0; _iCount < strServerName.Split(',').Length; _iCount++)
                    {
                        try
                        {
                            var isFound = false;                           
                            var values = strServerName.Split(',');

                            if (dsComp.Tables[0].Rows.Count > 0 && values[_iCount].ToString() != ",")
                            {
                                foreach (DataRow row in dsComp.Tables[0].Rows)
                                {
                                    if (row[0].ToString() == values[_iCount].ToString())
                                    {
                                        isFound = true;
                                        break;
                                    }
                                }
                                if (isFound == false)
                                {
                                    all = all + values[_iCount].ToString() + ",";
                                }
                            }
                            else
                            {
                                if (dsComp.Tables[0].Rows.Count == 0)
                                {
                                    if (values[_iCount].ToString() != ",")
                                    {
                                        all = all + values[_iCount].ToString() + ",";
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                        }
                    }

                    // When every ID was found, dsComp keeps the result of the first query and this
                    // block is skipped.
                    if (all.Length > 0)
                    {
                        // Drops the trailing comma: "7," becomes "7".
                        all = all.Substring(0, all.Length - 1);
                        string result = "";
                        // Active companies in the Global_FinYear schema, other than the missing
                        // IDs, read through DBRevisedMain. For example, with 7 excluded this might
                        // return 5 and 9.
                        dsCheckComp = cs.GetData("SELECT companyid,companyname from " + Class_Util.Global_FinYear + ".companyname where status='Y' and CompanyID not in (" + all + ")", Class_Util.DBRevisedMain);
                        string companies;
                        if (dsCheckComp.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in dsCheckComp.Tables[0].Rows)
                            {
                                result = result + row[0].ToString() + ",";
                            }
                            // Trims the trailing comma. If no rows came back, result stays empty
                            // and the next query lists NULL, which matches no company.
                            result = result.Substring(0, result.Length - 1);
                        }
                        // Looks up those IDs again, this time through DBMain, and the loop below
                        // joins the ones found into companies, for example "5,9,".
                        dsComp = cs.GetData("SELECT companyid,companyname from " + Class_Util.Global_FinYear + ".companyname where CompanyID in (" + (result == "" ? "NULL" : result) + ")", Class_Util.DBMain);
                        companies = "";
                        if (dsComp.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in dsComp.Tables[0].Rows)
                            {
                                companies = companies + row[0].ToString() + ",";
                            }
                        }
                        // Merges the original IDs with the found ones: "5,7" plus "," plus "5,9,"
                        // gives "5,7,5,9,", and the trim leaves "5,7,5,9". Duplicates in an IN
                        // list are harmless. If companies is empty, the trim removes the comma
                        // added here.
                        strServerName = strServerName + "," + companies;
                        strServerName = strServerName.Substring(0, strServerName.Length - 1);
                        // The final list for this path: every company whose ID is in the merged
                        // string, ordered by name.
                        dsComp = cs.GetData("SELECT companyid,companyname from " + Class_Util.Global_FinYear + ".companyname where CompanyID in (" + strServerName + ") order by companyname", Class_Util.DBMain);
                    }
                }
                else if (Class_Util.Global_DBType == 2)
                {
                    try
                    {
                        Class_Util.CreateLog("STARTED: Admin", "GENERAL");
                        // In type 2 mode the save, validate and export buttons are hidden.
                        tsSave.Visible = false;
                        tsValidate.Visible = false;
                        tsExportToExcel.Visible = false;
                        Class_BLL csAdmin = new Class_BLL();

                        Class_Util.CreateLog("STARTED: Distibutor", "GENERAL");
                        Class_Util.CreateLog("PATH OF XML - 1", "GENERAL");
                        date = Class_Util.LoadCompSetting();
                        // The date text is inserted as is, directly before the last condition of
                        // the WHERE clause, so its content decides the extra filters.
                        dsComp = csAdmin.GetData("SELECT companyid,CompanyName FROM rrcompany WHERE status='Y'AND migflag<>8 AND " + date + "companyid<>'' ORDER BY companyid ASC", Class_Util.DBMain);
                        Class_Util.CreateLog("END: Distibutor", "GENERAL");
                    }
                    catch (Exception exe)
                    {
                        // A failure here is only logged, so the form carries on with an empty
                        // company list.
                        Class_Util.CreateLog(ref exe, "CATCH", "GENERAL");
                    }
                }
            }
            catch (Exception exe)
            {
                Class_Util.CreateLog(ref exe, "Catch", "GENERAL");

                // Only type 2 closes the application here. Because the type 2 branch catches its
                // own exceptions, this fires for type 2 only when something before that branch
                // fails.
                if (Class_Util.Global_DBType == 2)
                {
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }

            try
            {
                Class_Util.CreateLog("RevisedReturn.MainPage-MainPage_Load", "GENERAL");
                // If no query ran or succeeded, dsComp has no table and indexing Tables[0] throws;
                // the exception is swallowed here, for both company combos.
                cbComp.DataSource = dsComp.Tables[0];
                // Both member names refer to the columns selected above.
                cbComp.DisplayMember = "COMPANYname";
                cbComp.ValueMember = "COMPANYID";
                Class_Util.CreateLog("6:00 09/03/2017 - RevisedReturn.MainPage-MainPage_Load", "GENERAL");
            // Type 2 uses only cbComp; the other types bind the same table to comboBox1 as well.
            if (Class_Util.Global_DBType == 2)
            {
                comboBox1.Visible = false;
            }
            else
            {
                comboBox1.Visible = true;
                comboBox1.DataSource = dsComp.Tables[0];
                comboBox1.DisplayMember = "CompanyName";
                comboBox1.ValueMember = "COMPANYID";
            }
            }

            catch (Exception exe)
            {
            }

            // Set after the binding so the selection reflects the current
            // Class_Util.Global_CompID; if no row has that value, no company is selected.
            cbComp.SelectedValue = Class_Util.Global_CompID;
            FillCompanyCombo();
            // CheckTablesAndDB leaves cs null, which is why FillListView, which runs next, creates
            // a new one.
            if (Class_Util.Global_DBType != 2)
            {
                CheckTablesAndDB();
            }
            Class_Util.CreateLog("RevisedReturn.MainPage-MainPage_Load", "GENERAL");
            FillListView();
            Class_Util.CreateLog("END - RevisedReturn.MainPage-MainPage_Load", "GENERAL");
            // Every action starts disabled. The Excel export button is made visible again, since
            // type 2 hid it above, but it stays disabled.
            tsSave.Enabled = false; tsValidate.Enabled = false; tsSearch.Enabled = false; tsseachDeductee.Enabled = false; tsGenerate.Enabled = false; tsExportToExcel.Visible = true;
            tsExportToExcel.Enabled = false; tsExportToExcel.Enabled = false; tsExcelExport.Enabled = false; ModifiedExportToExcelMenuItem.Enabled = false; validateToolStripMenuItem.Enabled = false; generateToolStripMenuItem.Enabled = false; saveToolStripMenuItem.Enabled = false;
            this.Text = "e-RR 4.0  (OS:" + GetFormTitle();
        }

        public void CheckTablesAndDB() {
            // Uses a fresh Class_BLL for the check, then clears the shared cs; code that uses cs
            // after this must create it again.
            Class_BLL ss = new Class_BLL();
            ss.CheckDatabase();
            cs = null;
        }


        public void FillListView()
        {
            try
            {
                // A new Class_BLL is needed because CheckTablesAndDB may have set cs to null.
                cs = new Class_BLL();
                dsClassUpload = new DataSet();
                A.GlobalData.CompanyData = new ClassCompany_Data();
                // Items and groups are both cleared, so calling this again rebuilds the list
                // instead of appending duplicates.
                lstvwReturn.Items.Clear();
                lstvwReturn.Groups.Clear();
                if (Class_Util.Global_DBType == 2)
                {
                    Class_Util.CreateLog("RevisedReturn.MainPage", "LISTVIEW");
                    Class_BLL csp = new Class_BLL();
                    // The saved returns of the chosen company, the same table on every database type.
                    dsClassUpload = csp.GetData(SavedReturnsQuery, new object[] { Class_Util.Global_CompID }, Class_Util.DBRevisedMain);
                    Class_Util.CreateLog("classupload CompID=" + Class_Util.Global_CompID.ToString(), "LISTVIEW");

                }
                else
                {
                    // Same query and parameter as the type 2 branch; only the Class_BLL instance
                    // and the logging differ.
                    dsClassUpload = cs.GetData(SavedReturnsQuery, new object[] { Class_Util.Global_CompID }, Class_Util.DBRevisedMain);
                }
                Class_Util.CreateLog("1.0-FillListView", "LISTVIEW");
                // The rows with their data, for the list's open and export (MainPage.10).
                savedReturns = dsClassUpload;
                // An empty DataSet or an empty table leaves the list empty without an exception.
                if (dsClassUpload.Tables.Count > 0)
                {
                    if (dsClassUpload.Tables[0].Rows.Count > 0)
                    {
                        Class_Util.CreateLog("GetNewCompanyDetails", "LISTVIEW");
                        foreach (DataRow dr in dsClassUpload.Tables[0].Rows)
                        {
                            System.Windows.Forms.ListViewItem lvi;
                            // The first column holds the return's hash (the import finds a saved return by it);
                            // company name lands at SubItems[1], which AddToGroup relies on.
                            lvi = lstvwReturn.Items.Add(dr["HashValue"].ToString());

                            lvi.SubItems.Add((dr["CompanyName"].ToString()));
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi2 = lvi.SubItems.Add(dr["TAN"].ToString());
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi3 = lvi.SubItems.Add(dr["ReturnType"].ToString());
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi4 = lvi.SubItems.Add(dr["FinYear"].ToString());
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi5 = lvi.SubItems.Add(dr["Quarter"].ToString());
                            // All three known types add the same two date columns. Any other type
                            // skips them, which moves every later column two places to the left.
                            if (Class_Util.Global_DBType == 0)
                            {
                                // Saved on, modified on.
                                System.Windows.Forms.ListViewItem.ListViewSubItem lvsi6 = lvi.SubItems.Add(dr["ImportDate"].ToString());
                                lvi.SubItems.Add(dr["ModifiedDate"].ToString());
                            }
                            else if (Class_Util.Global_DBType == 1)
                            {
                                System.Windows.Forms.ListViewItem.ListViewSubItem lvsi6 = lvi.SubItems.Add(dr["ImportDate"].ToString());
                                lvi.SubItems.Add(dr["ModifiedDate"].ToString());
                            }
                            else if (Class_Util.Global_DBType == 2)
                            {
                                System.Windows.Forms.ListViewItem.ListViewSubItem lvsi6 = lvi.SubItems.Add(dr["ImportDate"].ToString());
                                lvi.SubItems.Add(dr["ModifiedDate"].ToString());
                            }
                            lvi.SubItems.Add(dr["Remarks"].ToString());
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi7 = lvi.SubItems.Add(dr["Type"].ToString());
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi8 = lvi.SubItems.Add(dr["CompanyId"].ToString());
                            // Only a double value is treated as an OLE Automation date and shown
                            // as day/month/year. DBNull or any other type gives an empty cell.
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi9 = lvi.SubItems.Add(dr["ActionDate"] is double ? DateTime.FromOADate((double)dr["ActionDate"]).ToString("dd/MM/yyyy") : "");
                            System.Windows.Forms.ListViewItem.ListViewSubItem lvsi10 = lvi.SubItems.Add(dr["XMLID"].ToString());
                            // Grouping comes after the subitems are added, because AddToGroup
                            // reads SubItems[1].
                            AddToGroup(lvi);
                        }
                    }
                }
                Class_Util.CreateLog("RevisedReturn.MainPage-MainPage_Load", "LISTVIEW");

            }

            catch (Exception exe)
            {
                Class_Util.CreateLog(ref exe, "Catch", "FillListView");
            }
        }

        /// <summary>
        /// Files the item under the group whose header equals its company name, creating that group
        /// the first time the name appears. Groups therefore follow the order in which names first
        /// appear, and the match is on exact text, so names that differ in case or spacing get
        /// separate groups.
        /// </summary>
        private void AddToGroup(System.Windows.Forms.ListViewItem item)
        {
            bool bFound = false;

            // A linear search over the existing groups, repeated for each item.
            foreach (ListViewGroup group in lstvwReturn.Groups)
            {
                if (group.Header == item.SubItems[1].Text) //[1] because i added the empty checkbox item
                {
                    item.Group = group;
                    bFound = true;
                    break;
                }
            }
            if (!bFound)
            {
                // The new group is added to the list before the item joins it, so the next item
                // with this name finds it in the loop above.
                ListViewGroup lvG = new ListViewGroup(item.SubItems[1].Text);
                int index = lstvwReturn.Groups.Add(lvG);
                item.Group = lvG;

            }
        }

    }
}

using System;
using System.Data;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    /// <summary>
    /// The saved returns: one row per return in TDSRevisedReturnDetail, the table the saved-return list
    /// (lstvwReturn, FillListView) reads; Tools > Auto Save saves the open return while it has changes.
    /// </summary>
    public partial class MainPage
    {
        // Columns of the saved-return list; MainPage.10 reads Remarks at 8 and the row's ID at 12.
        const string SavedReturnsQuery = "SELECT ID AS XMLID, FileData AS DataField, CompanyId, CompanyName, Type, ActionDate, Remarks, Quarter, FinYear, TAN, ReturnType, ImportDate, ModifiedDate, HashValue FROM TDSRevisedReturnDetail WHERE CompanyId = @p0 AND IsDelete = 0 ORDER BY CompanyName, ID";

        // An auto save writes without asking for remarks and without a message.
        private bool autoSaving;
        private Timer autoSaveTimer;

        /// <summary>
        /// Writes the open return (base64 of the serialized Class_Data) with its company record:
        /// a return opened from the list (OpenType 2) replaces its row, an imported one gets a new row
        /// that its later saves replace.
        /// </summary>
        private bool SaveReturnRow(string fileData)
        {
            ClassCompany_Entity company = A.GlobalData.CurrentCompany;
            Class_BLL bll = new Class_BLL();
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string type = autoSaving ? "Auto save" : "Save";
            if (OpenType == 2 && selectedXmlId != null)
                return bll.SaveData("UPDATE TDSRevisedReturnDetail SET FileData = @p0, Remarks = @p1, ModifiedDate = @p2, Type = @p3, ActionDate = @p4 WHERE ID = @p5",
                    new object[] { fileData, company.Remark1, now, type, DateTime.Now.ToOADate(), selectedXmlId }, Class_Util.DBRevisedMain);

            DataTable owner = bll.GetData("SELECT orgcode FROM mstCompany WHERE TANNO = @p0 AND IsCompDel = 0", new object[] { company.TAN }, Class_Util.DBMain).Tables[0];
            int companyId = owner.Rows.Count > 0 ? Class_Util.ConvertInt(owner.Rows[0][0]) : Class_Util.Global_CompID;
            if (!bll.SaveData("INSERT INTO TDSRevisedReturnDetail (CompanyId, CompanyName, Type, ActionDate, IsDelete, FileData, Remarks, Quarter, FinYear, TAN, ReturnType, ImportDate, ModifiedDate, HashValue) VALUES (@p0, @p1, @p2, @p3, 0, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p10, @p11)",
                    new object[] { companyId, company.CompanyName, type, DateTime.Now.ToOADate(), fileData, company.Remark1, company.Quarter, company.FinancialYear, company.TAN, company.ReturnType, now, company.Other1 }, Class_Util.DBRevisedMain))
                return false;
            selectedXmlId = bll.GetData("SELECT MAX(ID) FROM TDSRevisedReturnDetail WHERE TAN = @p0 AND ReturnType = @p1",
                new object[] { company.TAN, company.ReturnType }, Class_Util.DBRevisedMain).Tables[0].Rows[0][0].ToString();
            OpenType = 2;
            return true;
        }

        // Tools > Auto Save: while it is checked, the open return is saved every few minutes when it has changes.
        private void AutoSaveTimer_Tick(object sender, EventArgs e)
        {
            if (!settings.Checked || !Class_Util.IsEdited || !tsSave.Enabled || MdiChildren.Length == 0)
                return;
            autoSaving = true;
            try { tsSave_Click(sender, e); }
            finally { autoSaving = false; }
        }

        private void StartAutoSave()
        {
            if (autoSaveTimer == null)
            {
                autoSaveTimer = new Timer(components) { Interval = 5 * 60 * 1000 };
                autoSaveTimer.Tick += AutoSaveTimer_Tick;
            }
            autoSaveTimer.Enabled = settings.Checked;
        }
    }
}

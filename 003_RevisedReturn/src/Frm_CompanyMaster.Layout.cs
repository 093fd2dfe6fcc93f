/*
 * Lays out and saves the company master. The constructor pairs each control in fields with the
 * caption at the same index in names, flows them through a four-column table, and binds both state
 * combos. Start prepares a new company from a return; StartEdit prepares an existing one.
 * btnSave_Click then updates the row when StartEdit has set orgcode. Otherwise it inserts a new
 * row and leaves the outcome and the new id in Class_Util, for the caller to read after the dialog
 * closes.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn
{
    /// <summary>
    /// The company master's plain layout (the form came without one), its start from the import
    /// and the save of the new company into TDSMain.mstCompany.
    /// </summary>
    public partial class Frm_CompanyMaster
    {
        TextBox txt_TAN = new TextBox(), txt_PAN = new TextBox(), txt_CompanyName = new TextBox(), txt_AOName = new TextBox(), txt_Add1 = new TextBox(), txt_Add2 = new TextBox(), txt_Add3 = new TextBox(), txt_Add4 = new TextBox(), txt_Add5 = new TextBox(), txt_Pin = new TextBox(), txt_TelSTD = new TextBox(), txt_TelephoneNo = new TextBox(), txt_EmailID = new TextBox(), txtStatus = new TextBox(),
            txt_RespName = new TextBox(), txt_RespDesig = new TextBox(), txt_RespPAN = new TextBox(), txt_RespAdd1 = new TextBox(), txt_RespAdd2 = new TextBox(), txt_RespAdd3 = new TextBox(), txt_RespAdd4 = new TextBox(), txt_RespAdd5 = new TextBox(), txt_RespPIN = new TextBox(), txt_RespSTD = new TextBox(), txt_RespTelephone = new TextBox(), txt_RespEmail = new TextBox(),
            txt_PAOCode = new TextBox(), txt_DDOCode = new TextBox(), txt_Oth_Ministry = new TextBox(), txt_PAORegNo = new TextBox(), txt_DDORegNo = new TextBox(), txt_DDOAIN = new TextBox(),
            txt_Other1 = new TextBox(), txt_Other2 = new TextBox(), txt_Other3 = new TextBox(), txt_Other4 = new TextBox(), txt_Other5 = new TextBox(), txt_Other6 = new TextBox(), txt_Other7 = new TextBox(), txt_Other8 = new TextBox(), txt_Other9 = new TextBox(), txt_Other10 = new TextBox();
        ComboBox txt_CompanyType = new ComboBox(), txt_DeductorState = new ComboBox(), txt_RespState = new ComboBox(), cmb_Ministry = new ComboBox();
        CheckBox chkOrgAddChange = new CheckBox { Text = "Address changed" }, chkRespAddChange = new CheckBox { Text = "Address changed" };
        /// <summary>
        /// Both radio buttons are children of the same table, so choosing one clears the other; No
        /// starts checked.
        /// </summary>
        RadioButton rdTDSNo = new RadioButton { Text = "No", Checked = true }, rdTDSYes = new RadioButton { Text = "Yes" };
        Button btnSave = new Button { Text = "Save" };
        /// <summary>
        /// The return data passed to Start; it is null when the form opens without a return.
        /// </summary>
        Class_Data objDeductorData;
        BLL.Class_BLL objRetData;
        System.Data.DataSet ds;
        int Optuser;
        MainPage objMainPage;
        string strCompany = "";
        /// <summary>
        /// Set only by StartEdit. Zero means the save inserts a new company; a positive value is
        /// the row it updates.
        /// </summary>
        int orgcode;

        public Frm_CompanyMaster()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 4 };
            // fields and names are read with the same index, so both arrays must keep the same
            // length and order (40 each). An entry added to only one array shifts every later
            // caption or throws IndexOutOfRangeException.
            Control[] fields = { txt_TAN, txt_PAN, txt_CompanyName, txt_AOName, txt_CompanyType, txtStatus, txt_Add1, txt_Add2, txt_Add3, txt_Add4, txt_Add5, txt_DeductorState, txt_Pin, txt_TelSTD, txt_TelephoneNo, txt_EmailID, chkOrgAddChange,
                txt_RespName, txt_RespDesig, txt_RespPAN, txt_RespAdd1, txt_RespAdd2, txt_RespAdd3, txt_RespAdd4, txt_RespAdd5, txt_RespState, txt_RespPIN, txt_RespSTD, txt_RespTelephone, txt_RespEmail, chkRespAddChange,
                txt_PAOCode, txt_PAORegNo, txt_DDOCode, txt_DDORegNo, txt_DDOAIN, cmb_Ministry, txt_Oth_Ministry, rdTDSNo, rdTDSYes };
            // The empty captions sit beside the two checkboxes and the second radio button, which
            // carry their own text.
            string[] names = { "TAN", "PAN", "Company name", "Name", "Company type", "Status", "Address 1", "Address 2", "Address 3", "Address 4", "Address 5", "State", "PIN", "STD", "Telephone", "E-mail", "",
                "Responsible person", "Designation", "PAN", "Address 1", "Address 2", "Address 3", "Address 4", "Address 5", "State", "PIN", "STD", "Telephone", "E-mail", "",
                "PAO code", "PAO registration", "DDO code", "DDO registration", "AIN", "Ministry", "Other ministry", "TDS", "" };
            for (int i = 0; i < fields.Length; i++)
            {
                table.Controls.Add(new Label { Text = names[i], AutoSize = true });
                fields[i].Width = 220;
                table.Controls.Add(fields[i]);
            }
            table.Controls.Add(btnSave);
            Controls.Add(table);
            // Each state combo is bound to the list from its own call, with StateCode as the value
            // behind the shown StateName.
            txt_DeductorState.DataSource = StateData.GetStateData();
            txt_DeductorState.ValueMember = "StateCode";
            txt_DeductorState.DisplayMember = "StateName";
            txt_RespState.DataSource = StateData.GetStateData();
            txt_RespState.ValueMember = "StateCode";
            txt_RespState.DisplayMember = "StateName";
            Width = 1000;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            btnSave.Click += btnSave_Click;
        }

        /// <summary>Opened from the import for a company not yet registered: fills the form from the return's deductor.</summary>
        public void Start(MainPage mainPage, Class_Data data, string company)
        {
            objMainPage = mainPage;
            objDeductorData = data;
            strCompany = company;
            // Cleared before the dialog shows, so a caller reading IsCompanyCreated afterwards
            // sees only this dialog's save.
            Class_Util.IsCompanyCreated = false;
            // Deductor details are filled only when a return with at least one deductor row is
            // passed; with null data the form opens empty.
            if (data != null && data.ObservDeductordetails.Count > 0)
                fillpan_respondent();
        }

        /// <summary>Opened from the company list's Edit: the save updates this company.</summary>
        public void StartEdit(int companyId, string name, string tan, string pan)
        {
            // A positive id sends btnSave_Click down the UPDATE path for this row. For example,
            // StartEdit(12, …) updates orgcode 12.
            orgcode = companyId;
            txt_CompanyName.Text = name;
            txt_TAN.Text = tan;
            txt_PAN.Text = pan;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            objRetData = new BLL.Class_BLL();
            if (orgcode > 0)
            {
                // Only the name, TAN and PAN are written, bound to @p0–@p3 in array order. The
                // form closes only when SaveData reports success, and this path sets neither
                // DialogResult nor IsCompanyCreated.
                if (objRetData.SaveData("UPDATE mstCompany SET displayname = @p0, TANNO = @p1, PANNO = @p2 WHERE orgcode = @p3", new object[] { txt_CompanyName.Text, txt_TAN.Text, txt_PAN.Text, orgcode }, Class_Util.DBMain))
                    Close();
                return;
            }
            // The financial year comes from Global_FinYear through ConvertInt, and the result of
            // SaveData becomes IsCompanyCreated.
            Class_Util.IsCompanyCreated = objRetData.SaveData("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear) VALUES (@p0, @p1, @p2, @p3)",
                new object[] { txt_CompanyName.Text, txt_TAN.Text, txt_PAN.Text, Class_Util.ConvertInt(Class_Util.Global_FinYear) }, Class_Util.DBMain);
            if (Class_Util.IsCompanyCreated)
            {
                // After a successful insert, the new company's orgcode is read back through
                // getMadID into NewCompID. On failure the form stays open and no id is set.
                Class_Util.NewCompID = (int)objRetData.getMadID("mstCompany", "orgcode", Class_Util.DBMain);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}

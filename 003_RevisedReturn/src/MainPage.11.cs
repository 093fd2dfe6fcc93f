/*
 * Part of the main form that imports revised challan records from XML into TblRevisedChallanData,
 * exports the rows for checked TANs, and keeps the company combos and list view in step. Import
 * splits each RevisedChallanData node on ';', doubles quotes in the fields and builds one INSERT
 * per record. In the lookup mode it first resolves the TAN to an existing rec_id, or lets the user
 * create the company through Frm_CompanyMaster. Selecting a company stores its id in
 * Class_Util.Global_CompID and refreshes the list view. Class_Util.Global_DBType (0, 1 or 2) picks
 * the queries, the deductor literal and which controls are shown.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using RevisedReturn.ReturnForms;
using Microsoft.Win32;
namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Inserts one row per RevisedChallanData child of xnxml and returns true whenever the loop
        /// finishes; an exception from a short record or a failed query leaves the method, since it
        /// has no try block. Rows inserted before the failure stay inserted.
        /// </summary>
        private bool ImportDataChallanXML(XmlNode xnxml)
        {
            int i = 0;
            DataSet dsdata;
            double dAmount = 0;
            String strCompCode = String.Empty;
            String strDeductor = String.Empty;
            string str = String.Empty;
            XmlNodeList xnRevisedChallanData = null;
            string strValue = "";
            string strTemp = "";
            // When c8c582caccd17302f10d10a5364bc35fa is set, a TblCompany query runs once before
            // the loop, and its result is not used further here.
            if (c8c582caccd17302f10d10a5364bc35fa)
            { 
                    strCompCode = "Select COMPNAME from TblCompany where COMPNAME ='";
                    bool bResult = Class_Util.DBRevisedMain.UpdateTable_SelectQuery(strCompCode);
            }
            
            xnRevisedChallanData = xnxml.SelectNodes("RevisedChallanData");
            
            // DB types 0 and 2 share the same literal. Any other value leaves strDeductor empty,
            // and the INSERTs still run with an empty string in that slot.
            if (Class_Util.Global_DBType == 0)
            {
                strDeductor = "ind_geonetsql01";
            }
            else if (Class_Util.Global_DBType == 1)
            {
                strDeductor = "ind_geonetorcl01";
               }
            else if (Class_Util.Global_DBType == 2)
            {
                strDeductor = "ind_geonetsql01";
            }
            // The index is advanced only at the bottom of the loop, so every branch, including a
            // skipped record, moves on to the next node.
            while (i < xnRevisedChallanData.Count)
            {

                // The flag is read again on each record, so one call handles every node in the
                // same mode.
                if (c8c582caccd17302f10d10a5364bc35fa)
                {
                    str = "";
                    strTemp = xnRevisedChallanData[i].InnerText;
                    // Fields are positional and each record needs at least 13 ';'-separated parts
                    // (indexes 0 to 12), or the array access throws. Field 4 is never part of the
                    // INSERT text.
                    string[] rawArr = strTemp.Split(";".ToCharArray());
                    // The escaped copy feeds the SQL text, where a quote is doubled: O'Neil
                    // becomes O''Neil. rawArr stays unescaped for the separate argument and for
                    // messages.
                    string[] arr = EscapeSqlValues(rawArr);
                    // The first value comes from the record itself in this mode. In field 1 every
                    // 'T' becomes a space, so 2020-01-15T00:00:00 is stored as 2020-01-15
                    // 00:00:00.
                    strValue = "Insert into TblRevisedChallanData (DeducteeCode,ChallanNo,NameBSRCode,BSRCode,DateDep,SerialNo,TRAmount,DINNo,PANofDeductor," + 
                        "SectionCode,CreditedtoCentralGovt,MinorHeadCode,MajorHeadCode,CompCode,DeducteeTAN) values('"
                                                + arr[0].ToString() + "','" + arr[1].ToString().Replace("T", " ")   + "'," + "'" + arr[2].ToString()
                                            + "'," + "'" + arr[3].ToString() + "'," + "'" + strDeductor + "',"+ "'" + arr[5].ToString()  + "'," + "'" + arr[6].ToString()
                                            + "'," + "'" + arr[7].ToString() + "'," + "'" + arr[8].ToString() + "',"+ "'" + arr[9].ToString()  + "'," + "'" + arr[10].ToString()
                                            + "'," + "'" + arr[11].ToString() + "'," + "'" + arr[12].ToString() + "')";
                    // The raw fifth field goes to UpdateTable_SelectQuery as its second argument,
                    // next to the statement.
                    str = rawArr[4].ToString();
                    bool bResult = Class_Util.DBRevisedMain.UpdateTable_SelectQuery(strValue, str);
                }
                else
                {
                    str = "";
                    strTemp = xnRevisedChallanData[i].InnerText;
                    string[] rawArr = strTemp.Split(";".ToCharArray());
                    string[] arr = EscapeSqlValues(rawArr);
                    dsdata = new DataSet();
                    // Only DB type 1 also filters by Class_Util.Global_FinYear. Both queries match
                    // the TAN in field 8 against rec_tan for form 138001.
                    if (Class_Util.Global_DBType == 1)
                    {
                        strTemp = "select rec_id from tbl_form_recivedpan where form = '138001' and rec_tan ='" + arr[8].ToString() + "' and tdetails_financial_year ='"+Class_Util.Global_FinYear.ToString() + "" ;
                    }
                    else
                    {
                        strTemp = "select rec_id from tbl_form_recivedpan where form = '138001' and rec_tan ='" + arr[8].ToString() + "'";
                    }
                    dsdata = Class_Util.DBMain.ReturnDataSet_Query(strTemp);
                    // A match both selects that rec_id in cc05d494af8b4495750a391501d1db5fc and
                    // uses it as the first inserted value in place of field 0. Only the first
                    // matching row is used.
                    if (dsdata.Tables[0].Rows.Count > 0)
                    {
                        cc05d494af8b4495750a391501d1db5fc.SelectedValue = dsdata.Tables[0].Rows[0]["rec_id"].ToString();
                        strValue = "Insert into TblRevisedChallanData (DeducteeCode,ChallanNo,NameBSRCode,BSRCode,DateDep,SerialNo,TRAmount,DINNo,PANofDeductor,"+
                        "SectionCode,CreditedtoCentralGovt,MinorHeadCode,MajorHeadCode,CompCode,DeducteeTAN) values('"
                                                + dsdata.Tables[0].Rows[0]["rec_id"].ToString() + "','" + arr[1].ToString().Replace("T", " ")   + "'," + "'" + arr[2].ToString()
                                                + "'," + "'" + arr[3].ToString() + "'," + "'" + strDeductor + "'," + "'" + arr[5].ToString()  + "'," + "'" + arr[6].ToString()
                                                + "'," + "'" + arr[7].ToString() + "'," + "'" + arr[8].ToString() + "'," + "'" + arr[9].ToString()  + "'," + "'" + arr[10].ToString()
                                                + "'," + "'" + arr[11].ToString() + "'," + "'" + arr[12].ToString() + "')";
                        str = rawArr[4].ToString();
                        bool bResult = Class_Util.DBRevisedMain.UpdateTable_SelectQuery(strValue, str);
                    }
                    else
                    {
                        // No existing record for the TAN. Answering No skips this record without
                        // an insert.
                        var dr = MessageBox.Show("The RECD TAN-No " + rawArr[8].ToString() + " is not created in FVUs, Please create the TAN from History of TAN Changes and click Yes", "Message", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            // The company dialog opens only when ExtractEmbeddedFile returns true
                            // for the raw fifth field. Otherwise the record is skipped.
                            if (ExtractEmbeddedFile(rawArr[4].ToString()))
                            {
                                c34a50728a631d90f2ba770f82babf63f = new Frm_CompanyMaster();
                                c34a50728a631d90f2ba770f82babf63f.Start(this, Class_Util.objMainReq, rawArr[8].ToString());

                                // Reads ObservDeductordetails[0], so Class_Util.objMainReq must
                                // hold at least one deductor entry here.
                                c34a50728a631d90f2ba770f82babf63f.Text = Class_Util.objMainReq.ObservDeductordetails[0].NameOFDeductor + "-" + Class_Util.objMainReq.ObservDeductordetails[0].FFinancialYear +
                                    "-" + Class_Util.objMainReq.QtrPeriod + "-" + Class_Util.objMainReq.FormType;
                                // ShowDialog blocks until the form closes. The result is ignored,
                                // and Class_Util.IsCompanyCreated alone decides whether the record
                                // is inserted.
                                DialogResult DR = c34a50728a631d90f2ba770f82babf63f.ShowDialog();
                                if (Class_Util.IsCompanyCreated == true)
                                {
                                    // Same INSERT as the lookup branch, but the first value is
                                    // Class_Util.NewCompID of the company just created.
                                    strValue = "Insert into TblRevisedChallanData (DeducteeCode,ChallanNo,NameBSRCode,BSRCode,DateDep,SerialNo,TRAmount,DINNo,PANofDeductor," +
                            "SectionCode,CreditedtoCentralGovt,MinorHeadCode,MajorHeadCode,CompCode,DeducteeTAN) values('"  
                                                    + Class_Util.NewCompID + "','" + arr[1].ToString().Replace("T" ," ")+"'," + "'" + arr[2].ToString()
                                                    + "'," + "'" + arr[3].ToString() + "'," + "'" + strDeductor + "'," + "'" + arr[5].ToString()  + "'," + "'" + arr[6].ToString()
                                                    + "'," + "'" + arr[7].ToString() + "'," + "'" + arr[8].ToString() + "'," + "'" + arr[9].ToString()  + "'," + "'" + arr[10].ToString()
                                                    + "'," + "'" + arr[11].ToString() + "'," + "'" + arr[12].ToString() + "')";
                                    str = rawArr[4].ToString();
                                    bool bResult = Class_Util.DBRevisedMain.UpdateTable_SelectQuery(strValue, str);
                                    // The combo is re-bound before the new id is selected, so the
                                    // new company is already in its data source.
                                    FillCompanyCombo();
                                    cc05d494af8b4495750a391501d1db5fc.SelectedValue = Class_Util.NewCompID;
                                }

                            }
                        }
                    }
                }
                i = i + 1;
            }
            return true;
        }
        void TsSaveClick(object sender, EventArgs e)
        {
            tsSave_Click(sender, e);
        }
        void TsImportClick(object sender, EventArgs e)
        {
            tsImport_Click(sender, e);
        }
        void LvChallansDoubleClick(object sender, EventArgs e)
        {
            try
            {
                 // The field first collects the sub-item 13 text of each checked row, joined by
                 // ';'. It is then reused to hold the full SELECT.
                 cfe6ca39030864eaccc15395cbc220383 = "";
                bool blnCheck = false;
                for (int i = 0; i < lstvwReturn.Items.Count; i++)
                {
                    if (lstvwReturn.Items[i].Checked == true)
                    {
                        blnCheck = true;
                        cfe6ca39030864eaccc15395cbc220383 += lstvwReturn.Items[i].SubItems[12].Text.Trim()+";";
                    }
                }
                // With nothing checked, only a message is shown and no export happens.
                if (!blnCheck)
                {
                    DialogResult ffg= MessageBox.Show("Please select atleast one TAN");
                }
                else
                {
                    // Drops the trailing separator added after the last TAN. A, then B gives
                    // "A;B;" and becomes "A;B".
                    cfe6ca39030864eaccc15395cbc220383 = cfe6ca39030864eaccc15395cbc220383.Substring(0, cfe6ca39030864eaccc15395cbc220383.Length - 1);
                    cfe6ca39030864eaccc15395cbc220383 = "Select distinct CompCode,ChallanNo,BSRCode,NameBSRCode,DateDep,SerialNo,TRAmount,DINNo,PANofDeductor,"
                            + "SectionCode, CreditedtoCentralGovt,MinorHeadCode,MajorHeadCode from TblRevisedChallanData where DeducteeCode in (" + cfe6ca39030864eaccc15395cbc220383 + ") order by DateDep";
                     
                    // Both builders are created fresh on every double-click, so nothing from an
                    // earlier export carries over. FillUpXml and fillchallanRows then run in that
                    // order before ExportRevisedData receives the document.
                    c4cb54a9d4ce4c4c8da6f23b90571bb60 = new StringBuilder();
                    c4cb54a9d4ce4c4c8da6f23b90571bb60.Append("<?xml version=" + "1.0" + " encoding=" + "utf-8" + "?>");
                    c4940426616d0f04750133c2979b278da = new StringBuilder(); 
                     
                    FillUpXml("Export_Data");
                    fillchallanRows();
                    c4cb54a9d4ce4c4c8da6f23b90571bb60.Append("");
           
                    ExportRevisedData(c4cb54a9d4ce4c4c8da6f23b90571bb60);
                }

            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the user gets no message from this handler.
                Class_Util.CreateLog(ref ex, "RevisedReturn(Diff.Challan Wise)CS", "Export(Revised)");
            }
        }
        void BtnImportClick(object sender, EventArgs e)
        {
            // Clears c8c582caccd17302f10d10a5364bc35fa before ImportChallanData runs. While it
            // stays false, ImportDataChallanXML takes the TAN lookup branch.
            c8c582caccd17302f10d10a5364bc35fa = false;
            ImportChallanData();
        }
        void CmbCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the selection globally first, so GetCompanyName and FillListView both see
                // the new company id.
                Class_Util.Global_CompID = Class_Util.ConvertInt(cd922c27a23f105392e6bb35a01d60d58.SelectedValue.ToString());

                if (Class_Util.Global_DBType == 2)
                {
                    // In DB type 2 the two extra controls are shown, and the company name is
                    // fetched remotely by id.
                    ce2806f599ab60aeeb083e01f27d99799.Visible = true;
                    c6e115e8bb1ec8d614406a73831983695.Visible = true;
                    c16191661a6f33e87fcd9d31d66f428a5 = GetCompanyName();
                    // A name of any length other than ten characters after trimming disables
                    // import and blanks the display control. A ten-character name enables import
                    // and is shown.
                    if (c16191661a6f33e87fcd9d31d66f428a5.Trim().Length != 10)
                    {
                        DialogResult ffg= MessageBox.Show("Please change IP address in TIN 2.0 application(Settings->Update IP Address). Then restart this application");
                        tsImport.Enabled = false;
                        c6e115e8bb1ec8d614406a73831983695.Text = "";
                    }
                    else
                    {
                        tsImport.Enabled = true;
                        c6e115e8bb1ec8d614406a73831983695.Text = c16191661a6f33e87fcd9d31d66f428a5;
                    }
                }
                else
                {
                    ce2806f599ab60aeeb083e01f27d99799.Visible = false;
                    c6e115e8bb1ec8d614406a73831983695.Visible = false;
                    // Other DB types take the name from the text of
                    // cc05d494af8b4495750a391501d1db5fc, which shows thead_name.
                    c16191661a6f33e87fcd9d31d66f428a5 = cc05d494af8b4495750a391501d1db5fc.Text.Trim();
                }
                FillListView();
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "RevisedReturn(Diff.Challan Wise)CS", "CmbCompanySelectedIndexChanged()(Revised)");
            }
        }
        /// <summary>
        /// Fetches COMPNAME for Class_Util.Global_CompID through DALC.GetRemotClassObject. It reads
        /// Rows[0] without a count check, so a company with no row throws to the caller.
        /// </summary>
        string GetCompanyName()
        {
            string strCompanyName = "";
            DataSet DS ;
            DALC.GetRemotClassObject rtRevisedReturn = new DALC.GetRemotClassObject();
            DS = rtRevisedReturn.GetRevisedReturnData("SELECT COMPNAME from TblCompany where CompId =", Class_Util.Global_CompID);
            // Concatenating with "" turns a DB null into an empty string, not an exception.
            strCompanyName = DS.Tables[0].Rows[0][0] + "";
            DS = null;
            return strCompanyName;
        }
        void TxtIPKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Refreshes the cached company name on every key press, using the same source rule
                // as CmbCompanySelectedIndexChanged.
                if (Class_Util.Global_DBType == 2)
                {
                    c16191661a6f33e87fcd9d31d66f428a5 = GetCompanyName();
                }
                else
                {
                    c16191661a6f33e87fcd9d31d66f428a5 = cc05d494af8b4495750a391501d1db5fc.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "RevisedReturn(Diff.Challan Wise)CS", "txtIP_KeyPress()");
            }
        }

        public void FillCompanyCombo()
        {
            try
            {
                // DB types 1 and 2 run the same query filtered by Class_Util.Global_FinYear. Type
                // 0 lists every company, and any other type keeps the previously loaded data set.
                if (Class_Util.Global_DBType == 0)
                {
                    cdfb9751cd60a74b24c30eada63fc6c15 = Class_Util.DBMain.ReturnDataSet_Query("Select * from TblCompany order by thead_name");
                }
                else if (Class_Util.Global_DBType == 1)
                {
                    cdfb9751cd60a74b24c30eada63fc6c15 = Class_Util.DBMain.ReturnDataSet_Query("Select * from TblCompany where FFinancialYear = '" + Class_Util.Global_FinYear + "' order by thead_name");
                }
                else if (Class_Util.Global_DBType == 2)
                 {
                    cdfb9751cd60a74b24c30eada63fc6c15 = Class_Util.DBMain.ReturnDataSet_Query("Select * from TblCompany where FFinancialYear = '" + Class_Util.Global_FinYear + "' order by thead_name");
                    }
                // Both combos bind to the same DataTable and both use CompId as value. They differ
                // only in the column displayed.
                cd922c27a23f105392e6bb35a01d60d58.DataSource = cdfb9751cd60a74b24c30eada63fc6c15.Tables[0];
                
                cd922c27a23f105392e6bb35a01d60d58.DisplayMember = "COMPNAME";
               
                cd922c27a23f105392e6bb35a01d60d58.ValueMember = "CompId";
                               
                cc05d494af8b4495750a391501d1db5fc.DataSource = cdfb9751cd60a74b24c30eada63fc6c15.Tables[0];
                
                cc05d494af8b4495750a391501d1db5fc.DisplayMember = "thead_name";
                
                cc05d494af8b4495750a391501d1db5fc.ValueMember = "CompId";
                // Restores the previously stored company id after re-binding, so a refresh keeps
                // the current selection.
                cd922c27a23f105392e6bb35a01d60d58.SelectedValue = Class_Util.Global_CompID;
                 
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "RevisedReturn(Diff.Challan Wise)CS", "FillCompanyCombo()(Revised)");
            }
        }

        void LvChallansSelectedIndexChanged(object sender, EventArgs e)
        {
            ListViewIndexChange(sender, e);
        }
        /// <summary>
        /// Only one search window is kept. The previous one is closed before a new one is created
        /// with the four fields, which must be passed before start1.
        /// </summary>
        void ListViewIndexChange(object sender, EventArgs e)
        {
            if (ce761045436421253249c7b67dac3c329 != null)
            {
                ce761045436421253249c7b67dac3c329.Close();
            }
            ce761045436421253249c7b67dac3c329 = new RevisedReturn.ReturnForms.Return26.SearchDeductee();
            ce761045436421253249c7b67dac3c329.start(c76835bd1e54085106035902fd23702bf, c68ad8ad1fc77bfb32fdfb8896a412f85, cdafde5f1ab25759a19107c4e26691cc1,c3f371daa5ad1016b5e24659b67b409ed);
            // FormType picks the return code passed to start1 and the data call. The returned XML
            // strings are not used further in this method.
            if (Class_Util.objMainReq.FormType == "24")
            {
                ce761045436421253249c7b67dac3c329.start1("24Q");
                string strXMLData24Q = ce761045436421253249c7b67dac3c329.GetDeducteeData24Q();
                // Picks the salary loader by financial year: 2018 or later uses
                // GetSalaryData24QNew2018, 2013 to 2017 uses GetSalaryDataNew24Q, and earlier
                // years use GetSalaryData24Q. A year of 2015 takes the middle branch.
                if (Class_Util.ConvertDouble(Class_Util.objMainReq.ObservDeductordetails[0].FFinYear) >= 2018)
                {
                    string strXMLSalary = ce761045436421253249c7b67dac3c329.GetSalaryData24QNew2018(0);
                }
                else if (Class_Util.ConvertDouble(Class_Util.objMainReq.ObservDeductordetails[0].FFinYear) > 2012 && Class_Util.ConvertDouble(Class_Util.objMainReq.ObservDeductordetails[0].FFinYear) < 2018)
                {
                    string strXMLSalary = ce761045436421253249c7b67dac3c329.GetSalaryDataNew24Q(0);
                }
                else
                {
                    string strXMLSalary = ce761045436421253249c7b67dac3c329.GetSalaryData24Q(0);
                }
            }
            else if (Class_Util.objMainReq.FormType == "26")
            {
                ce761045436421253249c7b67dac3c329.start1("26Q");
                string strXMLData26Q = ce761045436421253249c7b67dac3c329.GetDeducteeData26Q();
            }
            else if (Class_Util.objMainReq.FormType == "27")
            {
                ce761045436421253249c7b67dac3c329.start1("27Q");
                string strXMLData27Q = ce761045436421253249c7b67dac3c329.GetDeducteeData27Q();
            }
            else if (Class_Util.objMainReq.FormType == "27EQ")
            {
                ce761045436421253249c7b67dac3c329.start1("27EQ");
                ce761045436421253249c7b67dac3c329.GetDeducteeData27EQ();
            }
            // The window is shown even when FormType matches none of the four codes, without
            // start1 being called.
            ce761045436421253249c7b67dac3c329.Show();
        }
         
        void BtnCheckAll_Click(object sender, EventArgs e)
        {
            // The button caption stores the toggle state, so the caption text must match "Check
            // All" exactly for the check branch to run.
            if (cc4c9427a58db4f7ed3723a5d0ab95625.Text == "Check All")
            {
                cc4c9427a58db4f7ed3723a5d0ab95625.Text = "Uncheck All";
                for (int i = 0; i < lstvwReturn.Items.Count; i++)
                {
                    lstvwReturn.Items[i].Checked = true;
                }
            }
            else
            {
                cc4c9427a58db4f7ed3723a5d0ab95625.Text = "Check All";
                for (int i = 0; i < lstvwReturn.Items.Count; i++)
                {
                    lstvwReturn.Items[i].Checked = false;
                }
            }
        }
        void MainPageLoad(object sender, EventArgs e)
        {
            // Creates Start.txt in the startup folder, or empties it if it exists, and closes it
            // straight away.
            fileWriter = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Start" + ".txt", false);
            fileWriter.Close();
            fileWriter = null;
            OpenWinTelDownloader();
            // Blocks the UI thread for 3000 ms after OpenWinTelDownloader.
            // ca309ebff4bb107471487ca680b1218dc is read only after that pause.
            Thread.Sleep(3000);
            if (!ca309ebff4bb107471487ca680b1218dc)
            {
                DialogResult ffg= MessageBox.Show("Please change IP address in TIN 2.0 application(Settings->Update IP Address)." +
                "Then restart this application to get the Companies");
            }
       
        }
        void MainPageShown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns a new array the same length as values, with each single quote doubled. The input
        /// array is left unchanged, and an empty array gives an empty result.
        /// </summary>
        static string[] EscapeSqlValues(string[] values)
        {
            string[] escaped = new string[values.Length];
            for (int k = 0; k < values.Length; k++)
            {
                escaped[k] = values[k].Replace("'", "''");
            }
            return escaped;
        }
    }
}

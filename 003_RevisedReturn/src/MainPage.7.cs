using System; using System.IO; using System.Linq; using System.Data; using RevisedReturn; using System.Web; using System.Xml; using A; using 
System.Xml.Linq; using System.Windows.Forms; using System.Security.Cryptography; using System.Drawing; using System.Diagnostics; using System.Collections;
using System.Collections.Generic; using RevisedReturn.ReturnForms; using System.Data.SqlTypes; using System.Threading; using RevisedReturn.Other; using System.Data.OleDb;
using System.Text.RegularExpressions; using System.Net; using System.Timers; using System.Runtime.CompilerServices; using System.Linq.Expressions;
using System.Diagnostics.Eventing.Reader; using WebControlCS; using Timer = System.Windows.Forms.Timer;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        private double GetObserVform(string ObservName, double ObserNum)
        {
            int i = 0;
            try
            {
                for (i = 0; i < (int)ObserNum; i++)
                {
                    if (Class_Global.objMainPage.ObservParty[i].pname == ObservName)
                    {
                        return Class_Global.objMainPage.ObservParty[i].SrNo;
                    }
                }
            }
            catch (Exception ex)
            { }
            return 0;
        }
        private static string SqlText(string value, bool escapeBackslash)
        {
            string text = (value ?? string.Empty).Replace("'", "`");
            return escapeBackslash ? text.Replace("\\", "\\\\") : text;
        }

        private string ConvertToArrange(string str, int desLenth)
        {
            string result = String.Empty;
            if (desLenth - str.Length > 0)
            {
                for (int i = 0; i < desLenth - str.Length; i++)
                {
                    result += ClsStringResource.GetX();
                }
                str = result + str;
            }
            return str;
        }

        private void PerformHandShakeForFirmware(object sender, EventArgs e)
        {
            if (lstWin.Items.Count == 1)
            {
                timer2.Interval = 500;

                iftype++;

                DoForCSI(iftype);
                if (iftype == 13)
                {
                    timer2.Enabled = false;
                    timer1.Enabled = true;
                    timer1.Interval = 1000;
                    iftype = 0;
                }
            }
            else
            {
                timer1.Enabled = false;
                timer2.Interval = 2000;

                iftype++;

                DoForCSI(iftype);
                if (iftype == 14)
                {
                    timer2.Enabled = false;
                    timer1.Enabled = true;
                    timer1.Interval = 1000;
                    iftype = 0;
                }
            }
        }

        void DoForCSI(int i)
        {
            if (i == 1)
            {
                strUtilityPath = strUtilityPath.ToLower();
                Thread.Sleep(500);
                SendKeys.Send(strUtilityPath.ToLower());
            }
            else if (i == 2)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 3)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 4)
            {
                if (File.Exists(TDSCSIFile))
                {
                    SendKeys.Send(TDSCSIFile.ToLower());
                }
                else
                {
                    SendKeys.Send("");
                }
            }
            else if (i == 5)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 6)
            {
                SendKeys.Send("{Enter}");

            }
            else if (i == 7)
            {
                String _fileName;
                String _strfile = ClsStringResource.GetNS() + Path.GetFileName(strUtilityPath.ToLower());
                _fileName = strUtilityPath.ToLower().Substring(0, strUtilityPath.Length - _strfile.Length);
                SendKeys.Send(_fileName.ToLower());
            }
            else if (i == 8)
            {
                SendKeys.Send("{Enter}");

            }
            else if (i == 9)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 10)
            {
                SendKeys.Send(TDSConsPath.ToLower());
            }
            else if (i == 11)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 12)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 13)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 14)
            {
                SendKeys.Send("{y}");
            }
        }

        private void Timer1Tick(object sender, EventArgs e)
        {
            timer1_Tick(sender, e);
        }
        private void Timer2Tick(object sender, EventArgs e)
        {
            timer2_Tick(sender, e);
        }

        public void tsSave_Click(object sender, EventArgs e)
        {
            tsSave_LocalClickdata();
            Class_Util.IsEdited = false;
        }
        void tsSave_LocalClickdata()
        {
            try
            {

                _remarks = new FrmRemarks();
                _remarks.Start(this);
                DialogResult checkRemarks = _remarks.ShowDialog();

                if (Class_Global.objMainPage.FormType == "24Q")
                {
                    _clsMethod = new ClsMethods(24, Class_Global.objMainPage);
                    _clsMethod.DeductorInfoToEntity(ref _revisedReturn24.ucDeducteeDetail1);
                    _clsMethod.ChallanDetailsToEntity(ref _revisedReturn24.lvChallanDetail);
                    _clsMethod.DeducteeDetailsToEntity(ref _revisedReturn24.lvDeducteeDetail);

                    if (Convert.ToInt32(Class_Global.objMainPage.strFinYear) <= 2012)
                    {
                        _clsMethod.SalaryDetailsToEntity(ref _revisedReturn24.lvSalDet);
                    }
                    else if (Convert.ToInt32(Class_Global.objMainPage.strFinYear) > 2017)
                    {
                        Class_Util.CreateLog("RevisedMain", "_clsMethod.SalaryDetailsToEntity");
                        _clsMethod.SalaryDetailsToEntity(ref _revisedReturn24.lvSalarydetailnew);
                        Class_Util.CreateLog("RevisedMain", "_clsMethod.SalaryDetailsToEntity completed");
                    }
                    else
                    {
                        _clsMethod.SalaryDetailsToEntity(ref _revisedReturn24.lvSalDetNew);
                    }
                    ObjRevisedData = _clsMethod.GetFinalData();
                }
                else if (Class_Global.objMainPage.FormType == "27Q")
                {
                    _clsMethod = new ClsMethods(26, Class_Global.objMainPage);
                    _clsMethod.DeductorInfoToEntity(ref _revisedReturn26.ucDeducteeDetail1);
                    _clsMethod.ChallanDetailsToEntity(ref _revisedReturn26.lvChallanDetail);
                    _clsMethod.DeducteeDetailsToEntity(ref _revisedReturn26.lvDeducteeDetail);
                    _clsMethod.ShortDeductionsToEntity(ref _revisedReturn26.lvParticulars);
                    ObjRevisedData = _clsMethod.GetFinalData();
                }
                else if (Class_Global.objMainPage.FormType == "27EQ")
                {
                    _clsMethod = new ClsMethods(27, Class_Global.objMainPage);
                    _clsMethod.DeductorInfoToEntity(ref _revisedReturn27.ucDeducteeDetail1);
                    _clsMethod.ChallanDetailsToEntity(ref _revisedReturn27.lvChallanDetail);
                    _clsMethod.DeducteeDetailsToEntity(ref _revisedReturn27.lvDeducteeDetail);
                    ObjRevisedData = _clsMethod.GetFinalData();
                }
                else
                {
                    _clsMethod = new ClsMethods(28, Class_Global.objMainPage);
                    _clsMethod.DeductorInfoToEntity(ref _revisedReturn27EQ.ucDeducteeDetail1);
                    _clsMethod.ChallanDetailsToEntity(ref _revisedReturn27EQ.lvChallanDetail);
                    _clsMethod.DeducteeDetailsToEntity(ref _revisedReturn27EQ.lvCollecteeDetails);
                    ObjRevisedData = _clsMethod.GetFinalData();
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "RevisedMain", "tsSaveLocalData_Click_Error");
                return;
            }

            byte[] objByte = ConvertinByte.GetObjectByte(ObjRevisedData);
            String CompressString = Convert.ToBase64String(objByte);

            Class_Global.objCommon.company.Company = ObjRevisedData.GetDeductordetails(0).NameOFDeductor; ;
            Class_Global.objCommon.company.CompanyName = ObjRevisedData.GetDeductordetails(0).NameOFDeductor; ;
            Class_Global.objCommon.company.FinancialYear = ObjRevisedData.GetDeductordetails(0).FFinancialYear; ;
            Class_Global.objCommon.company.Quarter = ObjRevisedData.GetDeductordetails(0).Period; ;
            Class_Global.objCommon.company.TAN = ObjRevisedData.GetDeductordetails(0).TANNo; ;
            Class_Global.objCommon.company.ReturnType = ObjRevisedData.FormType; ;
            Class_Global.objCommon.company.Remark1 = strRemarks;
            Class_Global.objCommon.company.Other1 = ObjRevisedData.HashValue;

            if (OpenType == 1)
            {
                if (ConsolidatedFileImport)
                {
                    insertDatainPrevRetTable(CompressString);
                    ConsolidatedFileImport = false;
                }
                else
                {
                    insertDatainMainTable(CompressString);
                }
            }
            else if (OpenType == 2)
            {
                insertConsolidatedMasterTable(CompressString);
            }
        }

        private void insertDatainPrevRetTable(string R_Data)
        {
            bool result = false;
            string Query = string.Empty;
            try
            {
                DBPrev = new A.prevRetData();
                if (Class_Util.Global_DBType == (int)DBType.Access)
                {
                    Query = "insert into AllPrevRetData(CompanyName,Remarks1,Quarters,FinancialYear,TAN,ReturnType,Date1,Date2,Other1,Other2,Company)values(";
                    Query += Class_Util.Global_CompID.ToString() + ",";
                    Query += "'" + SqlText(Class_Global.objCommon.company.CompanyName, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Remark1, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Quarter, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.FinancialYear, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.TAN, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.ReturnType, false) + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Other1, false) + "',";
                    Query += "'0');";

                    result = DBPrev.insertIntoDBMainTable(Query, R_Data, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBType.Oledb)
                {
                    Query = "insert into AllPrevRetData(CompanyName,Remarks1,Quarters,FinancialYear,TAN,ReturnType,Date1,Date2,Other1,Other2,Company)values(";
                    Query += Class_Util.Global_CompID.ToString() + ",";
                    Query += "'" + SqlText(Class_Global.objCommon.company.CompanyName, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Remark1, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Quarter, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.FinancialYear, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.TAN, false) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.ReturnType, false) + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Other1, false) + "',";
                    Query += "'0');";

                    result = DBPrev.insertIntoDBMainTable(Query, R_Data, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBType.MySql)
                {
                    Query = "insert into AllPrevRetData(CompanyName,Remarks1,Quarters,FinancialYear,TAN,ReturnType,Date1,Date2,Other1,Other2,Company)values(";
                    Query += Class_Util.Global_CompID.ToString() + ",";
                    Query += "'" + SqlText(Class_Global.objCommon.company.CompanyName, true) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Remark1, true) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Quarter, true) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.FinancialYear, true) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.TAN, true) + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.ReturnType, true) + "',";
                    Query += "'" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + SqlText(Class_Global.objCommon.company.Other1, true) + "',";
                    Query += "'0');";

                    var DBPrevm = new A.clsBClass();
                    result = DBPrevm.insertIntoDBMainTable(Query, R_Data, Class_Util.DBRevisedMain);
                }

                if (result)
                { MessageBox.Show("Revised information successfully saved"); }
                else
                {
                    MessageBox.Show("Cannot save revised information");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot save revised information");
                Class_Util.CreateLog(ref ex, "RevisedMain", "insertDatainPrevRetTable_Error");
            }

        }
    }
}

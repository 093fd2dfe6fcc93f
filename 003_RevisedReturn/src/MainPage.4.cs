#region using directives

using System;
using System.Windows.Forms;
using Ionic;
using Microsoft.Win32;
using System.IO;
using System.Net.NetworkInformation;
using DALC;
using System.Data;
using System.Net.Mail;
using System.Net.Mime;

using csExWB;
using WebControlCS;
using RevisedReturn.BLL;

#endregion using directives

namespace RevisedReturn
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        #region Private Function

        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private bool ConvertData(string strCompletecode)
        {
            bool flag = true;
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            string strRegNO = "";
            for (i = 0; i < strdata.Length - 1; i++)
            {
                try
                {
                    chr[0] = '^';
                    string[] arrdata = strdata[i].ToString().Split(chr);
                    if (arrdata[1].ToString() == "FH")
                    {

                        Class_Global.ClassData.fileheader.f3 = arrdata[2];
                        Class_Global.ClassData.fileheader.f4 = arrdata[3];
                        Class_Global.ClassData.fileheader.f5 = arrdata[4];
                        double dblFileHederMonth = Convert.ToDouble(arrdata[4]);
                        if (dblFileHederMonth > 0)
                        {
                            string strDay = arrdata[4].Substring(0, 2);
                            string strMonth = arrdata[4].Substring(2, 2);
                            string strYear = arrdata[4].Substring(4, 4);
                            strRegNO = strDay + "/" + strMonth + "/" + strYear;
                        }
                        Class_Global.ClassData.fileheader.F7 = arrdata[6];
                        Class_Global.ClassData.fileheader.F10 = arrdata[9];
                        if (arrdata[14].ToString().Trim().Length == 20)
                            Class_Global.ClassData.fileheader.FlagConsolidated = true;
                        else
                            Class_Global.ClassData.fileheader.FlagConsolidated = false;

                        if (arrdata[14].ToString().Trim() != "")
                            Class_Global.ClassData.fileheader.HashValueConsolidated = arrdata[14].ToString();
                        else
                            Class_Global.ClassData.fileheader.HashValueConsolidated = "";

                        if (Class_Global.ClassData.fileheader.FlagConsolidated == false)
                        {
                            DialogResult result1 = MessageBox.Show("Invalid Consolidation File Selected", "Error",
                                                    System.Windows.Forms.MessageBoxButtons.OK);
                            flag = false;
                            break;
                        }

                        Class_Global.ClassData.Addfileheader();


                    }
                    else if (arrdata[1].ToString() == "BD")
                    {
                        Class_Global.ClassData.Deductordetails.FormName = arrdata[4];
                        if (Class_Global.ClassData.Deductordetails.FormName != Class_Global.ClassData.FormType)
                        {
                            DialogResult result1 = MessageBox.Show("Selected file Form No does not match. Please select correct file", "Error",
                                                    System.Windows.Forms.MessageBoxButtons.OK);
                            flag = false;
                            break;
                        }
                        Class_Global.ClassData.Deductordetails.ChangeType = "1";
                        Class_Global.ClassData.Deductordetails.TANNo = arrdata[12];
                        Class_Global.ClassData.Deductordetails.PANNo = arrdata[14];
                        Class_Global.ClassData.Deductordetails.Assessmentyear = arrdata[15];
                        Class_Global.ClassData.Deductordetails.FinancialYear = arrdata[16];
                        Class_Global.ClassData.strFinYear = arrdata[16].Substring(0, 4);
                        Class_Global.ClassData.Deductordetails.Period = arrdata[17];
                        Class_Global.ClassData.QtrPeriod = arrdata[17];
                        Class_Global.ClassData.Deductordetails.NameOFDeductor = arrdata[18];
                        Class_Global.ClassData.Deductordetails.DeductorBranch = arrdata[19];
                        Class_Global.ClassData.Deductordetails.DeductorAdd1 = arrdata[20];
                        Class_Global.ClassData.Deductordetails.DeductorAdd2 = arrdata[21];
                        Class_Global.ClassData.Deductordetails.DeductorAdd3 = arrdata[22];
                        Class_Global.ClassData.Deductordetails.DeductorAdd4 = arrdata[23];
                        Class_Global.ClassData.Deductordetails.DeductorAdd5 = arrdata[24];
                        Class_Global.ClassData.Deductordetails.DeductorState = arrdata[25];
                        Class_Global.ClassData.Deductordetails.DeductorPinCode = Class_Util.ConvertString(arrdata[26]);
                        Class_Global.ClassData.Deductordetails.DeductorEmailID = arrdata[27];
                        Class_Global.ClassData.Deductordetails.DeductorSTD = arrdata[28];
                        Class_Global.ClassData.Deductordetails.DeductorTelePhone = arrdata[29];
                        Class_Global.ClassData.Deductordetails.DeductorChAddress = arrdata[30].ToString().ToUpper();
                        Class_Global.ClassData.Deductordetails.DeductorType = arrdata[31].ToString().ToUpper();
                        Class_Global.ClassData.Deductordetails.RespName = arrdata[32];
                        Class_Global.ClassData.Deductordetails.RespDesig = arrdata[33];
                        Class_Global.ClassData.Deductordetails.RespAdd1 = arrdata[34];
                        Class_Global.ClassData.Deductordetails.RespAdd2 = arrdata[35];
                        Class_Global.ClassData.Deductordetails.RespAdd3 = arrdata[36];
                        Class_Global.ClassData.Deductordetails.RespAdd4 = arrdata[37];
                        Class_Global.ClassData.Deductordetails.RespAdd5 = arrdata[38];
                        Class_Global.ClassData.Deductordetails.RespState = arrdata[39];
                        Class_Global.ClassData.Deductordetails.RespPIN = arrdata[40];
                        Class_Global.ClassData.Deductordetails.RespEmail = arrdata[41];
                        Class_Global.ClassData.Deductordetails.Remark = arrdata[42];
                        Class_Global.ClassData.Deductordetails.RespSTD = arrdata[43];
                        Class_Global.ClassData.Deductordetails.RespTelephone = arrdata[47];
                        Class_Global.ClassData.Deductordetails.LastSalaryDetailsRecordNo = arrdata[42];
                        
                        if (arrdata.Length > 52)
                        {
                            Class_Global.ClassData.Deductordetails.PAOCode = arrdata[54];
                            Class_Global.ClassData.Deductordetails.DDOCode = arrdata[55];
                            Class_Global.ClassData.Deductordetails.Ministry = arrdata[56];
                            Class_Global.ClassData.Deductordetails.OtherMinistry = arrdata[57];
                            Class_Global.ClassData.Deductordetails.RespPANNo = arrdata[58];
                            Class_Global.ClassData.Deductordetails.PAORegNo = arrdata[59];
                            Class_Global.ClassData.Deductordetails.DDORegNo = arrdata[60];
                        }

                        Class_Global.ClassData.Deductordetails.ReceiptNoofOriginalReturn = arrdata[7];
                        Class_Global.ClassData.Deductordetails.PreviousRRR = arrdata[8];
                        Class_Global.ClassData.Deductordetails.ExptChallanNo = Class_Util.ConvertFloat(arrdata[13]);
                        Class_Global.ClassData.Deductordetails.DeductorChAddress = arrdata[30];
                        Class_Global.ClassData.Deductordetails.ChngAddResp = arrdata[45].ToString().ToUpper();
                        Class_Global.ClassData.Deductordetails.ExpectedChallanRecordNo = Class_Global.ClassData.Deductordetails.ExptChallanNo;
                        Class_Global.ClassData.Deductordetails.ChngAddResp1 = Class_Global.ClassData.Deductordetails.ChngAddResp;
                        Class_Global.ClassData.Deductordetails.FileType = Class_Global.ClassData.Getfileheader(0).f3;
                        Class_Global.ClassData.Deductordetails.UploaderType = Class_Global.ClassData.Getfileheader(0).F7;
                        Class_Global.ClassData.Deductordetails.CountofLineinfile = Class_Global.ClassData.Getfileheader(0).F10;
                        Class_Global.ClassData.Deductordetails.ConsolidateFlage = Class_Global.ClassData.Getfileheader(0).FlagConsolidated;

                        Class_Global.ClassData.AddDeductordetails();
                    }
                }
                catch (Exception ex)
                {
                    Class_Util.CreateLog(ref ex, "Error", "Convertfromfile");

                    DialogResult result1 = MessageBox.Show(ex.Message);
                }
            }

            return flag;
        }

        private string GetExccuportSession(string strCompletecode)
        {

            string strExccuportSession = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length - 1; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "BD")
                {
                    strExccuportSession = arrdata[4];
                    break;
                }

            };

            return strExccuportSession;
        }

        private string GetExccuportTAN(string strCompletecode)
        {
            string strTAN = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length - 1; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "BD")
                {
                    if (arrdata[12].ToString().Trim() != "")
                    {
                        strTAN = arrdata[12].ToString();
                        return strTAN;
                    }
                    return strTAN;
                }
            };
            return strTAN;
        }

        private string GetExccuportFinyear(string strCompletecode)
        {
            string strFinYear = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "BD")
                {
                    if (arrdata[12].ToString().Trim() != "")
                    {
                        strFinYear = arrdata[16].ToString();
                        return strFinYear;
                    }
                    return strFinYear;
                }

            };
            return strFinYear;
        }



        private string GetExccuportConsolidate(string strCompletecode)
        {
            string strCompleteBranch = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length - 1; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "FH")
                {
                    if (arrdata[14].ToString().Trim() != "")
                    {
                        strCompleteBranch = arrdata[14].ToString();
                        return strCompleteBranch;
                    }
                    return strCompleteBranch;
                }
            };

            return strCompleteBranch;
        }


        private bool checkBranchtoConsolidate(string strCompleteCode)
        {
            bool flag = false;
            try
            {
                string strbase64 = strCompleteCode;
                byte[] temp = Convert.FromBase64String(strbase64);
                if (temp.Length != 0)
                {
                    cd055a24014f4983f6d84fb471e122e8a = (BLL.Class_Data)ConvertinByte.GetByteObject(temp);
                    if (cd055a24014f4983f6d84fb471e122e8a != null)
                    {
                        Class_Global.ClassData = cd055a24014f4983f6d84fb471e122e8a;
                        flag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "Error", "checkBranchtoConsolidate");
                flag = false;
            }
            return flag;

        }

        private bool checkDataexitsinDatabase(string strBranchCode)
        {
            if (c091eeef6e7a7171e3a8b6feecbc1a320.Tables.Count > 0)
            {
                DataRow[] dr = c091eeef6e7a7171e3a8b6feecbc1a320.Tables[0].Select("BRANCHCODE= '" + EscapeSql(strBranchCode) + "'");
                if (dr.Length > 0)
                {
                    return true;
                }

                else
                    return false;
            }
            else
                return false;

        }

        private bool CheckExccuportconsolidate(string strBranchCode)
        {

            if (c16191661a6f33e87fcd9d31d66f428a5.Trim() != c97c2f270db4687f4df14e68cf4a6efb5.Trim())
                return false;
            else
                return true;
        }



        private bool checkBranchConsolidateExccuportServer(string strBranchCode, string strbase64)
        {
            bool flag = false;
            flag = cb1355f96d319f570cb9bc58b17f9fb13.CheckBranchToConsolidate(strBranchCode, strbase64);
            if (flag)
            {
                Class_DAL Mydal = new Class_DAL();
                Mydal.StartCalling(Class_Util.DBRevisedMain);
                string strQry = "SELECT BRANCHCODE,COMPLETECODE FROM ALLBRANCHCODE WHERE BRANCHCODE= '" + EscapeSql(strBranchCode) + "'";
                DataSet ds = Mydal.fillData(strQry);
                Mydal.StopCalling(true);
                if (ds.Tables[0].Rows.Count < 1)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }

            return flag;

        }
        private bool Branchtoconsolidate(string strBranchCode, string strCompleteCode)
        {
            bool flag = false;
            flag = cb1355f96d319f570cb9bc58b17f9fb13.CheckBranchToConsolidate(strBranchCode, strCompleteCode);
            Class_DAL Mydal = new Class_DAL();
            Mydal.StartCalling(Class_Util.DBRevisedMain);
            string strQry = "SELECT BRANCHCODE,COMPLETECODE FROM ALLBRANCHCODE WHERE BRANCHCODE= '" + EscapeSql(strBranchCode) + "'";
            DataSet ds = Mydal.fillData(strQry);
            Mydal.StopCalling(true);
            if (ds.Tables[0].Rows.Count < 1)
            {
                cdfb9751cd60a74b24c30eada63fc6c15 = new DataSet();
                DataSet Branchds = new DataSet();
                if (Class_Util.Global_DBType == 0)
                {
                    string strBranch = "";

                    string strQuery = cb1355f96d319f570cb9bc58b17f9fb13.GetBranchQuery(Class_Util.DBRevisedMain);
                    if (strQuery == "")
                    {
                        strQuery = "SELECT TBLDEDUCTOR.DEDUCTORNAME FROM TBLDEDUCTOR";
                    }
                    Branchds = cb1355f96d319f570cb9bc58b17f9fb13.FillData("SELECT BRANCH FROM EXPORTSESSION WHERE BRANCHCODE='" + EscapeSql(strBranchCode) + "'", Class_Util.DBMain);
                    if (Branchds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in Branchds.Tables[0].Rows)
                        {
                            strBranch = dr["BRANCH"].ToString().Trim();
                            break;
                        }
                    }
                    if (strBranch.Length > 0)
                    {
                        strQuery = strQuery + " WHERE TBLDEDUCTOR.ckBranch='1' AND TBLDEDUCTOR.DEDUCTORNAME='" + EscapeSql(strBranch) + "'";
                    }

                    if (strQuery.Length > 0)
                    {
                        cdfb9751cd60a74b24c30eada63fc6c15 = cb1355f96d319f570cb9bc58b17f9fb13.FillData("SELECT * FROM (" + strQuery + ") AS BRANCHLIST", Class_Util.DBMain);
                    }
                }
                else if (Class_Util.Global_DBType == 1)
                {
                    string strBranch = "";

                    string strQuery = cb1355f96d319f570cb9bc58b17f9fb13.GetBranchQuery(Class_Util.DBRevisedMain);
                    if (strQuery == "")
                    {
                        strQuery = "SELECT TBLDEDUCTOR.DEDUCTORNAME FROM TBLDEDUCTOR";
                    }
                    Branchds = cb1355f96d319f570cb9bc58b17f9fb13.FillData("SELECT BRANCH FROM EXPORTSESSION WHERE BRANCHCODE='" + EscapeSql(strBranchCode) + "' ", Class_Util.DBMain);
                    if (Branchds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in Branchds.Tables[0].Rows)
                        {
                            strBranch = dr["BRANCH"].ToString().Trim();
                            break;
                        }
                    }
                    if (strBranch.Length > 0)
                    {
                        strQuery = strQuery + " WHERE TBLDEDUCTOR.ckBranch='1' AND TBLDEDUCTOR.DEDUCTORNAME='" + EscapeSql(strBranch) + "'";
                    }

                    if (strQuery.Length > 0)
                    {
                        cdfb9751cd60a74b24c30eada63fc6c15 = cb1355f96d319f570cb9bc58b17f9fb13.FillData("SELECT * FROM (" + strQuery + ") AS BRANCHLIST", Class_Util.DBMain);
                    }
                }

                if (Class_Util.Global_DBType != 2)
                {
                    if (cdfb9751cd60a74b24c30eada63fc6c15.Tables[0].Rows.Count > 0)
                    {
                        cd922c27a23f105392e6bb35a01d60d58.DataSource = cdfb9751cd60a74b24c30eada63fc6c15.Tables[0];
                        cd922c27a23f105392e6bb35a01d60d58.DisplayMember = "DEDUCTORNAME";
                        cd922c27a23f105392e6bb35a01d60d58.ValueMember = "BRANCHCODE";

                        cc05d494af8b4495750a391501d1db5fc.Visible = true;
                        cc05d494af8b4495750a391501d1db5fc.DataSource = cdfb9751cd60a74b24c30eada63fc6c15.Tables[0];
                        cc05d494af8b4495750a391501d1db5fc.DisplayMember = "COMPLETECODE";
                        cc05d494af8b4495750a391501d1db5fc.ValueMember = "BRANCHCODE";
                        
                    }
                }


            }
            return flag;

        }

        #endregion Private Function


    }




}

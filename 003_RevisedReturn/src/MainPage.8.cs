using System;
using System.CodeDom;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Windows.Forms;
using RevisedReturn;
using FormResizer;
using MySql.Data.MySqlClient;
using static RevisedReturn.Class_Util;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157));
        }

        private void InsertCompanyRecord(string tableName)
        {
            bool b = false;
            string sql = string.Empty;
            try
            {
                cb1355f96d319f570cb9bc58b17f9fb13 = new Class_Main();
                if (Class_Util.Global_DBType == (int)DBTypes.Access)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40023);
                    sql = sql + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40363) + Class_Util.Global_CompID.ToString()
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40380) + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40387) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.Quarter)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.FinancialYear)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.TAN)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.ReturnType)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40468) + SqlText(Class_Session.Current.company.Other1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(22926);
                    b = cb1355f96d319f570cb9bc58b17f9fb13.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.SQLServer)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40023);
                    sql = sql + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40363) + Class_Util.Global_CompID.ToString()
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40380) + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40387) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.Quarter)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.FinancialYear)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.TAN)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.ReturnType)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40501) + SqlText(Class_Session.Current.company.Other1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(22926);
                    b = cb1355f96d319f570cb9bc58b17f9fb13.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.Sqlite)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40023);
                    sql = sql + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40363) + Class_Util.Global_CompID.ToString()
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40380) + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40387) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.Quarter)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.FinancialYear)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.TAN)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + SqlText(Class_Session.Current.company.ReturnType)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40414) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40468) + SqlText(Class_Session.Current.company.Other1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(22926);
                    Class_SQLite obj_SQLite = new Class_SQLite();
                    b = obj_SQLite.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }

                if (b)
                {
                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40534));
                }
                else
                {
                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40581));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40581));
                Class_Util.CreateLog(ref ex, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35928), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40661));
            }
        }

        private void UpdateCompanyRecord(string tableName)
        {
            bool b = false;
            string sql = string.Empty;
            try
            {
                cb1355f96d319f570cb9bc58b17f9fb13 = new Class_Main();
                if (Class_Util.Global_DBType == (int)DBTypes.Access)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40688)
                        + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40834) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40869) + ceefe9c5af90742ce1967bc681da5461b;
                    b = cb1355f96d319f570cb9bc58b17f9fb13.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.SQLServer)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40688)
                        + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40834) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40932) + ceefe9c5af90742ce1967bc681da5461b;
                    b = cb1355f96d319f570cb9bc58b17f9fb13.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.Sqlite)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40688)
                        + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40834) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40869) + ceefe9c5af90742ce1967bc681da5461b;
                    Class_SQLite obj_SQLite = new Class_SQLite();
                    b = obj_SQLite.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }

                if (b)
                {
                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40534));
                }
                else
                {
                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40581));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40581));
                Class_Util.CreateLog(ref ex, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35928), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40995));
            }
        }

        private void UpdateCompanyRecordByPeriod(string tableName)
        {
            bool b = false;
            string sql = string.Empty;
            try
            {
                cb1355f96d319f570cb9bc58b17f9fb13 = new Class_Main();
                if (Class_Util.Global_DBType == (int)DBTypes.Access)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40688)
                        + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40834) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41026) + Class_Util.Global_CompID.ToString()
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41103) + SqlText(Class_Session.Current.company.FinancialYear)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41132) + SqlText(Class_Session.Current.company.ReturnType)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41169) + SqlText(Class_Session.Current.company.Quarter)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018);
                    b = cb1355f96d319f570cb9bc58b17f9fb13.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.SQLServer)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40688)
                        + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40834) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41200) + Class_Util.Global_CompID.ToString()
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41103) + SqlText(Class_Session.Current.company.FinancialYear)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41132) + SqlText(Class_Session.Current.company.ReturnType)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41169) + SqlText(Class_Session.Current.company.Quarter)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018);
                    b = cb1355f96d319f570cb9bc58b17f9fb13.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.Sqlite)
                {
                    sql = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40688)
                        + Class_Session.Current.company.CompanyName.Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25157))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40834) + DateTime.Now.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40423))
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41026) + Class_Util.Global_CompID.ToString()
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41103) + SqlText(Class_Session.Current.company.FinancialYear)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41132) + SqlText(Class_Session.Current.company.ReturnType)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41169) + SqlText(Class_Session.Current.company.Quarter)
                        + A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(23018);
                    Class_SQLite obj_SQLite = new Class_SQLite();
                    b = obj_SQLite.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }

                if (b)
                {
                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40534));
                }
                else
                {
                    MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40581));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(40581));
                Class_Util.CreateLog(ref ex, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35928), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41277));
            }
        }
    }
}

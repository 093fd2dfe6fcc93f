/*
 * Writes the current session's company details to a table using SQL text assembled by hand, in
 * three forms: inserting a row, updating the row picked by selectedXmlId, and updating by company
 * ID, financial year, return type and quarter. Each method picks its SQL text from
 * Class_Util.Global_DBType. Access and SQL Server statements run through a new Class_Main stored
 * in the shared classBLL field, and SQLite statements through a new Class_SQLite, all against
 * Class_Util.DBRevisedMain. Values come from Class_Session.Current.company and
 * Class_Util.Global_CompID, so these must be filled before any method runs. Each method reports
 * the outcome in a message box and logs exceptions instead of rethrowing them.
 */
using System;
using System.CodeDom;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Windows.Forms;
using RevisedReturn;
using static DALC.DALC;
using static WebtelDownload.WebtelW;
using FormResizer;
using MySql.Data.MySqlClient;
using static RevisedReturn.Class_Util;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// Converts any value to text and replaces each occurrence of one resource string with
        /// another before the text is spliced into SQL. Convert.ToString turns null into an empty
        /// string, so a null field such as Remark1 adds empty text between its delimiters instead
        /// of throwing.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace(StringResources.Get(23018), StringResources.Get(25157));
        }

        private void InsertCompanyRecord(string tableName)
        {
            // b stays false unless a branch runs and its store call reports success. If
            // Global_DBType matches none of the three branches, no SQL runs and the failure
            // message is shown.
            bool b = false;
            string sql = string.Empty;
            try
            {
                // classBLL is a shared field that is replaced on every call, even when the SQLite
                // branch runs and never uses it.
                classBLL = new Class_Main();
                if (Class_Util.Global_DBType == (int)DBTypes.Access)
                {
                    sql = StringResources.Get(40023);
                    // Values are joined in a fixed order: company ID, name, Remark1, Quarter,
                    // FinancialYear, TAN, ReturnType, two timestamps, Other1. The resource strings
                    // between them supply the surrounding SQL, so adding or reordering a value
                    // means changing both together. CompanyName calls Replace directly instead of
                    // SqlText, so a null name throws here and ends in the catch block as a
                    // failure.
                    sql = sql + StringResources.Get(40363) + Class_Util.Global_CompID.ToString()
                        + StringResources.Get(40380) + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40387) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.Quarter)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.FinancialYear)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.TAN)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.ReturnType)
                        + StringResources.Get(40414) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40414) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40468) + SqlText(Class_Session.Current.company.Other1)
                        + StringResources.Get(22926);
                    // The result of UpdateRecords alone decides which message is shown below.
                    b = classBLL.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.SQLServer)
                {
                    sql = StringResources.Get(40023);
                    // This text is the same as the Access text except for the resource placed
                    // before Other1 (40501 in place of 40468). That one string is the only part
                    // specific to SQL Server.
                    sql = sql + StringResources.Get(40363) + Class_Util.Global_CompID.ToString()
                        + StringResources.Get(40380) + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40387) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.Quarter)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.FinancialYear)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.TAN)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.ReturnType)
                        + StringResources.Get(40414) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40414) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40501) + SqlText(Class_Session.Current.company.Other1)
                        + StringResources.Get(22926);
                    b = classBLL.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.Sqlite)
                {
                    sql = StringResources.Get(40023);
                    // The SQL text is the same as the Access branch, and only the object that runs
                    // it differs.
                    sql = sql + StringResources.Get(40363) + Class_Util.Global_CompID.ToString()
                        + StringResources.Get(40380) + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40387) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.Quarter)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.FinancialYear)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.TAN)
                        + StringResources.Get(40414) + SqlText(Class_Session.Current.company.ReturnType)
                        + StringResources.Get(40414) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40414) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40468) + SqlText(Class_Session.Current.company.Other1)
                        + StringResources.Get(22926);
                    // A new Class_SQLite is made on each call, and classBLL is not involved.
                    Class_SQLite obj_SQLite = new Class_SQLite();
                    b = obj_SQLite.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }

                // A success and a false result each end in a message box and nothing else, so
                // callers get no return value.
                if (b)
                {
                    MessageBox.Show(StringResources.Get(40534));
                }
                else
                {
                    MessageBox.Show(StringResources.Get(40581));
                }
            }
            catch (Exception ex)
            {
                // An exception shows the same message as a false result, and the details go only
                // to the log. The second log argument identifies this method.
                MessageBox.Show(StringResources.Get(40581));
                Class_Util.CreateLog(ref ex, StringResources.Get(35928), StringResources.Get(40661));
            }
        }

        /// <summary>
        /// Rewrites name, Remark1 and a timestamp on the single row identified by selectedXmlId.
        /// The caller must set that field beforehand, and it is appended as it stands without
        /// passing through SqlText.
        /// </summary>
        private void UpdateCompanyRecord(string tableName)
        {
            bool b = false;
            string sql = string.Empty;
            try
            {
                classBLL = new Class_Main();
                if (Class_Util.Global_DBType == (int)DBTypes.Access)
                {
                    // The row key goes last, after the timestamp built with the same format
                    // resource used by the insert.
                    sql = StringResources.Get(40688)
                        + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40834) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40869) + selectedXmlId;
                    b = classBLL.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.SQLServer)
                {
                    // This matches the Access and SQLite text except for the resource before
                    // selectedXmlId (40932 in place of 40869).
                    sql = StringResources.Get(40688)
                        + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40834) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40932) + selectedXmlId;
                    b = classBLL.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.Sqlite)
                {
                    // This text is identical to the Access branch.
                    sql = StringResources.Get(40688)
                        + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40834) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(40869) + selectedXmlId;
                    Class_SQLite obj_SQLite = new Class_SQLite();
                    b = obj_SQLite.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }

                // The outcome is reported to the user the same way as in InsertCompanyRecord.
                if (b)
                {
                    MessageBox.Show(StringResources.Get(40534));
                }
                else
                {
                    MessageBox.Show(StringResources.Get(40581));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringResources.Get(40581));
                // The log tag here differs from the insert's (40995 against 40661), so the log
                // shows which method failed.
                Class_Util.CreateLog(ref ex, StringResources.Get(35928), StringResources.Get(40995));
            }
        }

        /// <summary>
        /// Changes the same three columns as UpdateCompanyRecord but picks rows by the session's
        /// company ID, FinancialYear, ReturnType and Quarter instead of selectedXmlId. This lets it
        /// run without a row being selected first.
        /// </summary>
        private void UpdateCompanyRecordByPeriod(string tableName)
        {
            bool b = false;
            string sql = string.Empty;
            try
            {
                classBLL = new Class_Main();
                if (Class_Util.Global_DBType == (int)DBTypes.Access)
                {
                    // The SET part matches UpdateCompanyRecord, and the condition part takes four
                    // session values in a fixed order, closed by a final resource string.
                    sql = StringResources.Get(40688)
                        + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40834) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(41026) + Class_Util.Global_CompID.ToString()
                        + StringResources.Get(41103) + SqlText(Class_Session.Current.company.FinancialYear)
                        + StringResources.Get(41132) + SqlText(Class_Session.Current.company.ReturnType)
                        + StringResources.Get(41169) + SqlText(Class_Session.Current.company.Quarter)
                        + StringResources.Get(23018);
                    b = classBLL.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.SQLServer)
                {
                    // This differs from the Access and SQLite text only in the resource before the
                    // company ID (41200 in place of 41026).
                    sql = StringResources.Get(40688)
                        + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40834) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(41200) + Class_Util.Global_CompID.ToString()
                        + StringResources.Get(41103) + SqlText(Class_Session.Current.company.FinancialYear)
                        + StringResources.Get(41132) + SqlText(Class_Session.Current.company.ReturnType)
                        + StringResources.Get(41169) + SqlText(Class_Session.Current.company.Quarter)
                        + StringResources.Get(23018);
                    b = classBLL.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }
                else if (Class_Util.Global_DBType == (int)DBTypes.Sqlite)
                {
                    // The text is again identical to the Access branch, and only the executor
                    // below changes.
                    sql = StringResources.Get(40688)
                        + Class_Session.Current.company.CompanyName.Replace(StringResources.Get(23018), StringResources.Get(25157))
                        + StringResources.Get(40783) + SqlText(Class_Session.Current.company.Remark1)
                        + StringResources.Get(40834) + DateTime.Now.ToString(StringResources.Get(40423))
                        + StringResources.Get(41026) + Class_Util.Global_CompID.ToString()
                        + StringResources.Get(41103) + SqlText(Class_Session.Current.company.FinancialYear)
                        + StringResources.Get(41132) + SqlText(Class_Session.Current.company.ReturnType)
                        + StringResources.Get(41169) + SqlText(Class_Session.Current.company.Quarter)
                        + StringResources.Get(23018);
                    Class_SQLite obj_SQLite = new Class_SQLite();
                    b = obj_SQLite.UpdateRecords(sql, tableName, Class_Util.DBRevisedMain);
                }

                // There is no check that any row matched. The message depends only on what
                // UpdateRecords returns.
                if (b)
                {
                    MessageBox.Show(StringResources.Get(40534));
                }
                else
                {
                    MessageBox.Show(StringResources.Get(40581));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringResources.Get(40581));
                // A third log tag (41277) marks failures from this method.
                Class_Util.CreateLog(ref ex, StringResources.Get(35928), StringResources.Get(41277));
            }
        }
    }
}

/*
 * Wraps remote data-access calls for the revised-return module, passing the company ID in
 * Class_Util.Global_CompID on every call except the PayrollMaster read. Save and max-value methods
 * catch exceptions, log them through Class_Util.CreateLog and return false or 0. GetData lets
 * exceptions reach the caller. Each call builds a fresh remote object, so no state is kept between
 * calls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;

namespace RevisedReturn.BLL
{
    class Class_BLL_Pay
    {
        /// <summary>
        /// Any count of -1 or more counts as success, so a statement affecting zero rows still
        /// returns true; only a negative count or an exception gives false.
        /// </summary>
        public Boolean SaveData(String strQuery, String DBName)
        {
            Boolean result = false;
            Int32 res = -1;
            DALC.GetRemotClassObject getRemotObj = null;
            getRemotObj = new DALC.GetRemotClassObject();
            try{
                res = getRemotObj.ExecuteNonQueryRevisedData(strQuery, Class_Util.Global_CompID);
                if (res > -1)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                Class_Util.CreateLog(ref ex, "Class_BLL", "SaveData");
            }
            return result;
        }

        /// <summary>
        /// Same success rule as the two-argument overload, with strCData also passed to the remote
        /// call.
        /// </summary>
        public Boolean SaveData(String strQuery,String strCData, String DBName)
        {
            Boolean result = false;
            Int32 res = -1;
            DALC.GetRemotClassObject getRemotObj = null;
            getRemotObj = new DALC.GetRemotClassObject();
            try
            {
                res = getRemotObj.ExecuteNonQueryRevisedData(strQuery, strCData,Class_Util.Global_CompID);
                if (res > -1)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                Class_Util.CreateLog(ref ex, "Class_BLL", "SaveData");
            }
            return result;
        }

        public DataSet GetData(String strQuery, String DBName)
        {
            DataSet dtable = new DataSet();
            DALC.GetRemotClassObject getRemotObj = null;
            getRemotObj = new DALC.GetRemotClassObject();
            // Only the exact, case-sensitive name "PayrollMaster" reads company data without a
            // company ID; every other name reads revised-return data.
            if (DBName == "PayrollMaster")
                dtable = getRemotObj.GetRRCompanyData(strQuery);
            else
                dtable = getRemotObj.GetRevisedReturnData(strQuery, Class_Util.Global_CompID);
            
            return dtable;
        }

        /// <summary>
        /// Returns the column's largest value, e.g. values 3, 7, 5 give 7; rejected names, an empty
        /// table or a failure give 0.
        /// </summary>
        public Double getMadID(String tblName, String ColumnName, String DBName)
        {
            double result = 0;
            try
            {
                // Both names are joined straight into the SQL text, so they are checked first.
                if (!IsSafeIdentifier(tblName) || !IsSafeIdentifier(ColumnName))
                {
                    return result;
                }
                string strQuery = string.Empty;
                strQuery = "select top 1 " + ColumnName + " from " + tblName + " order by " + ColumnName + " DESC";
                DALC.GetRemotClassObject getRemotObj = null;
                getRemotObj = new DALC.GetRemotClassObject();
                DataSet dtable = getRemotObj.GetRevisedReturnData(strQuery, Class_Util.Global_CompID);
                if (dtable.Tables[0].Rows.Count > 0)
                {
                    result = Class_Util.ConvertDouble(dtable.Tables[0].Rows[0][0].ToString());
                }
                
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "Class_BLL", "getMaxID");
            }
            return result;
        }

        /// <summary>
        /// Accepts only letters, digits, underscores, dots and square brackets, so "dbo.[Emp]"
        /// passes while "Emp;x" or a name with a space fails.
        /// </summary>
        private static Boolean IsSafeIdentifier(String name)
        {
            return !String.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[\w\.\[\]]+$");
        }
    }
}

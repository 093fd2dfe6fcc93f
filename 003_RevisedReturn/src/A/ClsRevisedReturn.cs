using System;
using System.Linq;
using System.Data;

namespace A
{
    /// <summary>
    /// Data access for revised returns: saves and loads return data through the remote data service
    /// and sums import or export figures, always scoped to RevisedReturn.Class_Util.Global_CompID.
    /// </summary>
    class ClsRevisedReturn
    {
        /// <summary>
        /// This is constructor
        /// </summary>
        public ClsRevisedReturn()
        {
            
        }

        /// <summary>
        /// To create the revised return on button save.
        /// </summary>
        /// <param name="SQLQuery">contain a insert and update statement</param>
        /// <param name="GRID_ID">an string datatype that contain a RRGrid</param>
        /// <returns></returns>
        public bool fnSaveRevisedReturn(string SQLQuery,string GRID_ID)
        {
            bool flag = false;
            int iResult = -1;
            DALC.GetRemotClassObject objDalObject = null;

            objDalObject = new DALC.GetRemotClassObject();
            try
            {
                // Any result above -1 counts as success, so a statement that affects zero rows
                // still returns true.
                iResult = objDalObject.ExecuteNonQueryRevisedData(SQLQuery, RevisedReturn.Class_Util.Global_CompID);
                if (iResult > -1)
                    flag = true;
                else
                    flag = false;
            }
            catch (Exception ex)
            {
                // Every exception is logged and turned into false, so the caller only learns that
                // the save failed, not why.
                flag = false;
                RevisedReturn.Class_Util.CreateLog(ref ex,"Revised_Return_ALC:Clsc1c1a2b1576934d36382b9731ff5a31f4:fnSaveRevisedReturn","Data_Access_Layer");
            }
            return flag;
        }

        /// <summary>
        /// To create the revised return on button save with parameter.
        /// </summary>
        /// <param name="SQLQuery">contain a insert and update statement</param>
        /// <param name="RRCol">For sorting perpouce</param>
        /// <param name="GRID_ID">an string datatype that contain a RRGrid</param>
        /// <returns></returns>
        public bool fnSaveRevisedReturn(string SQLQuery,string RRCol,string GRID_ID)
        {
            bool flag = false;
            int iResult = -1;
            DALC.GetRemotClassObject objDalObject = null;

            objDalObject = new DALC.GetRemotClassObject();
            try
            {
                // RRCol travels apart from the SQL text so the remote call can bind it as a value
                // instead of splicing it into the statement.
                iResult = objDalObject.ExecuteNonQueryRevisedData(SQLQuery,RRCol, RevisedReturn.Class_Util.Global_CompID);
                if (iResult > -1)
                    flag = true;
                else
                    flag = false;
            }
            catch (Exception ex)
            {
                flag = false;
                RevisedReturn.Class_Util.CreateLog(ref ex, "Revised_Return_ALC:Clsc1c1a2b1576934d36382b9731ff5a31f4:fnSaveRevisedReturn", "Data_Access_Layer");
            }
            return flag;
        }

        /// <summary>
        /// To get the revised return data.
        /// </summary>
        /// <param name="SQLQuery">contain a select statement</param>
        /// <param name="GRID_ID">an string datatype that contain a RRGrid</param>
        /// <returns></returns>
        public DataSet fnGetRevisedReturn(string SQLQuery, string GRID_ID)
        {
            DataSet objDataSet = new DataSet();
            DALC.GetRemotClassObject objDalObject = null;

            objDalObject = new DALC.GetRemotClassObject();
            // The exact string "FindCombo" selects the company lookup, which takes no company id;
            // every other grid id goes through the company-scoped call.
            if (GRID_ID == "FindCombo")
            {
                objDataSet = objDalObject.GetRRCompanyData(SQLQuery);
            }
            else
            {
                objDataSet = objDalObject.GetRevisedReturnData(SQLQuery, RevisedReturn.Class_Util.Global_CompID);
            }

            return objDataSet;
        }

        /// <summary>
        /// This method will return the sum of imports/ exports for table selected by the frontend user 
        /// </summary>
        /// <param name="KeyClm_Name">contains the table key name</param>
        /// <param name="eximPerod">contains the period column</param>
        /// <param name="GRID_ID">an string datatype that contain a RRGrid</param>
        /// <returns></returns>
        public double fnGetSumRRImportExport(string KeyClm_Name,string eximPerod,string GRID_ID)
        {
            double dSum = 0;
            try
            {
                string strQuery = string.Empty;

                // Both names are concatenated into the SQL below, so they are limited to letters,
                // digits, '_', '$' and '#'; null or empty is rejected, and the exception is caught
                // below, leaving the sum at 0.
                if (!IsPlainIdentifier(KeyClm_Name) || !IsPlainIdentifier(eximPerod))
                    throw new ArgumentException("Invalid table or column name.");
               
                // For example, KeyClm_Name "exp" and eximPerod "p1" give "select sum(p1) from
                // t_exp where p1_is_notion=0".
                strQuery = "select sum(" + eximPerod + ") from t_" + KeyClm_Name + " where " + eximPerod + "_is_notion=0";

                DALC.GetRemotClassObject clsDbRemt = null;
                clsDbRemt = new DALC.GetRemotClassObject();
                DataSet dsRevRet = clsDbRemt.GetRevisedReturnData(strQuery, RevisedReturn.Class_Util.Global_CompID);
                // With no row the sum stays 0; a SUM over no matching rows yields one row holding
                // DBNull, whose text is passed to ConvertDouble.
                if (dsRevRet.Tables[0].Rows.Count > 0)
                    dSum = RevisedReturn.Class_Util.ConvertDouble(dsRevRet.Tables[0].Rows[0][0].ToString());
                
            }
            catch (Exception ex)
            {
                RevisedReturn.Class_Util.CreateLog(ref ex, "Revised_Return_ALC:Clsc1c1a2b1576934d36382b9731ff5a31f4:fnSaveRevisedReturn", "Data_Access_Layer");
            }
            return dSum;
        }

        private static bool IsPlainIdentifier(string name)
        {
            // char.IsLetterOrDigit also accepts non-ASCII Unicode letters and digits, not only A-Z
            // and 0-9.
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#');
        }
    }// class
}

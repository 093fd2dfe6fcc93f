/*
 * Runs statements and queries against named databases through Class_MySQLHelper, choosing the
 * backend behaviour from Class_Util.Global_DBType. Each method creates its own helper, sets the
 * connection, does one piece of work and closes it, so no connection is shared between calls.
 * Statement runners log exceptions through Class_Util.CreateLog and report success as a Boolean,
 * while the query methods return DataSets or values taken from the first result table.
 * Ex_Capture_Table_Info ties the pieces together: it checks DBRevisedMain, prepares it when the
 * check fails, then queries it and runs a creation statement when that query yields no table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RevisedReturn
{
    class DacHelper2010
    {
        public DacHelper2010()
        {

        }

        #region Data

        /// Execute SQL to the specified database
        public Boolean Ex_Exec_SQL(string SQLQuery, string Database)
        {
            // rec is set to true only after ExecuteNonQuery returns without throwing.
            Boolean rec = false;
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            DBH.SetConnection(Database);
            try
            {
                // The affected-row count does not decide the result, so a statement touching zero
                // rows still returns true.
                int ExecuteID = DBH.ExecuteNonQuery(SQLQuery);
                // The success path closes with true; the catch closes with false.
                DBH.Close(true);
                rec = true;
            }
            catch (Exception Ex)
            {
                DBH.Close(false);
                // The exception is swallowed after logging, so callers only ever see false.
                rec = false;

                //Create Log File Error
                Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(24084));

            }
            return rec;
        }

        /// Execute SQL with a parameter value to the specified database
        public Boolean Ex_Exec_SQL(string SQLQuery, string Parameter, string Database)
        {
            // Same flow as the overload above, but Parameter is passed along with the statement to
            // ExecuteNonQuery.
            Boolean rec = false;
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            DBH.SetConnection(Database);
            try
            {
                DBH.ExecuteNonQuery(SQLQuery, Parameter);
                DBH.Close(true);
                rec = true;
            }
            catch (Exception Ex)
            {
                DBH.Close(false);
                rec = false;

                //Create Log File Error
                Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(24084));

            }
            return rec;
        }

        /// Check Database is Exist or Not
        public Boolean Ex_Check_Db_Exist(string DbName, string Class_Name)
        {
            // The lookup always runs against Class_Util.DBMain, whatever database is being asked
            // about.
            Boolean rec = false;
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            DataSet DS = null;
            DBH.SetConnection(Class_Util.DBMain);
            // DbName is placed between two decoded fragments of the query text.
            string StrSQL = StringTable.Decode(165945) + DbName + StringTable.Decode(166024);
            DS = DBH.ExecuteDataset(StrSQL);
            DBH.Close(true);
            // One or more returned rows means true. Nothing here is wrapped in try, so query
            // errors reach the caller.
            if (DS.Tables[0].Rows.Count > 0)
            {                
                rec = true;
            }
            return rec;
        }

        /// <summary>
        /// Reads from DBMain and returns the first-column value of the last row whose first column
        /// is not empty. For rows "a", "", "b" it returns "b". With no such row it returns "".
        /// </summary>
        public string Ex_Check_User_On_System()
        {
            string StrUser = "";
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            DataSet DS = null;
            DBH.SetConnection(Class_Util.DBMain);
            string StrSQL = StringTable.Decode(166063);
            DS = DBH.ExecuteDataset(StrSQL);
            DBH.Close(true);
            if (DS.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    if (DR[0].ToString() != "")
                    {
                        StrUser = DR[0].ToString();
                    }
                }
            }
            return StrUser;
        }

        /// Get Computer Name which uses DataBase
        public string Ex_Check_SB_Used_Db(string Database)
        {
            string StrUser = "";
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            // Progress entries are logged before connecting, after connecting and after the query,
            // so a log shows which step was reached.
            Class_Util.CreateLog(StringTable.Decode(166116), StringTable.Decode(41315));
            DataSet DS = null;
            DBH.SetConnection(Database);
            Class_Util.CreateLog(StringTable.Decode(166169), StringTable.Decode(41315));
            string StrSQL = StringTable.Decode(166182);
            DS = DBH.ExecuteDataset(StrSQL);
            Class_Util.CreateLog(StringTable.Decode(166366), StringTable.Decode(41315));
            DBH.Close(true);
            if (DS.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    if (DR[0].ToString() != "")
                    {
                        // Every non-empty value is followed by a decoded separator. For rows
                        // "PC1", "", "PC2" this builds PC1, separator, PC2, separator.
                        StrUser += DR[0].ToString() + StringTable.Decode(24943);
                    }
                }
                if (StrUser.Length > 0)
                {
                    // Drops the final character of the joined text, trimming the end of the last
                    // separator appended.
                    StrUser = StrUser.Substring(0, (StrUser.Length - 1));
                }
            }
            return StrUser;
        }

        /// <summary>
        /// Runs SqlCmd unchanged and returns the DataSet. Unlike Ex_Exec_SQL, it has no catch, so
        /// errors reach the caller.
        /// </summary>
        public DataSet Ex_SqlCommand(string SqlCmd, string Database)
        {
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            DBH.SetConnection(Database);
            string strSQL = SqlCmd;
            DataSet DS = DBH.ExecuteDataset(strSQL);
            DBH.Close(true);
            return DS;
        }
        #endregion

        #region Check data

        /// Capture Table Name of the database
        public void Ex_Capture_Table_Info()
        {
            string TableName = string.Empty;
            try {
                //Repeat until DBRevisedMain exists, creating it when missing; stop if it cannot be created
                while (true)
                {
                    // Once the check passes, a decoded query runs against DBRevisedMain, and the
                    // loop always ends at the break below.
                    if (Check_DBRevisedMain_Exists_Status())
                    {
                        Class_MySQLHelper DBM = new Class_MySQLHelper();
                        TableName = StringTable.Decode(166379);
                        DataSet TBDs = new DataSet();
                        DBM.SetConnection(Class_Util.DBRevisedMain);
                        TBDs = DBM.ExecuteDataset(TableName);
                        DBM.Close(true);
                        // No result table from the query means the creation statement for the
                        // current backend is needed.
                        if (TBDs.Tables.Count < 1)
                        {
                            if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_FILE)
                            { TableName = StringTable.Decode(166468); }
                            else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_MYSQL)
                            { TableName = StringTable.Decode(167140) + ((Class_Util.Glb_IsMyISAM) ? StringTable.Decode(4386) : StringTable.Decode(4373)) ?? ""; }
                            // The Boolean result is ignored here; a failure is only logged inside
                            // Ex_Exec_SQL.
                            Ex_Exec_SQL(TableName, Class_Util.DBRevisedMain);
                        }
                        break;
                    }
                    // Reached only when the DBRevisedMain check failed on this pass.
                    if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_FILE)
                    {
                        // Copies the file whose presence Check_DBMain_Exists_Status tests onto the
                        // path Check_DBRevisedMain_Exists_Status tests, but only when the target
                        // is missing. The next pass then finds it.
                        if (!System.IO.File.Exists(Application.StartupPath + StringTable.Decode(167910)))
                        {
                            System.IO.File.Copy(Application.StartupPath + StringTable.Decode(167949), Application.StartupPath + StringTable.Decode(167910));
                        }
                        // For every row of the schema, column index 2 is joined to a decoded
                        // prefix and run as a separate statement against DBRevisedMain.
                        DataSet TablesDs = Ex_Get_DataFromDBRevisedMain(Class_Util.DBRevisedMain);
                        foreach (DataRow DR in TablesDs.Tables[0].Rows)
                        {
                            TableName = StringTable.Decode(167974) + DR[2].ToString();
                            Ex_Exec_SQL(TableName, Class_Util.DBRevisedMain);
                        }
                    }
                    else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_MYSQL)
                    {
                        TableName = StringTable.Decode(167997);
                        // A successful statement on DBMain sends the loop back to repeat the
                        // check. A failed one ends the loop so it cannot repeat the same failure.
                        if (!Ex_Exec_SQL(TableName, Class_Util.DBMain))
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Any other type value ends the loop. TYPE_SQLITE never gets here, because
                        // the check reports true for it.
                        break;
                    }
                }

            }
            catch (Exception Ex)
            {
                // Any exception inside the loop is logged and the method returns normally.
                Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(168060));
            }
        }

        /// <summary>
        /// For TYPE_FILE it tests for a file under the startup path. For TYPE_SQLITE and TYPE_MYSQL
        /// it reports true when SetConnection does not throw. Any other type gives false.
        /// </summary>
        private Boolean Check_DBMain_Exists_Status()
        {
            bool rec = false;
            if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_FILE)
            {
                if (System.IO.File.Exists(Application.StartupPath + StringTable.Decode(167949)))
                {
                    rec = true;
                }
            }
            else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_SQLITE)
            {
                Class_MySQLHelper DBmain = new Class_MySQLHelper();
                try
                {
                    DBmain.SetConnection(Class_Util.DBMain);
                    // rec is set before Close, so an exception from Close still resets it to false
                    // in the catch.
                    rec = true;
                    DBmain.Close(true);
                }
                catch (Exception Ex)
                {
                    Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(168220));
                    rec = false;
                }
            }
            else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_MYSQL)
            {
                Class_MySQLHelper DBmain = new Class_MySQLHelper();
                try
                {
                    DBmain.SetConnection(Class_Util.DBMain);
                    rec = true;
                    DBmain.Close(true);
                }
                catch (Exception Ex)
                {
                    Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(168220));
                    rec = false;
                }
            }
            return rec;
        }

        /// <summary>
        /// Mirrors Check_DBMain_Exists_Status for DBRevisedMain, except that TYPE_SQLITE is
        /// reported as present without any connection attempt.
        /// </summary>
        private Boolean Check_DBRevisedMain_Exists_Status()
        {
            Boolean rec = false;
            if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_FILE)
            {
                if (System.IO.File.Exists(Application.StartupPath + StringTable.Decode(167910)))
                {
                    rec = true;
                }
            }
            else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_MYSQL)
            {
                Class_MySQLHelper DBR = new Class_MySQLHelper();
                try
                {
                    DBR.SetConnection(Class_Util.DBRevisedMain);
                    rec = true;
                    DBR.Close(true);
                }
                catch (Exception Ex)
                {
                    Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(168257));
                    rec = false;
                }
            }
            else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_SQLITE)
            {
                rec = true;
            }
            return rec;
        }

        /// Get Value from Database on type of result is boolean
        public double Ex_Info_For_Bool(string tableName, string field, string Database)
        {
            // Stays 0 when no row comes back or any step throws.
            double rec = 0;
            try
            {
                string SQlStr = string.Empty;
                Class_MySQLHelper DBL = new Class_MySQLHelper();
                if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_FILE)
                {
                    // TYPE_FILE and TYPE_SQLITE build identical text. TYPE_MYSQL differs only in
                    // the final fragment. Each version places field, tableName and field again
                    // between decoded fragments.
                    SQlStr = StringTable.Decode(168087) + field + StringTable.Decode(168114) + tableName + StringTable.Decode(168127) + field + StringTable.Decode(168148);
                }
                else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_MYSQL)
                {
                    SQlStr = StringTable.Decode(168159) + field + StringTable.Decode(168114) + tableName + StringTable.Decode(168127) + field + StringTable.Decode(168174);
                }
                else if (Class_Util.Global_DBType == (int)DB_TYPE.TYPE_SQLITE)
                {
                    SQlStr = StringTable.Decode(168087) + field + StringTable.Decode(168114) + tableName + StringTable.Decode(168127) + field + StringTable.Decode(168148);
                }
                DBL.SetConnection(Database);
                DataSet DS = DBL.ExecuteDataset(SQlStr);
                DBL.Close(true);
                if (DS.Tables[0].Rows.Count > 0)
                {
                    // Only the first column of the first row is used, converted through
                    // Class_Util.ConvertDouble.
                    rec = Class_Util.ConvertDouble(DS.Tables[0].Rows[0][0].ToString());
                }
            }
            catch (Exception Ex)
            {
                // Errors are logged rather than thrown, so callers cannot tell a failure from a
                // stored 0.
                Class_Util.CreateLog(ref Ex, StringTable.Decode(165926), StringTable.Decode(168203));
            }
            return rec;
        }
        #endregion

        #region private Function
        /// Get the table schema of the specified database
        public DataSet Ex_Get_DataFromDBRevisedMain(string Database)
        {
            // Returns the helper's table schema. Ex_Capture_Table_Info reads column index 2 of its
            // first table as the table name.
            Class_MySQLHelper DBH = new Class_MySQLHelper();
            DBH.SetConnection(Database);
            DataSet ds = DBH.GetTableSchema();
            DBH.Close(true);
            return ds;
        }
        #endregion
    }
}

/*
 * Runs SQL against one of three ADO.NET providers, picked by the integer dbtype: 0 for an OLE DB
 * Jet file database, 1 for MySQL and 2 for SQL Server. Each provider has its own connection,
 * transaction, command and adapter fields, and every call on an instance reads them. FnBeginTran
 * must come first: it opens the connection and starts a transaction. The query and execute methods
 * then attach each command to that open connection and transaction. FnEndTran then commits or
 * rolls back and closes the connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Forms;


namespace A
{
    class Uni_Class
    {
        //Use for OLEDB Connection Start
        OleDbConnection oledbconn;
        OleDbCommand oledbcmd;
        OleDbDataAdapter oledbda;
        OleDbTransaction oledbtran;
        //Use for OLEDB Connection End

        //Use for MySQL Connection Start
        MySqlConnection mysqlconn;
        MySqlCommand mysqlcmd;
        MySqlDataAdapter mysqlda;
        MySqlTransaction mysqltran;
        //Use for MySQL Connection End

        //Use for SQL Connection Start
        SqlConnection sqlconn;
        SqlCommand sqlcmd;
        SqlDataAdapter sqlda;
        SqlTransaction sqltran;
        //Use for SQL Connection End

        string cmddata;
        /// <summary>
        /// Selects the provider branch in every method: 0 is OLE DB, 1 is MySQL, 2 is SQL Server.
        /// Any other value makes most methods do nothing, and fnCommand falls through to SQL
        /// Server.
        /// </summary>
        int dbtype=0;
        public Uni_Class()
        {
            // The value is copied once, so a later change to Global_DBType does not affect an
            // instance that already exists.
            dbtype = RevisedReturn.Class_Util.Global_DBType;
        }

        /// <summary>
        /// Builds a provider-specific connection string around the database name. For dbtype 0 the
        /// name is a file under the program folder, and for MySQL or SQL Server it is the database
        /// on Class_Util.ServerName.
        /// </summary>
        public string FnCreateConnectionStr(string DBname)
        {
            string maindb = "";
            if (dbtype == 0)
            {
                // No separator is added, so DBFolder must supply its own: StartupPath "C:\App",
                // DBFolder "\Data\" and DBname "x.mdb" give "C:\App\Data\x.mdb".
                cmddata = Application.StartupPath + Class_Variables.DBFolder + DBname;
                maindb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + cmddata + "";
            }
            else if (dbtype == 1)
            {
                try
                {
                    maindb = "";
                    // Zero dates are accepted and converted rather than raising errors, and both
                    // command and connection timeouts are 120 seconds.
                    maindb = "Server=" + RevisedReturn.Class_Util.ServerName + ";port=" + RevisedReturn.Class_Util.Port + ";Database=" + DBname + ";User Id=root;Password=<DB_PASSWORD>;allow zero datetime = true;Convert Zero Datetime = true;default command timeout=120;Connection Timeout=120";
                }
                catch (Exception ex)
                {
                    DialogResult dr = MessageBox.Show(ex.ToString());
                }
            }
            else if (dbtype == 2)
            {
                maindb = "";
                maindb = "Server=" + RevisedReturn.Class_Util.ServerName + ";Database=" + DBname + ";User Id=app_user;Password=<DB_PASSWORD>;Connection Timeout=120";
            }
            // An unmatched dbtype returns an empty string.
            return maindb;
        }

        /// <summary>
        /// The argument is a database name, passed through FnCreateConnectionStr, not a full
        /// connection string. Each call replaces the stored connection and transaction for the
        /// active provider.
        /// </summary>
        public void FnBeginTran(string ConnectionStr)
        {
            if (dbtype == 0)
            {
                oledbconn = new OleDbConnection(FnCreateConnectionStr(ConnectionStr));
                oledbconn.Open();
                oledbtran = oledbconn.BeginTransaction();
            }
            else if (dbtype == 1)
            {
                mysqlconn = new MySqlConnection(FnCreateConnectionStr(ConnectionStr));
                mysqlconn.Open();
                mysqltran = mysqlconn.BeginTransaction();
            }
            else if (dbtype == 2)
            {
                sqlconn = new SqlConnection(FnCreateConnectionStr(ConnectionStr));
                sqlconn.Open();
                sqltran = sqlconn.BeginTransaction();
            }
        }
        /// <summary>
        /// Reads the fields FnBeginTran set, so calling it first fails on an unset connection.
        /// Commit true commits, false rolls back; the connection is closed in both cases.
        /// </summary>
        public void FnEndTran(bool Commit)
        {
            if (dbtype == 0)
            {
                // If the connection is no longer open, neither commit nor rollback runs and Close
                // is not called.
                if (oledbconn.State == ConnectionState.Open)
                {
                    if (Commit)
                        oledbtran.Commit();
                    else
                        oledbtran.Rollback();
                    oledbconn.Close();
                }
            }
            else if (dbtype == 1)
            {
                if (mysqlconn.State == ConnectionState.Open)
                {
                    if (Commit)
                        mysqltran.Commit();
                    else
                        mysqltran.Rollback();
                    mysqlconn.Close();
                }
            }
            else if (dbtype == 2)
            {
                if (sqlconn.State == ConnectionState.Open)
                {
                    if (Commit)
                        sqltran.Commit();
                    else
                        sqltran.Rollback();
                    sqlconn.Close();
                }
            }
        }
        /// <summary>
        /// Runs the text unparameterised inside the current transaction. Failures are logged, not
        /// thrown, so callers get null or a DataSet that may be empty.
        /// </summary>
        public DataSet fnGetDataSet(string cmdtextstr)
        {
            DataSet ds = null;
            try
            {
                if (dbtype == 0)
                {
                    oledbcmd = new OleDbCommand();
                    oledbcmd.Connection = oledbconn;
                    oledbcmd.Transaction = oledbtran;
                    oledbcmd.CommandType = CommandType.Text;
                    oledbcmd.CommandText = cmdtextstr;
                    oledbda = new OleDbDataAdapter(oledbcmd);
                    ds = new DataSet();
                    // Fill adds one table per result set returned; the row count it returns is not
                    // used.
                    int ErrValue = oledbda.Fill(ds);
                }
                else if (dbtype == 1)
                {
                    
                        mysqlcmd = new MySqlCommand();
                        mysqlcmd.Connection = mysqlconn;
                        mysqlcmd.Transaction = mysqltran;
                        mysqlcmd.CommandType = CommandType.Text;
                        mysqlcmd.CommandText = cmdtextstr;
                        mysqlda = new MySqlDataAdapter(mysqlcmd);
                        ds = new DataSet();
                        int ErrValue = mysqlda.Fill(ds);
                    
                }
                else if (dbtype == 2)
                {
                    sqlcmd = new SqlCommand();
                    sqlcmd.Connection = sqlconn;
                    sqlcmd.Transaction = sqltran;
                    sqlcmd.CommandType = CommandType.Text;
                    sqlcmd.CommandText = cmdtextstr;
                    sqlda = new SqlDataAdapter(sqlcmd);
                    ds = new DataSet();
                    int ErrValue = sqlda.Fill(ds);
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged here, so the caller sees no error beyond the
                // returned value.
                RevisedReturn.Class_Util.CreateLog(ref ex, Class_Variables.LogType.ERROR, Class_Variables.LogFile);
            }
            return ds;
        }
        /// <summary>
        /// Returns the affected-row count from the provider, or 0 for an unmatched dbtype. Unlike
        /// fnGetDataSet, exceptions are not caught and reach the caller.
        /// </summary>
        public int fnExecuteNonQuery(string cmdtextstr)
        {
            int cnt = 0;
            if (dbtype == 0)
            {
                oledbcmd = new OleDbCommand();
                oledbcmd.Connection = oledbconn;
                oledbcmd.Transaction = oledbtran;
                oledbcmd.CommandType = CommandType.Text;
                oledbcmd.CommandText = cmdtextstr;
                cnt = oledbcmd.ExecuteNonQuery();
            }
            else if (dbtype == 1)
            {
                mysqlcmd = new MySqlCommand();
                mysqlcmd.Connection = mysqlconn;
                mysqlcmd.Transaction = mysqltran;
                mysqlcmd.CommandType = CommandType.Text;
                mysqlcmd.CommandText = cmdtextstr;
                cnt = mysqlcmd.ExecuteNonQuery();

            
            }
            else if (dbtype == 2)
            {
                sqlcmd = new SqlCommand();
                sqlcmd.Connection = sqlconn;
                sqlcmd.Transaction = sqltran;
                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = cmdtextstr;
                cnt = sqlcmd.ExecuteNonQuery();
            }
            return cnt;
        }
        /// <summary>
        /// Exactly one value is bound, to @p0 as fnExecuteNonQuery(string, object[]) binds its first
        /// value. OLE DB binds "?" by position, not by name.
        /// </summary>
        public int fnExecuteNonQuery(string cmdtextstr, string cmdvalue)
        {
            int cnt = 0;
            if (dbtype == 0)
            {
                oledbcmd = new OleDbCommand();
                oledbcmd.Connection = oledbconn;
                oledbcmd.Transaction = oledbtran;
                oledbcmd.CommandType = CommandType.Text;
                oledbcmd.CommandText = cmdtextstr;
                OleDbParameter prm2 = oledbcmd.Parameters.AddWithValue(@"?", cmdvalue);
                cnt = oledbcmd.ExecuteNonQuery();
            }
            else if (dbtype == 1)
            {
                mysqlcmd = new MySqlCommand();
                mysqlcmd.Connection = mysqlconn;
                mysqlcmd.Transaction = mysqltran;
                mysqlcmd.CommandType = CommandType.Text;
                mysqlcmd.CommandText = cmdtextstr;
                mysqlcmd.Parameters.AddWithValue(@"@p0", (object)cmdvalue);
                cnt = mysqlcmd.ExecuteNonQuery();
            }
            else if (dbtype == 2)
            {
                sqlcmd = new SqlCommand();
                sqlcmd.Connection = sqlconn;
                sqlcmd.Transaction = sqltran;
                sqlcmd.CommandType = CommandType.Text;
                sqlcmd.CommandText = cmdtextstr;
                SqlParameter prm2 = sqlcmd.Parameters.AddWithValue(@"@p0", (object)cmdvalue);
                cnt = sqlcmd.ExecuteNonQuery();
            }
            return cnt;
        }
        /// <summary>
        /// Binds the values in order to @p0, @p1, ... (OLE DB binds them by position).
        /// </summary>
        public int fnExecuteNonQuery(string cmdtextstr, object[] values)
        {
            // Exceptions from fnCommand or ExecuteNonQuery propagate, since nothing here catches
            // them.
            return fnCommand(cmdtextstr, values).ExecuteNonQuery();
        }

        /// <summary>A query with its values bound as fnExecuteNonQuery(string, object[]) binds them.</summary>
        public DataSet fnGetDataSet(string cmdtextstr, object[] values)
        {
            DataSet ds = new DataSet();
            DataTable table = new DataTable();
            // The reader is disposed before the table is added. The result always holds exactly
            // one table, filled from the reader, and exceptions are not caught.
            using (System.Data.Common.DbDataReader reader = fnCommand(cmdtextstr, values).ExecuteReader())
                table.Load(reader);
            ds.Tables.Add(table);
            return ds;
        }

        System.Data.Common.DbCommand fnCommand(string cmdtextstr, object[] values)
        {
            System.Data.Common.DbCommand cmd;
            if (dbtype == 0) cmd = new OleDbCommand(cmdtextstr, oledbconn, oledbtran);
            else if (dbtype == 1) cmd = new MySqlCommand(cmdtextstr, mysqlconn, mysqltran);
            else cmd = new SqlCommand(cmdtextstr, sqlconn, sqltran);
            // An empty array adds no parameters; a null array throws when Length is read.
            for (int i = 0; i < values.Length; i++)
            {
                System.Data.Common.DbParameter prm = cmd.CreateParameter();
                // OLE DB ignores these names and matches "?" placeholders by order, so the number
                // and order of placeholders must match the array.
                prm.ParameterName = "@p" + i;
                prm.Value = values[i];
                cmd.Parameters.Add(prm);
            }
            return cmd;
        }
        /// <summary>
        /// Takes no SQL: lists the user tables of the open database. The provider decides which
        /// columns the returned table has.
        /// </summary>
        public DataSet fnGetDataSet()
        {
            DataSet ds = null;
            try
            {
                if (dbtype == 0)
                {
                    oledbcmd = new OleDbCommand();
                    oledbcmd.Connection = oledbconn;
                    oledbcmd.Transaction = oledbtran;
                    oledbcmd.CommandType = CommandType.Text;
                    oledbda = new OleDbDataAdapter(oledbcmd);
                    ds = new DataSet();
                    // The fourth restriction is the table type, so "TABLE" leaves out views and
                    // system tables; the schema table carries TABLE_NAME among other columns.
                    ds.Tables.Add(oledbconn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, "TABLE" }));
                }
                else if (dbtype == 1)
                {
                    mysqlcmd = new MySqlCommand();
                    mysqlcmd.Connection = mysqlconn;
                    mysqlcmd.Transaction = mysqltran;
                    mysqlcmd.CommandType = CommandType.Text;
                    // MySQL names the single result column after the database ("Tables_in_" plus
                    // its name), not TABLE_NAME.
                    mysqlcmd.CommandText = "show tables;";
                    mysqlda = new MySqlDataAdapter(mysqlcmd);
                    ds = new DataSet();
                    int ErrValue = mysqlda.Fill(ds);
                }
                else if (dbtype == 2)
                {
                    sqlcmd = new SqlCommand();
                    sqlcmd.Connection = sqlconn;
                    sqlcmd.Transaction = sqltran;
                    sqlcmd.CommandType = CommandType.Text;
                    // Only base tables are returned, so views are excluded, as in the OLE DB
                    // branch.
                    sqlcmd.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE';";
                    sqlda = new SqlDataAdapter(sqlcmd);
                    ds = new DataSet();
                    int ErrValue = sqlda.Fill(ds);
                }
            }
            catch (Exception ex)
            {
                RevisedReturn.Class_Util.CreateLog(ref ex, Class_Variables.LogType.ERROR, Class_Variables.LogFile);
            }
            // Null when dbtype matches no branch or an exception comes before the DataSet is
            // created.
            return ds;
        }
    }
}

/*
 * Runs caller-supplied SQL text against OleDb, MySQL or SQL Server, choosing the provider from the
 * iDBType field. Each method builds a fresh command on that provider's stored connection and
 * transaction fields. It then fills a new DataSet, executes a non-query that returns a row count,
 * or lists the database's base tables. The connection fields are never opened, closed or assigned
 * here, so they must be set up before any call. fnGetdataset and fnGetSchema catch and log errors
 * and may return null, while both fnExecuteNonQuery overloads let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

///<summary>
///--This is a Executions Class and is used for Executing Insert And Update Queries.
///</summary>
namespace A
{
    class ClsDbExecution
    {
        //OleDb
        private OleDbConnection oleConn;
        private OleDbCommand oleCmd;
        private OleDbDataAdapter oleAdapter;
        /// <summary>
        /// Copied onto every OleDb command this class builds; when it is null the command runs
        /// outside any transaction.
        /// </summary>
        private OleDbTransaction oleTrans;

        //Mysql
        private MySqlConnection mySqlConn;
        private MySqlCommand mySqlCmd;
        private MySqlDataAdapter mySqlAdapter;
        private MySqlTransaction mySqlTrans;

        //Sql
        private SqlConnection sqlConn;
        private SqlCommand sqlCmd;
        private SqlDataAdapter sqlAdapter;
        private SqlTransaction sqlTrans;

        private string strConnection;
        /// <summary>
        /// Selects the branch in every method: 0 is OleDb, 1 is MySQL, 2 is SQL Server, and any
        /// other value runs no branch. It starts at 0, so the OleDb path runs unless the value is
        /// changed.
        /// </summary>
        private int iDBType = 0;

        public ClsDbExecution()
        {
            
        }

        /// <summary>
        /// To Get data from Different Data Base
        /// According to Parameter Passed
        /// </summary>
        /// <param name="SQLQuery">string SQLQuery</param>
        /// <param name="DBDefinedIN">Database identifier</param>
        /// <returns>DataSet</returns>
        public DataSet fnGetdataset(string SQLQuery, int DBDefinedIN)
        {
            // Stays null if no branch runs or an exception is thrown before a DataSet is created,
            // so callers must check for null.
            DataSet dsTemp = null;
            try
            {
                if (iDBType == 0)
                {
                    
                    //And Creatre a OleDbCommand Object To Hold The birdCommand
                    this.oleCmd = new OleDbCommand();
                    
                    //Intilialsze The birdCommand
                    this.oleCmd.Connection = this.oleConn;
                    // A command on a connection that has an open local transaction must carry that
                    // transaction, so the stored one is attached before execution.
                    this.oleCmd.Transaction = this.oleTrans;

                    this.oleCmd.CommandType = CommandType.Text;
                    this.oleCmd.CommandText = SQLQuery;
                    this.oleAdapter = new OleDbDataAdapter(this.oleCmd);
                    dsTemp = new DataSet();
                    
                    // Fill adds one table per result set, so a query holding two SELECT statements
                    // yields Tables[0] and Tables[1].
                    int iRowCount = this.oleAdapter.Fill(dsTemp);
                }
                else if (iDBType == 1)
                {
                    this.mySqlCmd = new MySqlCommand();
                    this.mySqlCmd.Connection = this.mySqlConn;
                    this.mySqlCmd.Transaction = this.mySqlTrans;
                    this.mySqlCmd.CommandType = CommandType.Text;
                    this.mySqlCmd.CommandText = SQLQuery;
                    this.mySqlAdapter = new MySqlDataAdapter(this.mySqlCmd);
                    dsTemp = new DataSet();
                    int iRowCount = this.mySqlAdapter.Fill(dsTemp);
                }
                else if (iDBType == 2)
                {
                    this.sqlCmd = new SqlCommand();
                    this.sqlCmd.Connection = this.sqlConn;
                    this.sqlCmd.Transaction = this.sqlTrans;
                    this.sqlCmd.CommandType = CommandType.Text;
                    this.sqlCmd.CommandText = SQLQuery;
                    this.sqlAdapter = new SqlDataAdapter(this.sqlCmd);
                    dsTemp = new DataSet();
                    int iRowCount = this.sqlAdapter.Fill(dsTemp);
                }
            }
            catch (Exception excpCol)
            {
                // Errors are logged and swallowed. If Fill fails after the DataSet was created,
                // the caller gets an empty or partly filled DataSet instead of null.
                RevisedReturn.Class_Util.CreateLog(ref excpCol, "Revised_Return_ALC:Clsc1c1a2b1576934d36382b9731ff5a31f4:fnGetdataset", "Data_Access_Layer");
            }
            return dsTemp;
        }// fnGetdataset

        /// <summary>
        /// To Execute insert, update, delete
        /// </summary>
        /// <param name="SQLQuery"></param>
        /// <param name="DBDefinedIN">Database identifier</param>
        /// <returns></returns>
        public int fnExecuteNonQuery(string SQLQuery, int DBDefinedIN)
        {
            // Returns 0 when iDBType matches no branch. Unlike the read methods, nothing here
            // catches exceptions, so provider errors reach the caller.
            int iRowCount = 0;


             if(iDBType == 0)
             {

                 //And Creatre a OleDbCommand Object To Hold The birdCommand
                 this.oleCmd = new OleDbCommand();
                 //Intilialsze The birdCommand
                 this.oleCmd.Connection = this.oleConn;
                 this.oleCmd.Transaction = this.oleTrans;
                 this.oleCmd.CommandType = CommandType.Text;
                 this.oleCmd.CommandText = SQLQuery;
                 // Returns the number of rows affected, so an UPDATE whose WHERE clause matches
                 // nothing yields 0.
                 iRowCount = this.oleCmd.ExecuteNonQuery();
             }
             else if (iDBType == 1)
             {
                 this.mySqlCmd = new MySqlCommand();
                 this.mySqlCmd.Connection = this.mySqlConn;
                 this.mySqlCmd.Transaction = this.mySqlTrans;
                 this.mySqlCmd.CommandType = CommandType.Text;
                 this.mySqlCmd.CommandText = SQLQuery;
                 iRowCount = this.mySqlCmd.ExecuteNonQuery();
             }
             else if (iDBType == 2)
             {
                 this.sqlCmd = new SqlCommand();
                 this.sqlCmd.Connection = this.sqlConn;
                 this.sqlCmd.Transaction = this.sqlTrans;
                 this.sqlCmd.CommandType = CommandType.Text;
                 this.sqlCmd.CommandText = SQLQuery;
                 iRowCount = this.sqlCmd.ExecuteNonQuery();
             }

             
            
            return iRowCount;
        }// fnExecuteNonQuery

        /// <summary>
        /// To Execute insert, update, delete Using Paramitized Queries
        /// </summary>
        /// <param name="SQLQuery"></param>
        /// <param name="PlantCharID">value of the RR_Col parameter</param>
        /// <param name="DBDefinedIN">Database identifier</param>
        /// <returns></returns>
        public int fnExecuteNonQuery(string SQLQuery, string PlantCharID, int DBDefinedIN)
        {
            // Follows the same flow as the overload above, but binds one parameter named @RR_Col
            // that carries PlantCharID.
            int iRowCount = 0;



            if (iDBType == 0)
            {

                //And Creatre a OleDbCommand Object To Hold The birdCommand
                this.oleCmd = new OleDbCommand();
                //Intilialsze The birdCommand
                this.oleCmd.Connection = this.oleConn;
                this.oleCmd.Transaction = this.oleTrans;
                this.oleCmd.CommandType = CommandType.Text;
                this.oleCmd.CommandText = SQLQuery;
                // OleDb binds parameters by position rather than by name, so this value fills the
                // first ? placeholder in SQLQuery, whatever name it has there.
                OleDbParameter revParam = this.oleCmd.Parameters.AddWithValue("@RR_Col", PlantCharID);
                iRowCount = this.oleCmd.ExecuteNonQuery();
            }
            else if (iDBType == 1)
            {
                this.mySqlCmd = new MySqlCommand();
                this.mySqlCmd.Connection = this.mySqlConn;
                this.mySqlCmd.Transaction = this.mySqlTrans;
                this.mySqlCmd.CommandType = CommandType.Text;
                this.mySqlCmd.CommandText = SQLQuery;
                // MySQL binds by name, so SQLQuery must reference @RR_Col with exactly this
                // spelling for the value to be used.
                this.mySqlCmd.Parameters.AddWithValue("@RR_Col", (object)PlantCharID);
                iRowCount = this.mySqlCmd.ExecuteNonQuery();
            }
            else if (iDBType == 2)
            {
                this.sqlCmd = new SqlCommand();
                this.sqlCmd.Connection = this.sqlConn;
                this.sqlCmd.Transaction = this.sqlTrans;
                this.sqlCmd.CommandType = CommandType.Text;
                this.sqlCmd.CommandText = SQLQuery;
                // SqlClient also binds by name, so the statement text must contain @RR_Col; the
                // parameter type is inferred from the string value.
                this.sqlCmd.Parameters.Add("@RR_Col", (object)PlantCharID);
                iRowCount = this.sqlCmd.ExecuteNonQuery();
            }



            return iRowCount;
        }// fnExecuteNonQuery

        /// <summary>
        /// To Get Schema Of Revised Return Please Refer To Data Dictionary
        /// </summary>
        /// <param name="DBDefinedIN">Database identifier</param>
        /// <returns></returns>
        public DataSet fnGetSchema(int DBDefinedIN)
        {
            // Returns one table that describes the database's base tables for the selected
            // provider. It returns null when no branch runs or when setup fails before the DataSet
            // exists.
            DataSet dsTemp = null;
            try
            {
                if (iDBType == 0)
                {

                    //And Creatre a OleDbCommand Object To Hold The birdCommand
                    this.oleCmd = new OleDbCommand();

                    //Intilialsze The birdCommand
                    this.oleCmd.Connection = this.oleConn;
                    this.oleCmd.Transaction = this.oleTrans;
                    this.oleCmd.CommandType = CommandType.Text;
                    this.oleAdapter = new OleDbDataAdapter(this.oleCmd);
                    dsTemp = new DataSet();
                    // The restriction array maps to catalog, schema, table name and table type.
                    // Only the fourth is set to TABLE, so every user table is listed, while views
                    // and system tables are left out.
                    dsTemp.Tables.Add(this.oleConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }));
                }
                else if (iDBType == 1)
                {
                    this.mySqlCmd = new MySqlCommand();
                    this.mySqlCmd.Connection = this.mySqlConn;
                    this.mySqlCmd.Transaction = this.mySqlTrans;
                    this.mySqlCmd.CommandType = CommandType.Text;
                    // SHOW TABLE STATUS returns one row per table, with the table's name in the
                    // Name column.
                    this.mySqlCmd.CommandText = "show table status;";
                    this.mySqlAdapter = new MySqlDataAdapter(this.mySqlCmd);
                    dsTemp = new DataSet();
                    int iRowCount = this.mySqlAdapter.Fill(dsTemp);
                }
                else if (iDBType == 2)
                {
                    this.sqlCmd = new SqlCommand();
                    this.sqlCmd.Connection = this.sqlConn;
                    this.sqlCmd.Transaction = this.sqlTrans;
                    this.sqlCmd.CommandType = CommandType.Text;
                    // TABLE_NAME is aliased to Name so that SQL Server results expose the same
                    // Name column as the MySQL branch. For example, a table Orders appears as a
                    // row with Name = Orders, followed by all INFORMATION_SCHEMA columns.
                    this.sqlCmd.CommandText = "SELECT TABLE_NAME AS Name, * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE';";
                    this.sqlAdapter = new SqlDataAdapter(this.sqlCmd);
                    dsTemp = new DataSet();
                    this.sqlAdapter.Fill(dsTemp);
                }
            }
            catch (Exception excpCol)
            {
                // As in fnGetdataset, failures are logged and swallowed, so callers see null or an
                // empty DataSet rather than an exception.
                RevisedReturn.Class_Util.CreateLog(ref excpCol, "Revised_Return_ALC:Clsc1c1a2b1576934d36382b9731ff5a31f4:fnGetdataset", "Data_Access_Layer");
            }
            return dsTemp;
        }// fnGetSchema
    }// class
}

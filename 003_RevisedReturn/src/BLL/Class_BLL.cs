/*
 * Runs queries and statements against named databases through Uni_Class and turns the outcomes
 * into booleans, status numbers, strings or DataSets. Every method creates its own helper and
 * calls FnBeginTran with a database name before any query. It calls FnEndTran afterwards, passing
 * true on the normal path and false from a catch. The save methods catch exceptions and log them
 * through Class_Util.CreateLog, while most read methods let them propagate. CheckDatabase combines
 * the existence checks, GetTablesName and SaveData to bring the revised-return database and its
 * TDSRevisedReturnDetail table into being for the type in Class_Util.Global_DBType.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using A;
namespace RevisedReturn.BLL
{
	/// <summary>
	/// Each method opens its own Uni_Class connection on the database name it is given and closes it
	/// before returning.
	/// </summary>
	internal class Class_BLL
	{
		/// <summary>
		/// Returns true only when fnExecuteNonQuery finishes without throwing. On an exception it
		/// gives FnEndTran false, logs the error and returns false, so callers must check the
		/// result rather than expect an exception.
		/// </summary>
		public bool SaveData(string strQuery, string DBName)
		{
			bool result = false;
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			try
			{
				dBHelper.fnExecuteNonQuery(strQuery);
				dBHelper.FnEndTran(true);
				result = true;
				return result;
			}
			catch (Exception ex)
			{
				dBHelper.FnEndTran(false);
				result = false;
				Class_Util.CreateLog(ref ex, "Class_BLL", "SaveData");
				return result;
			}
		}

		/// <summary>
		/// Same flow as SaveData, but reports success as 1 and failure as 0; the value is a status
		/// flag, not a count of affected rows.
		/// </summary>
		public int ExecuteNonQuery(string strQuery, string DBName)
		{
			int result = 0;
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			try
			{
				dBHelper.fnExecuteNonQuery(strQuery);
				dBHelper.FnEndTran(true);
				result = 1;
				return result;
			}
			catch (Exception ex)
			{
				dBHelper.FnEndTran(false);
				result = 0;
				Class_Util.CreateLog(ref ex, "Class_BLL", "SaveData");
				return result;
			}
		}

		/// <summary>
		/// Hands strCData to fnExecuteNonQuery along with the statement; success and failure are
		/// otherwise handled as in the two-argument SaveData.
		/// </summary>
		public bool SaveData(string strQuery, string strCData, string DBName)
		{
			bool result = false;
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			try
			{
				dBHelper.fnExecuteNonQuery(strQuery, strCData);
				dBHelper.FnEndTran(true);
				result = true;
				return result;
			}
			catch (Exception ex)
			{
				dBHelper.FnEndTran(false);
				result = false;
				Class_Util.CreateLog(ref ex, "Class_BLL", "SaveData");
				return result;
			}
		}

		/// <summary>A query with its values bound to @p0, @p1, ...</summary>
		public DataSet GetData(string strQuery, object[] values, string DBName)
		{
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			// There is no try block, so an exception from the query reaches the caller, unlike in
			// the SaveData overloads.
			DataSet dataSet = dBHelper.fnGetDataSet(strQuery, values);
			dBHelper.FnEndTran(true);
			return dataSet;
		}

		/// <summary>
		/// Runs strQuery with the values bound to @p0, @p1, ... Returns false and logs on failure.
		/// </summary>
		public bool SaveData(string strQuery, object[] values, string DBName)
		{
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			try
			{
				dBHelper.fnExecuteNonQuery(strQuery, values);
				dBHelper.FnEndTran(true);
				return true;
			}
			catch (Exception ex)
			{
				dBHelper.FnEndTran(false);
				Class_Util.CreateLog(ref ex, "Class_BLL", "SaveData");
				return false;
			}
		}

		/// <summary>
		/// True when mstCompany has at least one row for the TAN with a nonzero financialyear and
		/// IsCompDel = 0. Single quotes are doubled before the TAN goes into the literal, so A'B is
		/// searched as 'A''B', and a null TAN is searched as an empty string.
		/// </summary>
		public bool CheckCompanyWithTANExist(string TAN, string FileData)
		{
			bool result = false;
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(Class_Util.DBMain);
			string strQuery = "SELECT * FROM mstCompany WHERE TANNO ='" + (TAN ?? "").Replace("'", "''") + "' and financialyear <> 0 AND IsCompDel = 0";
			DataSet dataSet = dBHelper.fnGetDataSet(strQuery);
			dBHelper.FnEndTran(true);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Overwrites the result with each non-empty CDKey it meets, so rows "", "K1", "K2" give
		/// "K2". No rows, or only empty values, give the empty string.
		/// </summary>
		public string GetCDKey()
		{
			string text = "";
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(Class_Util.DBMain);
			string strQuery = "SELECT CDKey FROM UserData";
			DataSet dataSet = dBHelper.fnGetDataSet(strQuery);
			dBHelper.FnEndTran(true);
			if (dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					if (row[0].ToString() != "")
					{
						text = row[0].ToString();
					}
				}
			}
			return text;
		}

		/// <summary>
		/// Builds a comma-separated list of the distinct CompanyId values from rows with IsDelete =
		/// 0, in ascending order. Any exception returns the text gathered so far.
		/// </summary>
		public string GetCompanyID(string DBName)
		{
			string text = "";
			try
			{
				Uni_Class dBHelper = new Uni_Class();
				Class_Util.CreateLog("Step Before OpenConnection", "MainPage_Load");
				dBHelper.FnBeginTran(DBName);
				Class_Util.CreateLog("Step a", "MainPage_Load");
				string strQuery = "SELECT DISTINCT CompanyId FROM TDSRevisedReturnDetail WHERE IsDelete = 0 ORDER BY CompanyId";
				DataSet dataSet = dBHelper.fnGetDataSet(strQuery);
				Class_Util.CreateLog("Step b", "MainPage_Load");
				dBHelper.FnEndTran(true);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in dataSet.Tables[0].Rows)
					{
						if (row[0].ToString() != "")
						{
							string text2 = text;
							text = text2 + row[0].ToString() + ",";
						}
					}
					// Drops the trailing comma: values 3 and 7 give "3,7," and then "3,7". If
					// every value was empty, text is still empty, Substring throws, and the catch
					// returns the empty string.
					text = text.Substring(0, text.Length - 1);
					return text;
				}
				return text;
			}
			catch (Exception)
			{
				return text;
			}
		}

		/// <summary>
		/// Runs strQuery and treats column 0 of each returned row as a TAN. It looks each one up in
		/// mstcompany and adds one orgcode/Name/tanno row per input row, in input order.
		/// </summary>
		public DataSet GetCompanyNamefromTAN(string strQuery, string DBName)
		{
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			string strQuery2 = strQuery;
			DataSet dataSet = new DataSet();
			DataSet dataSet2 = dBHelper.fnGetDataSet(strQuery2);
			dBHelper.FnEndTran(true);
			DataSet dataSet3 = new DataSet();
			dataSet3.Tables.Add(new DataTable());
			dataSet3.Tables[0].Columns.Add("orgcode", typeof(int));
			dataSet3.Tables[0].Columns.Add("Name", typeof(string));
			dataSet3.Tables[0].Columns.Add("tanno", typeof(string));
			dataSet3.Tables[0].AcceptChanges();
			// The helper is opened again so that all the per-TAN lookups run between a single
			// FnBeginTran and FnEndTran pair.
			dBHelper.FnBeginTran(DBName);
			foreach (DataRow row in dataSet2.Tables[0].Rows)
			{
				DataRow dataRow = dataSet3.Tables[0].NewRow();
				// If no row comes back, Rows[0] throws, and nothing here catches it.
				DataSet dataSet4 = dBHelper.fnGetDataSet("SELECT orgcode,displayname as Name,tanno FROM mstcompany where Tanno ='" + row[0].ToString().Replace("'", "''") + "' limit 1");
				dataRow["orgcode"] = Convert.ToInt32(dataSet4.Tables[0].Rows[0]["orgcode"]);
				dataRow["Name"] = Convert.ToString(dataSet4.Tables[0].Rows[0]["Name"]);
				dataRow["tanno"] = Convert.ToString(dataSet4.Tables[0].Rows[0]["tanno"]);
				dataSet3.Tables[0].Rows.Add(dataRow);
			}
			dBHelper.FnEndTran(true);
			dataSet3.Tables[0].AcceptChanges();
			dataSet.Tables.Add(dataSet3.Tables[0].Copy());
			return dataSet;
		}

		public DataSet GetData(string strQuery, string DBName)
		{
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			string strQuery2 = strQuery;
			DataSet dataSet = dBHelper.fnGetDataSet(strQuery2);
			dBHelper.FnEndTran(true);
			return dataSet;
		}

		public void CheckDatabase()
		{
			string text = string.Empty;
			try
			{
				// If database creation fails, SaveData logs the error and the loop stops instead
				// of repeating.
				while (true)
				{
					if (this.CheckIfDBRevisedMainExist())
					{
						Uni_Class dBHelper = new Uni_Class();
						text = "Select CompanyId from TDSRevisedReturnDetail";
						DataSet dataSet = new DataSet();
						dBHelper.FnBeginTran(Class_Util.DBRevisedMain);
						dataSet = dBHelper.fnGetDataSet(text);
						dBHelper.FnEndTran(true);
						// A missing table is inferred from the query giving no DataTable. The
						// create statement depends on the database type, and for type 1 the engine
						// follows Class_Util.Glb_IsMyISAM.
						if (dataSet.Tables.Count < 1)
						{
							if (Class_Util.Global_DBType == 0)
							{
								text = "Create table TDSRevisedReturnDetail ( ID AUTOINCREMENT, CompanyId double, CompanyName VARCHAR(75), Type text, ActionDate date, IsDelete YesNo, FileData memo, Remarks  VARCHAR(200), Quarter VARCHAR(2), FinYear VARCHAR(10), TAN  VARCHAR(10), ReturnType varchar(5),ImportDate varchar(25), ModifiedDate varchar(25),HashValue VARCHAR(50) ) ";
							}
							else if (Class_Util.Global_DBType == 1)
							{
								text = "Create table TDSRevisedReturnDetail ( ID bigint(20) primary key not null AUTO_INCREMENT , CompanyId double, CompanyName VARCHAR(75), Type text, ActionDate double, IsDelete boolean, FileData LONGTEXT, Remarks  VARCHAR(200), Quarter VARCHAR(2), FinYear VARCHAR(10), TAN  VARCHAR(10), ReturnType varchar(5),ImportDate varchar(25),ModifiedDate varchar(25),HashValue VARCHAR(50)) ENGINE = " + (Class_Util.Glb_IsMyISAM ? "MyISAM" : "INNODB") ?? "";
							}
							this.SaveData(text, Class_Util.DBRevisedMain);
						}
						break;
					}
					// For type 0 the database is a file beside the executable. TDSMain.mdb is
					// copied to TDSRevisedMain.mdb, and every table in the copy is dropped. The
					// next pass then finds the file and creates the detail table.
					if (Class_Util.Global_DBType == 0)
					{
						if (!File.Exists(Application.StartupPath + "\\TDSRevisedMain.mdb"))
						{
							File.Copy(Application.StartupPath + "\\TDSMain.mdb", Application.StartupPath + "\\TDSRevisedMain.mdb");
						}
						DataSet tablesName = this.GetTablesName(Class_Util.DBRevisedMain);
						foreach (DataRow row in tablesName.Tables[0].Rows)
						{
							// Rows from GetTablesName carry the table name in column index 2.
							text = "drop table " + row[2].ToString();
							this.SaveData(text, Class_Util.DBRevisedMain);
						}
					}
					else if (Class_Util.Global_DBType == 1)
					{
						// Issued on the main database because the revised one does not exist yet.
						// On success the loop goes back to the existence check.
						text = "Create Database  TDSRevisedMain";
						if (!this.SaveData(text, Class_Util.DBMain))
						{
							break;
						}
					}
					else
					{
						// Any database type other than 0, 1 or 2 leaves the loop without creating
						// anything.
						break;
					}
				}
			}
			catch (Exception ex)
			{
				Class_Util.CreateLog(ref ex, "Class_BLL", "CheckDatabase");
			}
		}

		/// <summary>
		/// Returns the largest value of ColumnName in tblName by sorting in descending order and
		/// taking one row, so IDs 4, 9, 7 give 9. An empty table or any exception gives 0.0.
		/// </summary>
		public double getMadID(string tblName, string ColumnName, string DBName)
		{
			double result = 0.0;
			try
			{
				string strQuery = string.Empty;
				Uni_Class dBHelper = new Uni_Class();
				if (Class_Util.Global_DBType == 0)
				{
					strQuery = "select top 1 " + ColumnName + " from " + tblName + " order by " + ColumnName + " DESC";
				}
				else if (Class_Util.Global_DBType == 1)
				{
					strQuery = "select " + ColumnName + " from " + tblName + " order by " + ColumnName + "  DESC limit 1";
				}
				else if (Class_Util.Global_DBType == 2)
				{
					strQuery = "select top 1 " + ColumnName + " from " + tblName + " order by " + ColumnName + " DESC";
				}
				dBHelper.FnBeginTran(DBName);
				DataSet dataSet = dBHelper.fnGetDataSet(strQuery);
				dBHelper.FnEndTran(true);
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					result = Class_Util.ConvertDouble(dataSet.Tables[0].Rows[0][0].ToString());
				}
				return result;
			}
			catch (Exception ex)
			{
				Class_Util.CreateLog(ref ex, "Class_BLL", "getMaxID");
				return result;
			}
		}

		/// <summary>
		/// Calls fnGetDataSet with no query and returns its DataSet as is.
		/// </summary>
		public DataSet GetTablesName(string DBName)
		{
			Uni_Class dBHelper = new Uni_Class();
			dBHelper.FnBeginTran(DBName);
			DataSet dBTables = dBHelper.fnGetDataSet();
			dBHelper.FnEndTran(true);
			return dBTables;
		}

		/// <summary>
		/// For type 0 this checks that TDSMain.mdb exists beside the executable. For types 1 and 2
		/// it checks that FnBeginTran on DBMain completes without throwing, and logs the error if
		/// it does. Any other type gives false.
		/// </summary>
		private bool CheckIfDBMainExist()
		{
			bool result = false;
			if (Class_Util.Global_DBType == 0)
			{
				if (File.Exists(Application.StartupPath + "\\TDSMain.mdb"))
				{
					result = true;
				}
				return result;
			}
			if (Class_Util.Global_DBType == 1)
			{
				Uni_Class dBHelper = new Uni_Class();
				try
				{
					dBHelper.FnBeginTran(Class_Util.DBMain);
					result = true;
					dBHelper.FnEndTran(true);
					return result;
				}
				catch (Exception ex)
				{
					Class_Util.CreateLog(ref ex, "Class_BLL", "CheckIfDBMainExist");
					result = false;
					return result;
				}
			}
			if (Class_Util.Global_DBType == 2)
			{
				Uni_Class dBHelper2 = new Uni_Class();
				try
				{
					dBHelper2.FnBeginTran(Class_Util.DBMain);
					result = true;
					dBHelper2.FnEndTran(true);
					return result;
				}
				catch (Exception ex2)
				{
					Class_Util.CreateLog(ref ex2, "Class_BLL", "CheckIfDBMainExist");
					result = false;
					return result;
				}
			}
			return result;
		}

		/// <summary>
		/// Follows CheckIfDBMainExist for the revised database, except that type 2 counts as
		/// existing without a connection attempt, which sends CheckDatabase straight to the table
		/// check.
		/// </summary>
		private bool CheckIfDBRevisedMainExist()
		{
			bool result = false;
			if (Class_Util.Global_DBType == 0)
			{
				if (File.Exists(Application.StartupPath + "\\TDSRevisedMain.mdb"))
				{
					result = true;
				}
				return result;
			}
			if (Class_Util.Global_DBType == 1)
			{
				Uni_Class dBHelper = new Uni_Class();
				try
				{
					dBHelper.FnBeginTran(Class_Util.DBRevisedMain);
					result = true;
					dBHelper.FnEndTran(true);
					return result;
				}
				catch (Exception ex)
				{
					Class_Util.CreateLog(ref ex, "Class_BLL", "CheckIfDBRevisedMainExist");
					result = false;
					return result;
				}
			}
			if (Class_Util.Global_DBType == 2)
			{
				result = true;
			}
			return result;
		}
	}
}

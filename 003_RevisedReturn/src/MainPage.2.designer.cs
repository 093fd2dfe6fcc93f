using System;
using System.Collections.Generic;
using System.IO;
using System.Data.OleDb;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using WMPLib;
using AxWMPLib;
using Excel = Microsoft.Office.Interop.Excel;
using unvell.ReoGrid;
using DALC;

namespace RevisedReturn
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        void BtnCreateExcelClick(object sender, EventArgs e)
        {
            try
            {
                string _sStudentName;
                unvell.ReoGrid.Worksheet worksheet = null;
                Dictionary<string, string> dictStudent = new Dictionary<string, string>();
                Dictionary<string, string> dictStudentSummay = new Dictionary<string, string>();
                string sExportFile = string.Empty;

                txtCheckMessage();
                ReoGridControl gridControlMain = new ReoGridControl();
                gridControlMain.Worksheets.Clear();
                ds_3 = sk.ExecSQLReturnDataSet("Select Class, Student_NO from Revised_Return_Student where  Exam_ID ='2' and Year='2022'", "RevisedReturnDB");
                for (int i = 0; i < ds_3.Tables[0].Rows.Count; i++)
                {
                    string _sClass = ds_3.Tables[0].Rows[i][0].ToString();
                    string _sStudentNo = ds_3.Tables[0].Rows[i][1].ToString();
                    if (!dictStudentSummay.ContainsKey(_sClass))
                        dictStudentSummay.Add(_sClass, _sStudentNo);
                }

                ds_Step2 = sk.ExecSQLReturnDataSet("Select Class_Name from Revised_Return_Main", Class_Util.DBRevisedMain);
                for (int i = 0; i < ds_Step2.Tables[0].Rows.Count; i++)
                {
                    string _sClass = ds_Step2.Tables[0].Rows[i][0].ToString();
                    string _sNameOrder = ds_Step2.Tables[0].Rows[i][1].ToString();
                    string _sSubject = ds_Step2.Tables[0].Rows[i][2].ToString();
                    string _sSubject2 = ds_Step2.Tables[0].Rows[i][3].ToString();
                    if (!dictStudent.ContainsKey(_sClass))
                    {
                        dictStudent.Add(_sClass, _sNameOrder);
                    }
                }
                foreach (string key in dictStudent.Keys)
                {
                    if (ds_Step2.Tables[0].Rows.Count > 0)
                    {
                        if (dictStudentSummay.ContainsKey(key))
                        {
                            worksheet = gridControlMain.NewWorksheet();
                            worksheet.Cells[0, 0].Data = "Staff Code";
                            worksheet.Cells[0, 1].Data = "Staff Name";
                            worksheet.Cells[0, 2].Data = "Student No";
                            worksheet.Cells[0, 3].Data = "Verify By";
                            worksheet.Cells[0, 4].Data = "Verify By Name";
                            worksheet.Cells[0, 5].Data = "Rank";
                            worksheet.Cells[0, 6].Data = "Remark";
                            worksheet.Cells[0, 7].Data = "Class";
                            worksheet.Cells[0, 8].Data = "Enrollment";
                            worksheet.Ranges["A1:I2"].Style.FontSize = 11;
                            worksheet.Ranges["A1:I2"].Style.Bold = true;
                            ds_Step2 = sk.ExecSQLReturnDataSet("Select Class, Student_NO, Cname, Ename, Sex, EndDate, Status, Rank, Remark, Verify_By, Verify_By_Name, Name_Order,Appendix  " +
                                                                 "from Revised_Return_Student where Class ='" + key.Replace("'", "''") + "' and Exam_ID ='2' and Year='2022' Order by Class, Rank", Class_Util.DBRevisedMain);
                            for (int j = 0; j < ds_Step2.Tables[0].Rows.Count; j++)
                            {
                                worksheet.Cells[j + 1, 0].Data = ds_Step2.Tables[0].Rows[j][2].ToString();
                                worksheet.Cells[j + 1, 1].Data = ds_Step2.Tables[0].Rows[j][11].ToString();
                                worksheet.Cells[j + 1, 2].Data = ds_Step2.Tables[0].Rows[j][10].ToString();
                                worksheet.Cells[j + 1, 3].Data = ds_Step2.Tables[0].Rows[j][9].ToString();
                                worksheet.Cells[j + 1, 4].Data = ds_Step2.Tables[0].Rows[j][8].ToString();
                                worksheet.Cells[j + 1, 5].Data = ds_Step2.Tables[0].Rows[j][12].ToString();
                                worksheet.Cells[j + 1, 6].Data = ds_Step2.Tables[0].Rows[j][8].ToString();
                                worksheet.Cells[j + 1, 7].Data = ds_Step2.Tables[0].Rows[j][7].ToString();
                                worksheet.Cells[j + 1, 8].Data = ds_Step2.Tables[0].Rows[j][3].ToString();
                                sExportFile = ds_Step2.Tables[0].Rows[j][10].ToString();
                                worksheet.AutoFitColumnWidth(j, true);
                            }
                            try
                            {
                                worksheet.Name = dictStudent[key].Substring(0, 15) + "-Class" + sExportFile + "(Rev)";
                            }
                            catch
                            {
                                worksheet.Name = sExportFile;
                            }
                        }
                    }
                }
                dictStudent.Clear();
                dictStudentSummay.Clear();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel file (*.xlsx)|*.xlsx";
                saveFileDialog.FileName = "makeUpRecords" + DateTime.Now.ToString("yyMMdd");
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    gridControlMain.Save(saveFileDialog.FileName, unvell.ReoGrid.IO.FileFormat.Excel2007);
                    DialogResult dr = MessageBox.Show("Create file success !");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show("File Open Failure...ERR=" + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

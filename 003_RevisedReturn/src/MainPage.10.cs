/*
 * Handles the saved-return list on the main MDI form. Selecting an item decodes its stored Base64
 * bytes into a Class_Data object, assigns it to A.GlobalData.Data, switches the toolbar into edit
 * mode and opens the child form that matches the return's FormType. Delete marks the record with
 * IsDelete = 1, and the list is refilled after deletes, imports and every form activation. The
 * deductee export runs in a fixed order: tsseachDeductee_Click sets the "ID IN (...)" filter and
 * the two builders, htmlBodyHeader and GetReturnData fill the row builder, htmlData copies the
 * rows into the page builder, and writeHtml saves the page to a chosen .htm file.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Text;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using System.Xml.Serialization;
using WebControlCS;
 

namespace RevisedReturn
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        // The saved-return list (the designer's lstvwReturn, filled by FillListView) and what its handlers share.
        private ContextMenuStrip c08b33e085038918bc7812d542a565cb2;
        /// <summary>
        /// savedReturns is searched by XMLID when an item is selected; the other two sets hold the
        /// column list and the FileData query result for the export.
        /// </summary>
        private DataSet savedReturns, c6cdb075dceaf29b5296334c01802d8d1, c6a5874eca6086563eb01e89a71e4941a;
        private Class_Data cd055a24014f4983f6d84fb471e122e8a;
        private Class_BLL classBLL;
        /// <summary>
        /// selectedXmlId comes from list column 12, and the other string holds the "ID IN (...)"
        /// filter that tsseachDeductee_Click builds and GetReturnData appends to its query.
        /// </summary>
        private string selectedXmlId, cfe6ca39030864eaccc15395cbc220383;
        private bool ca44cbf5290583ed90ea12f82fa090550, c8c582caccd17302f10d10a5364bc35fa;
        /// <summary>
        /// The first builder is the whole exported page; the second collects the table rows from
        /// GetReturnData until htmlData copies them into the first.
        /// </summary>
        private StringBuilder c4cb54a9d4ce4c4c8da6f23b90571bb60, c4940426616d0f04750133c2979b278da;
        private SaveFileDialog c9bab2c4e91f4d71a457ac73c5ad9d8b4;
        private OpenFileDialog c3432ec21e75dc02ddab3df1386a36b51;
        /// <summary>
        /// Only holds a value while writeHtml is writing; it is reset to null afterwards.
        /// </summary>
        private StreamWriter fileWriter;

        #region EVENTS


        #region Selection

        /// <summary>
        /// Also called from lstvwReturn_ItemActivate. It returns without doing anything unless an
        /// item is both focused and selected.
        /// </summary>
        private void lstvwReturn_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] drowsXmlData = null;
            if (lstvwReturn.FocusedItem == null || lstvwReturn.SelectedItems.Count == 0)
            {
                return;
            }
            Class_Util.IsFirstTimeCSI = "";
            // Column 12 holds the record id, used here as XMLID and by the delete and export
            // handlers as ID.
            selectedXmlId = lstvwReturn.FocusedItem.SubItems[12].Text;

            strRemarks = lstvwReturn.FocusedItem.SubItems[8].Text;

            // Only the first match is read, so savedReturns must contain a row for the focused
            // item's id.
            drowsXmlData = savedReturns.Tables[0].Select("XMLID ='" + lstvwReturn.FocusedItem.SubItems[12].Text + "'");

            string myStr = drowsXmlData[0]["DataField"].ToString();

            byte[] ToReturn = null;
            // An empty DataField gives a zero-length array, which skips all the loading below.
            // Text that is not valid Base64 throws FormatException, and this handler does not
            // catch it.
            ToReturn = System.Convert.FromBase64String(myStr);


            if (ToReturn.Length > 0)
            {
                // A null result leaves the toolbar, the child forms and OpenType unchanged.
                cd055a24014f4983f6d84fb471e122e8a = (Class_Data)WebControlCS.ConvertinByte.GetByteObject(ToReturn);
                if (cd055a24014f4983f6d84fb471e122e8a != null)
                {
                    // The branches below read FormType and the deductor details from
                    // A.GlobalData.Data, which now refers to the same object as the local field.
                    A.GlobalData.Data = cd055a24014f4983f6d84fb471e122e8a;

                    // While a return is open, Import and New are disabled and the save, validate,
                    // generate, search and export actions are enabled.
                    IsEdited = true;
                    tsGenerate.Enabled = true;
                    tsValidate.Enabled = true;
                    tsSearch.Enabled = true;
                    tsseachDeductee.Enabled = true;
                    tsSave.Enabled = true;
                    tsExportToExcel.Enabled = true;
                    ModifiedExportToExcelMenuItem.Enabled = true;
                    tsExcelExport.Enabled = true;
                    tsImport.Enabled = false;
                    validateToolStripMenuItem.Enabled = true;
                    generateToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    newToolStripMenuItem.Enabled = false;
     
                    #region Binding Data

                    // Each branch closes every MDI child first, so only one return form is open at
                    // a time. It then builds the title as "deductor name - financial year -
                    // quarter - form type" from ObservDeductordetails[0], so at least one deductor
                    // entry is required. A FormType other than 24Q, 26Q, 27Q or 27EQ opens no
                    // form.
                    if (cd055a24014f4983f6d84fb471e122e8a.FormType == "24Q")
                    {
                        foreach (Form f1 in this.MdiChildren)
                        {
                            f1.Close();
                        }
                        c76835bd1e54085106035902fd23702bf = new RevisedReturn.ReturnForms.RevisedReturn24();
                        c76835bd1e54085106035902fd23702bf.MdiParent = this;
                        c76835bd1e54085106035902fd23702bf.Start(this, A.GlobalData.Data);
                        c76835bd1e54085106035902fd23702bf.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor + " - " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + " - " + A.GlobalData.Data.QtrPeriod + " - " + A.GlobalData.Data.FormType;
                        c76835bd1e54085106035902fd23702bf.Show();
                        // The main panel is pushed back and hidden so that the child form is
                        // visible.
                        pnlMain.SendToBack();
                        pnlMain.Visible = false;
                    }
                    else if (A.GlobalData.Data.FormType == "26Q")
                    {
                        foreach (Form f1 in this.MdiChildren)
                        {
                            f1.Close();
                        }
                        c68ad8ad1fc77bfb32fdfb8896a412f85 = new RevisedReturn.ReturnForms.RevisedReturn26();
                        c68ad8ad1fc77bfb32fdfb8896a412f85.MdiParent = this;
                        c68ad8ad1fc77bfb32fdfb8896a412f85.Start(this, A.GlobalData.Data);
                        c68ad8ad1fc77bfb32fdfb8896a412f85.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor + " - " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + " - " + A.GlobalData.Data.QtrPeriod + " - " + A.GlobalData.Data.FormType;
                        c68ad8ad1fc77bfb32fdfb8896a412f85.Show();
                        pnlMain.SendToBack();
                        pnlMain.Visible = false;
                    }
                    else if (A.GlobalData.Data.FormType == "27Q")
                    {
                        foreach (Form f1 in this.MdiChildren)
                        {
                            f1.Close();
                        }
                        cdafde5f1ab25759a19107c4e26691cc1 = new RevisedReturn.ReturnForms.RevisedReturn27();
                        cdafde5f1ab25759a19107c4e26691cc1.MdiParent = this;
                        cdafde5f1ab25759a19107c4e26691cc1.Start(this, A.GlobalData.Data);
                        cdafde5f1ab25759a19107c4e26691cc1.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor + " - " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + " - " + A.GlobalData.Data.QtrPeriod + " - " + A.GlobalData.Data.FormType;
                        cdafde5f1ab25759a19107c4e26691cc1.Show();
                        pnlMain.SendToBack();
                        pnlMain.Visible = false;
                    }
                    else if (A.GlobalData.Data.FormType == "27EQ")
                    {
                        foreach (Form f1 in this.MdiChildren)
                        {
                            f1.Close();
                        }
                        c3f371daa5ad1016b5e24659b67b409ed = new RevisedReturn.ReturnForms.RevisedReturn27EQ();
                        c3f371daa5ad1016b5e24659b67b409ed.MdiParent = this;
                        c3f371daa5ad1016b5e24659b67b409ed.Start(this, A.GlobalData.Data);
                        c3f371daa5ad1016b5e24659b67b409ed.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor + " - " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + " - " + A.GlobalData.Data.QtrPeriod + " - " + A.GlobalData.Data.FormType;
                        c3f371daa5ad1016b5e24659b67b409ed.Show();
                        pnlMain.SendToBack();
                        pnlMain.Visible = false;
                    }

                    #endregion

                    // This runs whenever deserialization returned an object, even if no form
                    // branch matched.
                    OpenType = 2;
                    ca44cbf5290583ed90ea12f82fa090550 = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Activating an item (for example by double-click or Enter) runs the full selection path
        /// again, which closes and reopens the return's child form.
        /// </summary>
        void lstvwReturn_ItemActivate(object sender, EventArgs e)
        {
            lstvwReturn_SelectedIndexChanged(sender,e);
        }

        private void form_DeleteRecord(object sender, EventArgs e)
        {
            DialogResult dlg = MessageBox.Show("Deleting the selected files will perminently remove all details of the return.\n" +
                                                "Do you wish to continue.", "BELRANEX", MessageBoxButtons.YesNo);
            if (dlg == DialogResult.Yes)
            {

                // Both branches run the same statement; type 2 uses a local Class_BLL, while the
                // other types store it in classBLL.
                if (Class_Util.Global_DBType == 2)
                {
                    Class_BLL objDAX = new Class_BLL();
                    bool return_value = objDAX.SaveData("UPDATE TDSRevisedReturnDetail SET IsDelete = 1 WHERE ID = @p0", new object[] { lstvwReturn.FocusedItem.SubItems[12].Text }, Class_Util.DBRevisedMain);
                }
                else
                {
                    classBLL = new Class_BLL();
                    classBLL.SaveData("UPDATE TDSRevisedReturnDetail SET IsDelete = 1 WHERE ID = @p0", new object[] { lstvwReturn.FocusedItem.SubItems[12].Text }, Class_Util.DBRevisedMain);
                }
                // Refilling the list drops the deleted item from the view.
                FillListView();
            }
        }

       

        /// <summary>
        /// The context menu appears at the screen cursor only on a right-click that lands inside
        /// the focused item's bounds.
        /// </summary>
        private void lstvwReturn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && lstvwReturn.FocusedItem != null)
            {
                Rectangle rect = lstvwReturn.FocusedItem.Bounds;
                if (rect.Contains(e.Location))
                {
                    c08b33e085038918bc7812d542a565cb2.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// The list is reloaded every time the main form is activated, so changes made elsewhere
        /// appear.
        /// </summary>
        private void MainPage_Activated(object sender, EventArgs e)
        {
            FillListView();
        }

       

        /// <summary>
        /// Collects the ids of all checked items. For example, checked ids 5 and 9 give "5,9,", the
        /// trailing comma is cut to "5,9", and the filter becomes "ID IN (5,9)". If no item is
        /// checked, the user is told and nothing is exported; any exception is written to the log.
        /// </summary>
        void tsseachDeductee_Click(object sender, EventArgs e)
        {
            try
            {

                cfe6ca39030864eaccc15395cbc220383 = "";
                bool IsChecked = false;
                for (int i = 0; i < lstvwReturn.Items.Count; i++)
                {
                    if (lstvwReturn.Items[i].Checked)
                    {
                        IsChecked = true;
                        cfe6ca39030864eaccc15395cbc220383 += lstvwReturn.Items[i].SubItems[12].Text.Trim() + ",";
                    }
                }
                if (IsChecked == false)
                {
                    MessageBox.Show("Select atleast one file to export data.");
                    return;
                }
                cfe6ca39030864eaccc15395cbc220383 = cfe6ca39030864eaccc15395cbc220383.Substring(0, cfe6ca39030864eaccc15395cbc220383.Length - 1);
                cfe6ca39030864eaccc15395cbc220383 = "ID IN (" + cfe6ca39030864eaccc15395cbc220383 + ")";

                // The page builder starts with "<tr>". The row builder must be empty before
                // htmlBodyHeader fills it.
                c4cb54a9d4ce4c4c8da6f23b90571bb60 = new StringBuilder();
                c4cb54a9d4ce4c4c8da6f23b90571bb60.Append("<tr>");
                c4940426616d0f04750133c2979b278da = new StringBuilder();

                htmlBodyHeader("HTMLBODY");
                htmlData();
                c4cb54a9d4ce4c4c8da6f23b90571bb60.Append("</tr>");

                writeHtml(c4cb54a9d4ce4c4c8da6f23b90571bb60);
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "Export To Excel", "tsseachDeductee_Click();<br/>");
            }
        }

        /// <summary>
        /// Reads the column list of TDSRevisedReturnDetail and calls GetReturnData only for a
        /// column named filedata, compared without case. If the schema file is missing, it shows a
        /// message and returns, leaving the row builder empty, so the page gets only the notice
        /// text.
        /// </summary>
        private void htmlBodyHeader(string pstrName)
        {
            c6cdb075dceaf29b5296334c01802d8d1 = new DataSet();
            classBLL = new Class_BLL();

            string HeaderStr = string.Empty;
            string colname = string.Empty;
            string FinalHeadName = string.Empty;
            try
            {
                c6cdb075dceaf29b5296334c01802d8d1 = classBLL.GetData("SHOW COLUMNS FROM TDSRevisedReturnDetail", Class_Util.DBRevisedMain);
                if (!File.Exists(Application.StartupPath + "\\DataFlatSchemaStatementsResolved.xml"))
                {
                    DialogResult result = MessageBox.Show("\"DataFlatSchemaStatements.xml\" File is Missing at your directory.\nContact Your Vendor for this File");
                    return;
                }
                foreach (DataRow dr in c6cdb075dceaf29b5296334c01802d8d1.Tables[0].Rows)
                {
                    // DB type 0 gives the column name at index 2 and types 1 and 2 at index 0. Any
                    // other type leaves colname as it was.
                    if (Class_Util.Global_DBType == 0)
                    {

                        colname = dr[2].ToString();
                    }
                    else if (Class_Util.Global_DBType == 1) { colname = dr[0].ToString(); }
                    else if (Class_Util.Global_DBType == 2) { colname = dr[0].ToString(); }

                    if (colname.ToLower() == "filedata")
                    {
                        GetReturnData(colname, "HTMLBODY");

                    }
                    
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "Export To Excel", "htmlBodyHeader();<br/>");
            }
        }

        /// <summary>
        /// For each selected row, it joins every column whose caption is not UniqueID, putting
        /// "&lt;/td&gt;&lt;td&gt;" after each value and turning "&amp;amp;" back into "&amp;". For
        /// example, a single value "A&amp;amp;B" becomes "A&amp;B&lt;/td&gt;&lt;td&gt;". strColumn
        /// is reset for each row, so rows do not run together.
        /// </summary>
        private void GetReturnData(string cname, string pstrName)
        {
            int[] Arr = null;
            XmlDocument xdoc = new XmlDocument();
            // With XmlResolver set to null, external DTDs and entities in the schema file are not
            // fetched.
            xdoc.XmlResolver = null;
            XmlNodeList objNL;
            string strColumn = string.Empty;
            string strSelectText = null;
            int count = 0;
            Arr = new int[1];
            c6a5874eca6086563eb01e89a71e4941a = new DataSet();

            xdoc.Load(Application.StartupPath + "\\DataFlatSchemaStatementsResolved.xml");
            objNL = xdoc.SelectNodes("/DataFlatSchema/TablesSchema");
            strSelectText = "SELECT " + cname + " FROM TDSRevisedReturnDetail WHERE " + cfe6ca39030864eaccc15395cbc220383;
            // Reuses the classBLL that htmlBodyHeader created, so it must be called from there.
            c6a5874eca6086563eb01e89a71e4941a = classBLL.GetData(strSelectText, Class_Util.DBRevisedMain);
            foreach (DataRow drow in c6a5874eca6086563eb01e89a71e4941a.Tables[0].Rows)
            {
                strColumn = "";
                count = 0;
                for (count = 0; count <= (c6a5874eca6086563eb01e89a71e4941a.Tables[0].Columns.Count - 1); count++)
                {
                    if (c6a5874eca6086563eb01e89a71e4941a.Tables[0].Columns[count].Caption != "UniqueID")
                    {
                        strColumn = strColumn + drow[count] + "</td><td>";
                        strColumn = strColumn.Replace("&amp;", "&");
                    }
                }
                // Each row's cells are wrapped between the opening and closing markup appended
                // around them here.
                c4940426616d0f04750133c2979b278da.Append("<tr><td>");
                StringBuilder strbResult = c4940426616d0f04750133c2979b278da.Append(strColumn);
                c4940426616d0f04750133c2979b278da.Append("</tr></td>");
            }

        }

        /// <summary>
        /// Appends the fixed notice text and then the collected rows to the page builder, so it has
        /// to run after htmlBodyHeader.
        /// </summary>
        private void htmlData()
        {
            StringBuilder ObjHtmlbody = c4cb54a9d4ce4c4c8da6f23b90571bb60.Append("Zipped Data contents can not be exported. This feature is under developmemt, will be available soon.");
            c4cb54a9d4ce4c4c8da6f23b90571bb60.Append(c4940426616d0f04750133c2979b278da.ToString());
            StringBuilder ObjHtmlFooter = c4cb54a9d4ce4c4c8da6f23b90571bb60.Append("");
        }

        /// <summary>
        /// Cancel writes nothing and shows no message. A blank file name skips writing but still
        /// reports the export as done.
        /// </summary>
        private void writeHtml(StringBuilder objHTMLString)
        {
            c9bab2c4e91f4d71a457ac73c5ad9d8b4 = null;
            c9bab2c4e91f4d71a457ac73c5ad9d8b4 = new SaveFileDialog();
            string strFile = string.Empty;
            string newstr = string.Empty;
            string headerStr = string.Empty;

            c9bab2c4e91f4d71a457ac73c5ad9d8b4.FileName = "";
            c9bab2c4e91f4d71a457ac73c5ad9d8b4.Filter = "html files (*.htm)|*.htm";
            Application.DoEvents();
            if (c9bab2c4e91f4d71a457ac73c5ad9d8b4.ShowDialog() == DialogResult.Cancel)
            { }
            else
            {
                strFile = c9bab2c4e91f4d71a457ac73c5ad9d8b4.FileName;

                if (strFile.Trim().Length > 0)
                {
                    // With append set to false, an existing file at that path is overwritten.
                    fileWriter = new StreamWriter(strFile, false);
                    headerStr = objHTMLString.ToString();
                    newstr = objHTMLString.ToString();
                    fileWriter.Write(newstr);
                    fileWriter.Close();
                    fileWriter.Dispose();
                    fileWriter = null;
                }

                MessageBox.Show("Deductee data exported.");
            }
        }

        /// <summary>
        /// Clears the flag before starting the import.
        /// </summary>
        private void tsFileAdd_Click(object sender, EventArgs e)
        {
            c8c582caccd17302f10d10a5364bc35fa = false;
            ImportXmlFile();
        }

        /// <summary>
        /// Checks the database first, then asks for an XML file; closing the dialog without a file
        /// name returns quietly. The file must contain DataFile/ReturnDetails nodes, and each one
        /// found adds one to Sno. A load or parse error shows the unsupported-FVU message and is
        /// written to the log.
        /// </summary>
        private void ImportXmlFile()
        {
            try
            {
                classBLL = new Class_BLL();
                classBLL.CheckDatabase();

                XmlDocument doc = new XmlDocument();
                // Setting the resolver to null keeps external DTDs and entities in the chosen file
                // from being fetched.
                doc.XmlResolver = null;
                int i = 0;
                string Filename = null;
                int Sno = 0;

                XmlNodeList nodes = null;
                bool blnIsSoap = false;

                c3432ec21e75dc02ddab3df1386a36b51 = new OpenFileDialog();
                c3432ec21e75dc02ddab3df1386a36b51.Filter = "XML Files|*.XML";
                c3432ec21e75dc02ddab3df1386a36b51.Title = "Select XMl File";

                c3432ec21e75dc02ddab3df1386a36b51.FileName = "";
                string strEromlocation = null;
                c3432ec21e75dc02ddab3df1386a36b51.ShowDialog();

                if (c3432ec21e75dc02ddab3df1386a36b51.FileName.Trim().Length > 0)
                {
                    Filename = c3432ec21e75dc02ddab3df1386a36b51.FileName;
                }
                else
                {
                    return;
                }
                doc.Load(Filename);
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                nodes = doc.SelectNodes("DataFile/ReturnDetails");
                for (i = 0; i <= nodes.Count - 1; i++)
                {
                    Sno += 1;
                    blnIsSoap = nodes[i].OuterXml.Contains("soap:");

                }
                DialogResult dr = MessageBox.Show("Details imported.");
                // Refills the list after the confirmation message is closed.
                FillListView();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kindly check the file you have selected, It seems it is not a supported FVU file." + "\n" + "At present we support only returns which are validating with FVU2.11.2 and above");

                Class_Util.CreateLog(ref ex, "Export To Excel", "frmMain_Load();<br/>");
            }
        }

        #endregion
    }
}

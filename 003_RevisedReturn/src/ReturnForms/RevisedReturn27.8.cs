/*
 * Fills a copy of a spreadsheet template with the deductor, challan and deductee data shown on
 * this form, using Excel COM interop, and saves it where the user chooses. ExcelExport27 proposes
 * a file name built from the first deductor record and asks for a save path. It then starts Excel,
 * checks the template with GetChecksum and fills three worksheets: one from the user control's
 * fields and two from the challan and deductee list views. The parameter chooses whether every
 * list row is written or only rows with a non-empty status value, and rows are shaded by status.
 * After saving the copy, the Excel process started here is found through the
 * GetWindowThreadProcessId import and ended.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn27 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Windows API that returns a window's thread id and writes the id of the process owning
        /// that window into the out parameter. It is used only after saving, to turn the Excel main
        /// window handle into a process id so that only that process is ended.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);
        /// <summary>
        /// Returns nothing; the outcome is shown in message boxes. strTypeOfChange is compared
        /// once, with StringTable.Get(46212), to choose between exporting every list row or only
        /// rows that carry a status. The method also sets the class field frmWait, a wait window
        /// shown while cells are filled. ObservDeductordetails must hold at least one record,
        /// because element 0 is read before anything else.
        /// </summary>
        public void ExcelExport27(string strTypeOfChange)
        {
            string templatePath = "";
            Workbook workbook;
            Sheets sheets;
            Worksheet deductorSheet;
            Worksheet challanSheet;
            Worksheet deducteeSheet;
            Microsoft.Office.Interop.Excel.Application application;

            string fileName = "";
            // Offset of the next free data row, used only by the filtered branch. The sheet row is
            // rowIndex + 2, so data starts at row 2 and row 1 keeps whatever the template has
            // there.
            int rowIndex = 0;
            // These two flags become true once at least one row is written to the challan or
            // deductee sheet. If both stay false, no file is saved and message 93630 is shown
            // instead.
            bool challanExported = false;
            bool deducteeExported = false;
            // With DefaultExt set, a name typed without an extension gets ".xlsx" added, because
            // AddExtension defaults to true on SaveFileDialog.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel Files (*.xlsx)|*.xlsx";
            dialog.DefaultExt = "xlsx";
            DateTime today = DateTime.Today;
            // The suggested name uses the whole deductor name when it has fewer than 6 characters
            // and the first 6 characters otherwise. RemoveInvalidChar is applied to that part, and
            // "_", the period and today's date are appended. For example, a name of "ABCDEFGH"
            // contributes "ABCDEF", and a name of "ABC" contributes "ABC". A name of exactly 6
            // characters takes the else branch, where Substring(0, 6) returns the whole name.
            if (ApplicationLayer._StructObservFormJob.ObservDeductordetails[0].NameOFDeductor.ToString().Length < 6)
            {
                fileName = Class_Util.RemoveInvalidChar(ApplicationLayer._StructObservFormJob.ObservDeductordetails[0].NameOFDeductor.ToString()) + "_" + ApplicationLayer._StructObservFormJob.ObservDeductordetails[0].Period.ToString() +"_" + today.ToString("ddMMyyyh");
            }
            else
            {
                fileName = Class_Util.RemoveInvalidChar(ApplicationLayer._StructObservFormJob.ObservDeductordetails[0].NameOFDeductor.Substring(0, 6)) +"_" + ApplicationLayer._StructObservFormJob.ObservDeductordetails[0].Period.ToString() +"_"+ today.ToString("ddMMyyyh");
            }
            // Only a proposal. The path the user confirms is read back from dialog.FileName after
            // the dialog closes.
            dialog.FileName = fileName;
            // Any result other than Cancel goes ahead. On Cancel the method ends before Excel is
            // started or any file is touched.
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                fileName = dialog.FileName;
                // The template must sit in the application's startup folder. It is opened and
                // filled in memory, but the output goes to the user's path through SaveCopyAs, so
                // the template file itself is not written.
                templatePath = System.Windows.Forms.Application.StartupPath +"\\e_TDS27.xlsx";
                application = new Microsoft.Office.Interop.Excel.Application();
                System.Windows.Forms.Application.DoEvents();
                // Turning off alerts keeps Excel from showing prompts that would stop the
                // automated calls while nobody is looking at Excel's window.
                application.DisplayAlerts = false;

                // The whole fill and save run only when GetChecksum returns true for the template
                // path. Otherwise message 97805 is shown and nothing is written.
                if (ApplicationLayer.DownloadManager.GetChecksum(templatePath))
                {
                    // Positional Workbooks.Open arguments. The template is opened read-write
                    // (ReadOnly false, Editable true) with link updating set to 0. The rest are
                    // placeholders for passwords and text-import options that do not apply to an
                    // .xlsx file.
                    workbook = application.Workbooks.Open(templatePath, 0, false, 5, "", "", false, XlPlatform.xlWindows, "", true, false, 0, true, false, false);
                    sheets = (Sheets)workbook.Worksheets;
                    // The three worksheets are looked up by name through StringTable entries. The
                    // template must contain sheets with exactly these names, because the Sheets
                    // indexer throws a COM exception for a name it cannot find.
                    deductorSheet = (Worksheet)sheets[(object)StringTable.Get(75169)];
                    challanSheet = (Worksheet)sheets[(object)StringTable.Get(75281)];
                    deducteeSheet = (Worksheet)sheets[(object)StringTable.Get(75411)];
                    System.Windows.Forms.Application.DoEvents();
                    // The wait form is shown before the slow cell-by-cell writes and is closed on
                    // both outcomes of the save step further down.
                    frmWait = new Frm_Wait();
                    frmWait.Show();
                    // Cell B1 gets one of two StringTable texts. The choice depends on the
                    // type-of-change combo box's selected value, not on the strTypeOfChange
                    // parameter, so the two can differ. SelectedValue must not be null, because
                    // ToString is called on it.
                    if (this.ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == StringTable.Get(37601))
                    {
                        deductorSheet.Cells[1, 2] = StringTable.Get(72984);
                    }
                    else
                    {
                        deductorSheet.Cells[1, 2] = StringTable.Get(73021);
                    }
                    // Deductor sheet layout: one value per row, always in column B (column 2),
                    // starting at row 2. Hexadecimal and decimal row numbers are mixed below; for
                    // example, 0x20 is row 32 and 0x2e is row 46, and the rows run in order.
                    deductorSheet.Cells[2, 2] = this.ucDeducteeDetail1.txtTANofDeductor.Text;
                    deductorSheet.Cells[3, 2] = this.ucDeducteeDetail1.txtPANofDeductor.Text;
                    deductorSheet.Cells[4, 2] = this.ucDeducteeDetail1.txtNameofDeductor.Text;
                    deductorSheet.Cells[5, 2] = this.ucDeducteeDetail1.txtBranchDivision.Text;
                    deductorSheet.Cells[6, 2] = this.ucDeducteeDetail1.txtFlatDoor.Text;
                    deductorSheet.Cells[7, 2] = this.ucDeducteeDetail1.txtPremisesBuilding.Text;
                    deductorSheet.Cells[8, 2] = this.ucDeducteeDetail1.txtRoadStreetLane.Text;
                    deductorSheet.Cells[9, 2] = this.ucDeducteeDetail1.txtAreaLocality.Text;
                    deductorSheet.Cells[10, 2] = this.ucDeducteeDetail1.txtTownDistrict.Text;
                    // The state combo box stores a value that GetStateName turns into a name
                    // before it is written. The same is done for the responsible person's state at
                    // row 26.
                    deductorSheet.Cells[11, 2] = Class_Util.GetStateName(this.ucDeducteeDetail1.cboState.SelectedValue.ToString());
                    deductorSheet.Cells[12, 2] = this.ucDeducteeDetail1.txtPIN.Text;
                    deductorSheet.Cells[13, 2] = this.ucDeducteeDetail1.txtSTDCode.Text;
                    deductorSheet.Cells[14, 2] = this.ucDeducteeDetail1.txtTelephoneNo.Text;
                    deductorSheet.Cells[15, 2] = this.ucDeducteeDetail1.txtEMail.Text;
                    // Combo box values are written as their ToString text. A combo box with no
                    // selection has a null SelectedValue, and ToString on it throws here and in
                    // the similar rows below.
                    deductorSheet.Cells[16, 2] = this.ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedValue.ToString();
                    deductorSheet.Cells[17, 2] = this.ucDeducteeDetail1.cboDeductorStatus.SelectedValue.ToString();
                    deductorSheet.Cells[18, 2] = this.ucDeducteeDetail1.txtRespPersonName.Text;
                    deductorSheet.Cells[19, 2] = this.ucDeducteeDetail1.txtRespDesignation.Text;
                    deductorSheet.Cells[20, 2] = this.ucDeducteeDetail1.txtRespPan.Text;
                    deductorSheet.Cells[21, 2] = this.ucDeducteeDetail1.txtRespFlatDoor.Text;
                    deductorSheet.Cells[22, 2] = this.ucDeducteeDetail1.txtRespPremisesBuilding.Text;
                    deductorSheet.Cells[23, 2] = this.ucDeducteeDetail1.txtRespRoadStreet.Text;
                    deductorSheet.Cells[24, 2] = this.ucDeducteeDetail1.txtRespAreaLocality.Text;
                    deductorSheet.Cells[25, 2] = this.ucDeducteeDetail1.txtRespTownDistrictCity.Text;
                    deductorSheet.Cells[26, 2] = Class_Util.GetStateName(this.ucDeducteeDetail1.cboRespState.SelectedValue.ToString());
                    deductorSheet.Cells[27, 2] = this.ucDeducteeDetail1.txtRespPin.Text;
                    deductorSheet.Cells[28, 2] = this.ucDeducteeDetail1.txtRespSTDCode.Text;
                    deductorSheet.Cells[29, 2] = this.ucDeducteeDetail1.txtRespMobileNo.Text;
                    deductorSheet.Cells[30, 2] = this.ucDeducteeDetail1.txtRespEMail.Text;
                    deductorSheet.Cells[31, 2] = this.ucDeducteeDetail1.cboRespChangeofAddress.SelectedValue.ToString();
                    // Rows 32 to 48 (0x20 to 0x30) hold the assessment period, the totals, the
                    // return identifiers and the previous-return fields, each taken as plain text
                    // from its text box.
                    deductorSheet.Cells[0x20, 2] = this.ucDeducteeDetail1.txtAssessmentYear.Text;
                    deductorSheet.Cells[0x21, 2] = this.ucDeducteeDetail1.txtPreviousYear.Text;
                    deductorSheet.Cells[0x22, 2] = this.ucDeducteeDetail1.txtPeriodEnding.Text;
                    deductorSheet.Cells[0x23, 2] = this.ucDeducteeDetail1.txtQuarter.Text;
                    deductorSheet.Cells[0x24, 2] = this.ucDeducteeDetail1.txtTotalAmountPaid.Text;
                    deductorSheet.Cells[0x25, 2] = this.ucDeducteeDetail1.txtTotalTaxDeducted.Text;
                    deductorSheet.Cells[0x26, 2] = this.ucDeducteeDetail1.txtTotalTaxDeposited.Text;
                    deductorSheet.Cells[0x27, 2] = this.ucDeducteeDetail1.txtTotalChallanRecords.Text;
                    deductorSheet.Cells[40, 2] = this.ucDeducteeDetail1.txtTotalDeducteeRecords.Text;
                    deductorSheet.Cells[0x29, 2] = this.ucDeducteeDetail1.txtOriginalRevisedReturn.Text;
                    deductorSheet.Cells[0x2a, 2] = this.ucDeducteeDetail1.txtRecieptNo.Text;
                    deductorSheet.Cells[0x2b, 2] = this.ucDeducteeDetail1.txtAcknowledgementNo.Text;
                    deductorSheet.Cells[0x2c, 2] = this.ucDeducteeDetail1.txtTotalAnnexures.Text;
                    deductorSheet.Cells[0x2d, 2] = this.ucDeducteeDetail1.txtOtherInformation.Text;
                    deductorSheet.Cells[0x2e, 2] = this.ucDeducteeDetail1.txtRemarks.Text;
                    deductorSheet.Cells[0x2f, 2] = this.ucDeducteeDetail1.txtLastTAN.Text;
                    deductorSheet.Cells[0x30, 2] = this.ucDeducteeDetail1.txtPreviousRRR.Text;
                    // Rows 50 and 51 (0x32, 0x33) take the two office codes.
                    deductorSheet.Cells[0x32, 2] = this.ucDeducteeDetail1.txtPOACode.Text;
                    deductorSheet.Cells[0x33, 2] = this.ucDeducteeDetail1.txtDDOCode.Text;
                    // Rows 52 to 55 are written only when a ministry code is selected. With no
                    // selection, those four rows keep whatever the template holds, including the
                    // three text fields that are not tied to the selection themselves.
                    if (this.ucDeducteeDetail1.txtMinistryCode.SelectedValue != null)
                    {
                        deductorSheet.Cells[0x34, 2] = this.ucDeducteeDetail1.txtMinistryCode.SelectedValue.ToString();
                        deductorSheet.Cells[0x35, 2] = this.ucDeducteeDetail1.txtOtherMinistry.Text;
                        deductorSheet.Cells[0x36, 2] = this.ucDeducteeDetail1.txtPOARegistration.Text;
                        deductorSheet.Cells[0x37, 2] = this.ucDeducteeDetail1.txtDDORegistration.Text;
                    }
                    // Rows 56 to 61 (0x38 to 0x3d) take the alternate contact fields and the final
                    // identifier. Every value is copied from its control as text.
                    deductorSheet.Cells[0x38, 2] = this.ucDeducteeDetail1.txtaltTanRegNo.Text;
                    deductorSheet.Cells[0x39, 2] = this.ucDeducteeDetail1.txtaltSTDCode.Text;
                    deductorSheet.Cells[0x3a, 2] = this.ucDeducteeDetail1.txtaltTelephone.Text;
                    deductorSheet.Cells[0x3b, 2] = this.ucDeducteeDetail1.txtaltEmail.Text;
                    deductorSheet.Cells[60, 2] = this.ucDeducteeDetail1.txtaltSTDCode.Text;
                    deductorSheet.Cells[0x3d, 2] = this.ucDeducteeDetail1.txtAINNo.Text;
                    // When the parameter equals StringTable.Get(46212), every row of both list
                    // views is exported. Otherwise only rows whose status sub-item is non-empty
                    // are exported, packed into consecutive sheet rows.
                    if (strTypeOfChange == StringTable.Get(46212))
                    {
                        // List item i goes to sheet row i + 2; for example, the first item (i = 0)
                        // lands on row 2. Sheet column c receives SubItems[c - 1] for columns 1 to
                        // 33 (0x21), so every item needs at least 33 sub-items or the indexer
                        // throws.
                        for (int i = 0; i < this.lvChallanDetail.Items.Count; i++)
                        {
                            // Set inside the loop, so the flag is true only when the challan list
                            // has at least one item.
                            challanExported = true;
                            challanSheet.Cells[i + 2, 1] = this.lvChallanDetail.Items[i].SubItems[0].Text;
                            challanSheet.Cells[i + 2, 2] = this.lvChallanDetail.Items[i].SubItems[1].Text;
                            challanSheet.Cells[i + 2, 3] = this.lvChallanDetail.Items[i].SubItems[2].Text;
                            challanSheet.Cells[i + 2, 4] = this.lvChallanDetail.Items[i].SubItems[3].Text;
                            challanSheet.Cells[i + 2, 5] = this.lvChallanDetail.Items[i].SubItems[4].Text;
                            challanSheet.Cells[i + 2, 6] = this.lvChallanDetail.Items[i].SubItems[5].Text;
                            challanSheet.Cells[i + 2, 7] = this.lvChallanDetail.Items[i].SubItems[6].Text;
                            challanSheet.Cells[i + 2, 8] = this.lvChallanDetail.Items[i].SubItems[7].Text;
                            challanSheet.Cells[i + 2, 9] = this.lvChallanDetail.Items[i].SubItems[8].Text;
                            challanSheet.Cells[i + 2, 10] = this.lvChallanDetail.Items[i].SubItems[9].Text;
                            challanSheet.Cells[i + 2, 11] = this.lvChallanDetail.Items[i].SubItems[10].Text;
                            // Only columns 12 and 28 (sub-items 11 and 27) go through ConvertDate.
                            // Every other column is written as the sub-item's raw text.
                            challanSheet.Cells[i + 2, 12] = Class_Util.ConvertDate(this.lvChallanDetail.Items[i].SubItems[11].Text);
                            challanSheet.Cells[i + 2, 13] = this.lvChallanDetail.Items[i].SubItems[12].Text;
                            challanSheet.Cells[i + 2, 14] = this.lvChallanDetail.Items[i].SubItems[13].Text;
                            challanSheet.Cells[i + 2, 15] = this.lvChallanDetail.Items[i].SubItems[14].Text;
                            challanSheet.Cells[i + 2, 0x10] = this.lvChallanDetail.Items[i].SubItems[15].Text;
                            challanSheet.Cells[i + 2, 0x11] = this.lvChallanDetail.Items[i].SubItems[16].Text;
                            challanSheet.Cells[i + 2, 0x12] = this.lvChallanDetail.Items[i].SubItems[17].Text;
                            challanSheet.Cells[i + 2, 0x13] = this.lvChallanDetail.Items[i].SubItems[18].Text;
                            challanSheet.Cells[i + 2, 20] = this.lvChallanDetail.Items[i].SubItems[19].Text;
                            challanSheet.Cells[i + 2, 0x15] = this.lvChallanDetail.Items[i].SubItems[20].Text;
                            challanSheet.Cells[i + 2, 0x16] = this.lvChallanDetail.Items[i].SubItems[21].Text;
                            challanSheet.Cells[i + 2, 0x17] = this.lvChallanDetail.Items[i].SubItems[22].Text;
                            challanSheet.Cells[i + 2, 0x18] = this.lvChallanDetail.Items[i].SubItems[23].Text;
                            challanSheet.Cells[i + 2, 0x19] = this.lvChallanDetail.Items[i].SubItems[24].Text;
                            challanSheet.Cells[i + 2, 0x1a] = this.lvChallanDetail.Items[i].SubItems[25].Text;
                            challanSheet.Cells[i + 2, 0x1b] = this.lvChallanDetail.Items[i].SubItems[26].Text;
                            challanSheet.Cells[i + 2, 0x1c] = Class_Util.ConvertDate(this.lvChallanDetail.Items[i].SubItems[27].Text);
                            challanSheet.Cells[i + 2, 0x1d] = this.lvChallanDetail.Items[i].SubItems[28].Text;
                            challanSheet.Cells[i + 2, 30] = this.lvChallanDetail.Items[i].SubItems[29].Text;
                            challanSheet.Cells[i + 2, 0x1f] = this.lvChallanDetail.Items[i].SubItems[30].Text;
                            challanSheet.Cells[i + 2, 0x20] = this.lvChallanDetail.Items[i].SubItems[0x1f].Text;
                            challanSheet.Cells[i + 2, 0x21] = this.lvChallanDetail.Items[i].SubItems[0x20].Text;
                            // Sub-item 31 (0x1f, written to column 32) is the status that drives
                            // shading. It is upper-cased and trimmed, then compared with two
                            // StringTable entries. The first match gives yellow, the second gives
                            // light green, and any other value leaves the row unfilled. Cell
                            // addresses are built by appending the sheet row number to a column
                            // letter taken from the table; for example, sheet row 2 gives letter +
                            // "2".
                            if (this.lvChallanDetail.Items[i].SubItems[0x1f].Text.ToUpper().Trim() == StringTable.Get(75215))
                            {
                                Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)challanSheet.get_Range(StringTable.Get(4161) + (i + 2), StringTable.Get(25167) + (i + 2));
                                colorRange.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                            }
                            else if (this.lvChallanDetail.Items[i].SubItems[0x1f].Text.ToUpper().Trim() == StringTable.Get(75244))
                            {
                                Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)challanSheet.get_Range(StringTable.Get(4161) + (i + 2), StringTable.Get(25167) + (i + 2));
                                colorRange.Interior.Color = ColorTranslator.ToOle(Color.LightGreen);
                            }
                            // Every exported challan row gets thin continuous borders, whether or
                            // not it was shaded. The border colour is grey RGB(153, 153, 153),
                            // converted by ToOle into the integer colour format COM expects.
                            Microsoft.Office.Interop.Excel.Range borderRange = (Microsoft.Office.Interop.Excel.Range)challanSheet.get_Range(StringTable.Get(4161) + (i + 2), StringTable.Get(97728) + (i + 2));
                            borderRange.Borders.LineStyle = XlLineStyle.xlContinuous;
                            borderRange.Borders.Color = ColorTranslator.ToOle(Color.FromArgb(0x99, 0x99, 0x99));
                        }
                        // Lets the message loop run between the two sheets so the wait form can
                        // repaint. Any other queued input is processed at this point too.
                        System.Windows.Forms.Application.DoEvents();
                        // Deductee item j goes to sheet row j + 2. Columns 1 to 35 receive
                        // SubItems[c - 1], and column 36 receives sub-item 37 (0x25), which is
                        // also the status used for shading. Items therefore need at least 38
                        // sub-items. Columns 7 and 15 go through ConvertDate.
                        for (int j = 0; j < this.lvDeducteeDetail.Items.Count; j++)
                        {
                            // True only when the deductee list has at least one item, mirroring
                            // the challan flag.
                            deducteeExported = true;
                            deducteeSheet.Cells[j + 2, 1] = this.lvDeducteeDetail.Items[j].SubItems[0].Text;
                            deducteeSheet.Cells[j + 2, 2] = this.lvDeducteeDetail.Items[j].SubItems[1].Text;
                            deducteeSheet.Cells[j + 2, 3] = this.lvDeducteeDetail.Items[j].SubItems[2].Text;
                            deducteeSheet.Cells[j + 2, 4] = this.lvDeducteeDetail.Items[j].SubItems[3].Text;
                            deducteeSheet.Cells[j + 2, 5] = this.lvDeducteeDetail.Items[j].SubItems[4].Text;
                            deducteeSheet.Cells[j + 2, 6] = this.lvDeducteeDetail.Items[j].SubItems[5].Text;
                            deducteeSheet.Cells[j + 2, 7] = Class_Util.ConvertDate(this.lvDeducteeDetail.Items[j].SubItems[6].Text);
                            deducteeSheet.Cells[j + 2, 8] = this.lvDeducteeDetail.Items[j].SubItems[7].Text;
                            deducteeSheet.Cells[j + 2, 9] = this.lvDeducteeDetail.Items[j].SubItems[8].Text;
                            deducteeSheet.Cells[j + 2, 10] = this.lvDeducteeDetail.Items[j].SubItems[9].Text;
                            deducteeSheet.Cells[j + 2, 11] = this.lvDeducteeDetail.Items[j].SubItems[10].Text;
                            deducteeSheet.Cells[j + 2, 12] = this.lvDeducteeDetail.Items[j].SubItems[11].Text;
                            deducteeSheet.Cells[j + 2, 13] = this.lvDeducteeDetail.Items[j].SubItems[12].Text;
                            deducteeSheet.Cells[j + 2, 14] = this.lvDeducteeDetail.Items[j].SubItems[13].Text;
                            deducteeSheet.Cells[j + 2, 15] = Class_Util.ConvertDate(this.lvDeducteeDetail.Items[j].SubItems[14].Text);
                            deducteeSheet.Cells[j + 2, 0x10] = this.lvDeducteeDetail.Items[j].SubItems[15].Text;
                            deducteeSheet.Cells[j + 2, 0x11] = this.lvDeducteeDetail.Items[j].SubItems[16].Text;
                            deducteeSheet.Cells[j + 2, 0x12] = this.lvDeducteeDetail.Items[j].SubItems[17].Text;
                            deducteeSheet.Cells[j + 2, 0x13] = this.lvDeducteeDetail.Items[j].SubItems[18].Text;
                            deducteeSheet.Cells[j + 2, 20] = this.lvDeducteeDetail.Items[j].SubItems[19].Text;
                            deducteeSheet.Cells[j + 2, 0x15] = this.lvDeducteeDetail.Items[j].SubItems[20].Text;
                            deducteeSheet.Cells[j + 2, 0x16] = this.lvDeducteeDetail.Items[j].SubItems[21].Text;
                            deducteeSheet.Cells[j + 2, 0x17] = this.lvDeducteeDetail.Items[j].SubItems[22].Text;
                            deducteeSheet.Cells[j + 2, 0x18] = this.lvDeducteeDetail.Items[j].SubItems[23].Text;
                            deducteeSheet.Cells[j + 2, 0x19] = this.lvDeducteeDetail.Items[j].SubItems[24].Text;
                            deducteeSheet.Cells[j + 2, 0x1a] = this.lvDeducteeDetail.Items[j].SubItems[25].Text;
                            deducteeSheet.Cells[j + 2, 0x1b] = this.lvDeducteeDetail.Items[j].SubItems[26].Text;
                            deducteeSheet.Cells[j + 2, 0x1c] = this.lvDeducteeDetail.Items[j].SubItems[27].Text;
                            deducteeSheet.Cells[j + 2, 0x1d] = this.lvDeducteeDetail.Items[j].SubItems[28].Text;
                            deducteeSheet.Cells[j + 2, 30] = this.lvDeducteeDetail.Items[j].SubItems[29].Text;
                            deducteeSheet.Cells[j + 2, 0x1f] = this.lvDeducteeDetail.Items[j].SubItems[30].Text;
                            deducteeSheet.Cells[j + 2, 0x20] = this.lvDeducteeDetail.Items[j].SubItems[0x1f].Text;
                            deducteeSheet.Cells[j + 2, 0x21] = this.lvDeducteeDetail.Items[j].SubItems[0x20].Text;
                            deducteeSheet.Cells[j + 2, 0x22] = this.lvDeducteeDetail.Items[j].SubItems[0x21].Text;
                            deducteeSheet.Cells[j + 2, 0x23] = this.lvDeducteeDetail.Items[j].SubItems[0x22].Text;
                            deducteeSheet.Cells[j + 2, 0x24] = this.lvDeducteeDetail.Items[j].SubItems[0x25].Text;
                            // Deductee shading has three statuses: yellow, light green and orange.
                            // Each colour is applied to two separate ranges on the row, given by
                            // table letters 4161 to 67110 and 97733 to 97738. The third comparison
                            // upper-cases the table entry as well, so that entry matches
                            // regardless of its stored case.
                            if (this.lvDeducteeDetail.Items[j].SubItems[0x25].Text.ToUpper().Trim() == StringTable.Get(75215))
                            {
                                Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (j + 2), StringTable.Get(67110) + (j + 2));
                                colorRange.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                                Microsoft.Office.Interop.Excel.Range secondRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(97733) + (j + 2), StringTable.Get(97738) + (j + 2));
                                secondRange.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                            }
                            else if (this.lvDeducteeDetail.Items[j].SubItems[0x25].Text.ToUpper().Trim() == StringTable.Get(75244))
                            {
                                Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (j + 2), StringTable.Get(67110) + (j + 2));
                                colorRange.Interior.Color = ColorTranslator.ToOle(Color.LightGreen);
                                Microsoft.Office.Interop.Excel.Range secondRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(97733) + (j + 2), StringTable.Get(97738) + (j + 2));
                                secondRange.Interior.Color = ColorTranslator.ToOle(Color.LightGreen);
                            }
                            else if (this.lvDeducteeDetail.Items[j].SubItems[0x25].Text.ToUpper().Trim() == StringTable.Get(66983).ToUpper())
                            {
                                Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (j + 2), StringTable.Get(67110) + (j + 2));
                                colorRange.Interior.Color = ColorTranslator.ToOle(Color.Orange);
                                Microsoft.Office.Interop.Excel.Range secondRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(97733) + (j + 2), StringTable.Get(97738) + (j + 2));
                                secondRange.Interior.Color = ColorTranslator.ToOle(Color.Orange);
                            }
                            // Borders span letters 4161 to 97743 on the row, which is a wider
                            // range than the challan sheet uses. They are applied to every
                            // exported deductee row.
                            Microsoft.Office.Interop.Excel.Range borderRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (j + 2), StringTable.Get(97743) + (j + 2));
                            borderRange.Borders.LineStyle = XlLineStyle.xlContinuous;
                            borderRange.Borders.Color = ColorTranslator.ToOle(Color.FromArgb(0x99, 0x99, 0x99));
                        }
                    }
                    else
                    {
                        // Filtered export. rowIndex moves forward only when a row is written, so
                        // skipped items leave no gaps. For example, if items 0 and 2 have a status
                        // and item 1 does not, item 0 goes to row 2 and item 2 to row 3.
                        rowIndex = 0;
                        challanExported = false;
                        for (int k = 0; k < this.lvChallanDetail.Items.Count; k++)
                        {
                            // The filter is an exact comparison with the empty string. A status
                            // made only of spaces therefore passes the filter, but after Trim it
                            // matches none of the colour entries, so the row gets borders and no
                            // fill.
                            if (this.lvChallanDetail.Items[k].SubItems[0x1f].Text != "")
                            {
                                challanExported = true;
                                challanSheet.Cells[rowIndex + 2, 1] = this.lvChallanDetail.Items[k].SubItems[0].Text;
                                challanSheet.Cells[rowIndex + 2, 2] = this.lvChallanDetail.Items[k].SubItems[1].Text;
                                challanSheet.Cells[rowIndex + 2, 3] = this.lvChallanDetail.Items[k].SubItems[2].Text;
                                challanSheet.Cells[rowIndex + 2, 4] = this.lvChallanDetail.Items[k].SubItems[3].Text;
                                challanSheet.Cells[rowIndex + 2, 5] = this.lvChallanDetail.Items[k].SubItems[4].Text;
                                challanSheet.Cells[rowIndex + 2, 6] = this.lvChallanDetail.Items[k].SubItems[5].Text;
                                challanSheet.Cells[rowIndex + 2, 7] = this.lvChallanDetail.Items[k].SubItems[6].Text;
                                challanSheet.Cells[rowIndex + 2, 8] = this.lvChallanDetail.Items[k].SubItems[7].Text;
                                challanSheet.Cells[rowIndex + 2, 9] = this.lvChallanDetail.Items[k].SubItems[8].Text;
                                challanSheet.Cells[rowIndex + 2, 10] = this.lvChallanDetail.Items[k].SubItems[9].Text;
                                challanSheet.Cells[rowIndex + 2, 11] = this.lvChallanDetail.Items[k].SubItems[10].Text;
                                challanSheet.Cells[rowIndex + 2, 12] = Class_Util.ConvertDate(this.lvChallanDetail.Items[k].SubItems[11].Text);
                                challanSheet.Cells[rowIndex + 2, 13] = this.lvChallanDetail.Items[k].SubItems[12].Text;
                                challanSheet.Cells[rowIndex + 2, 14] = this.lvChallanDetail.Items[k].SubItems[13].Text;
                                challanSheet.Cells[rowIndex + 2, 15] = this.lvChallanDetail.Items[k].SubItems[14].Text;
                                challanSheet.Cells[rowIndex + 2, 0x10] = this.lvChallanDetail.Items[k].SubItems[15].Text;
                                challanSheet.Cells[rowIndex + 2, 0x11] = this.lvChallanDetail.Items[k].SubItems[16].Text;
                                challanSheet.Cells[rowIndex + 2, 0x12] = this.lvChallanDetail.Items[k].SubItems[17].Text;
                                challanSheet.Cells[rowIndex + 2, 0x13] = this.lvChallanDetail.Items[k].SubItems[18].Text;
                                challanSheet.Cells[rowIndex + 2, 20] = this.lvChallanDetail.Items[k].SubItems[19].Text;
                                challanSheet.Cells[rowIndex + 2, 0x15] = this.lvChallanDetail.Items[k].SubItems[20].Text;
                                challanSheet.Cells[rowIndex + 2, 0x16] = this.lvChallanDetail.Items[k].SubItems[21].Text;
                                challanSheet.Cells[rowIndex + 2, 0x17] = this.lvChallanDetail.Items[k].SubItems[22].Text;
                                challanSheet.Cells[rowIndex + 2, 0x18] = this.lvChallanDetail.Items[k].SubItems[23].Text;
                                challanSheet.Cells[rowIndex + 2, 0x19] = this.lvChallanDetail.Items[k].SubItems[24].Text;
                                challanSheet.Cells[rowIndex + 2, 0x1a] = this.lvChallanDetail.Items[k].SubItems[25].Text;
                                challanSheet.Cells[rowIndex + 2, 0x1b] = this.lvChallanDetail.Items[k].SubItems[26].Text;
                                challanSheet.Cells[rowIndex + 2, 0x1c] = Class_Util.ConvertDate(this.lvChallanDetail.Items[k].SubItems[27].Text);
                                challanSheet.Cells[rowIndex + 2, 0x1d] = this.lvChallanDetail.Items[k].SubItems[28].Text;
                                challanSheet.Cells[rowIndex + 2, 30] = this.lvChallanDetail.Items[k].SubItems[29].Text;
                                challanSheet.Cells[rowIndex + 2, 0x1f] = this.lvChallanDetail.Items[k].SubItems[30].Text;
                                challanSheet.Cells[rowIndex + 2, 0x20] = this.lvChallanDetail.Items[k].SubItems[0x1f].Text;
                                challanSheet.Cells[rowIndex + 2, 0x21] = this.lvChallanDetail.Items[k].SubItems[0x20].Text;
                                if (this.lvChallanDetail.Items[k].SubItems[0x1f].Text.ToUpper().Trim() == StringTable.Get(75215))
                                {
                                    Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)challanSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(25167) + (rowIndex + 2));
                                    colorRange.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                                }
                                else if (this.lvChallanDetail.Items[k].SubItems[0x1f].Text.ToUpper().Trim() == StringTable.Get(75244))
                                {
                                    Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)challanSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(25167) + (rowIndex + 2));
                                    colorRange.Interior.Color = ColorTranslator.ToOle(Color.LightGreen);
                                }
                                Microsoft.Office.Interop.Excel.Range borderRange = (Microsoft.Office.Interop.Excel.Range)challanSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(97728) + (rowIndex + 2));
                                borderRange.Borders.LineStyle = XlLineStyle.xlContinuous;
                                borderRange.Borders.Color = ColorTranslator.ToOle(Color.FromArgb(0x99, 0x99, 0x99));
                                // Advanced only after a written row, so the next kept item takes
                                // the following sheet row.
                                rowIndex++;
                            }
                        }
                        System.Windows.Forms.Application.DoEvents();
                        // Reset so the deductee sheet also starts at row 2, independent of how
                        // many challan rows were written.
                        rowIndex = 0;
                        deducteeExported = false;
                        for (int m = 0; m < this.lvDeducteeDetail.Items.Count; m++)
                        {
                            // Deductee rows are filtered on sub-item 37 (0x25), the same sub-item
                            // that is written to column 36 and used for shading.
                            if (this.lvDeducteeDetail.Items[m].SubItems[0x25].Text != "")
                            {
                                deducteeExported = true;
                                deducteeSheet.Cells[rowIndex + 2, 1] = this.lvDeducteeDetail.Items[m].SubItems[0].Text;
                                deducteeSheet.Cells[rowIndex + 2, 2] = this.lvDeducteeDetail.Items[m].SubItems[1].Text;
                                deducteeSheet.Cells[rowIndex + 2, 3] = this.lvDeducteeDetail.Items[m].SubItems[2].Text;
                                deducteeSheet.Cells[rowIndex + 2, 4] = this.lvDeducteeDetail.Items[m].SubItems[3].Text;
                                deducteeSheet.Cells[rowIndex + 2, 5] = this.lvDeducteeDetail.Items[m].SubItems[4].Text;
                                deducteeSheet.Cells[rowIndex + 2, 6] = this.lvDeducteeDetail.Items[m].SubItems[5].Text;
                                deducteeSheet.Cells[rowIndex + 2, 7] = Class_Util.ConvertDate(this.lvDeducteeDetail.Items[m].SubItems[6].Text);
                                deducteeSheet.Cells[rowIndex + 2, 8] = this.lvDeducteeDetail.Items[m].SubItems[7].Text;
                                deducteeSheet.Cells[rowIndex + 2, 9] = this.lvDeducteeDetail.Items[m].SubItems[8].Text;
                                deducteeSheet.Cells[rowIndex + 2, 10] = this.lvDeducteeDetail.Items[m].SubItems[9].Text;
                                deducteeSheet.Cells[rowIndex + 2, 11] = this.lvDeducteeDetail.Items[m].SubItems[10].Text;
                                deducteeSheet.Cells[rowIndex + 2, 12] = this.lvDeducteeDetail.Items[m].SubItems[11].Text;
                                deducteeSheet.Cells[rowIndex + 2, 13] = this.lvDeducteeDetail.Items[m].SubItems[12].Text;
                                deducteeSheet.Cells[rowIndex + 2, 14] = this.lvDeducteeDetail.Items[m].SubItems[13].Text;
                                deducteeSheet.Cells[rowIndex + 2, 15] = Class_Util.ConvertDate(this.lvDeducteeDetail.Items[m].SubItems[14].Text);
                                deducteeSheet.Cells[rowIndex + 2, 0x10] = this.lvDeducteeDetail.Items[m].SubItems[15].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x11] = this.lvDeducteeDetail.Items[m].SubItems[16].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x12] = this.lvDeducteeDetail.Items[m].SubItems[17].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x13] = this.lvDeducteeDetail.Items[m].SubItems[18].Text;
                                deducteeSheet.Cells[rowIndex + 2, 20] = this.lvDeducteeDetail.Items[m].SubItems[19].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x15] = this.lvDeducteeDetail.Items[m].SubItems[20].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x16] = this.lvDeducteeDetail.Items[m].SubItems[21].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x17] = this.lvDeducteeDetail.Items[m].SubItems[22].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x18] = this.lvDeducteeDetail.Items[m].SubItems[23].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x19] = this.lvDeducteeDetail.Items[m].SubItems[24].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x1a] = this.lvDeducteeDetail.Items[m].SubItems[25].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x1b] = this.lvDeducteeDetail.Items[m].SubItems[26].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x1c] = this.lvDeducteeDetail.Items[m].SubItems[27].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x1d] = this.lvDeducteeDetail.Items[m].SubItems[28].Text;
                                deducteeSheet.Cells[rowIndex + 2, 30] = this.lvDeducteeDetail.Items[m].SubItems[29].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x1f] = this.lvDeducteeDetail.Items[m].SubItems[30].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x20] = this.lvDeducteeDetail.Items[m].SubItems[0x1f].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x21] = this.lvDeducteeDetail.Items[m].SubItems[0x20].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x22] = this.lvDeducteeDetail.Items[m].SubItems[0x21].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x23] = this.lvDeducteeDetail.Items[m].SubItems[0x22].Text;
                                deducteeSheet.Cells[rowIndex + 2, 0x24] = this.lvDeducteeDetail.Items[m].SubItems[0x25].Text;
                                if (this.lvDeducteeDetail.Items[m].SubItems[0x25].Text.ToUpper().Trim() == StringTable.Get(75215))
                                {
                                    Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(67110) + (rowIndex + 2));
                                    colorRange.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                                    Microsoft.Office.Interop.Excel.Range secondRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(97733) + (rowIndex + 2), StringTable.Get(97738) + (rowIndex + 2));
                                    secondRange.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                                }
                                else if (this.lvDeducteeDetail.Items[m].SubItems[0x25].Text.ToUpper().Trim() == StringTable.Get(75244))
                                {
                                    Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(67110) + (rowIndex + 2));
                                    colorRange.Interior.Color = ColorTranslator.ToOle(Color.LightGreen);
                                    Microsoft.Office.Interop.Excel.Range secondRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(97733) + (rowIndex + 2), StringTable.Get(97738) + (rowIndex + 2));
                                    secondRange.Interior.Color = ColorTranslator.ToOle(Color.LightGreen);
                                }
                                else if (this.lvDeducteeDetail.Items[m].SubItems[0x25].Text.ToUpper().Trim() == StringTable.Get(66983).ToUpper())
                                {
                                    Microsoft.Office.Interop.Excel.Range colorRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(67110) + (rowIndex + 2));
                                    colorRange.Interior.Color = ColorTranslator.ToOle(Color.Orange);
                                    Microsoft.Office.Interop.Excel.Range secondRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(97733) + (rowIndex + 2), StringTable.Get(97738) + (rowIndex + 2));
                                    secondRange.Interior.Color = ColorTranslator.ToOle(Color.Orange);
                                }
                                Microsoft.Office.Interop.Excel.Range borderRange = (Microsoft.Office.Interop.Excel.Range)deducteeSheet.get_Range(StringTable.Get(4161) + (rowIndex + 2), StringTable.Get(97743) + (rowIndex + 2));
                                borderRange.Borders.LineStyle = XlLineStyle.xlContinuous;
                                borderRange.Borders.Color = ColorTranslator.ToOle(Color.FromArgb(0x99, 0x99, 0x99));
                                // Same packing rule as the challan loop: only written rows consume
                                // a sheet row.
                                rowIndex++;
                            }
                        }
                    }
                    System.Windows.Forms.Application.DoEvents();
                    // Neither sheet received a row, for example because both lists are empty or no
                    // row has a status in the filtered mode. The wait form is closed, message
                    // 93630 is shown and no file is saved.
                    if (!(deducteeExported || challanExported))
                    {
                        frmWait.Close();
                        System.Windows.Forms.MessageBox.Show(StringTable.Get(93630));
                    }
                    else
                    {
                        // SaveCopyAs writes the filled workbook to the chosen path and leaves the
                        // open workbook tied to the template path. The copy must be written before
                        // the process is ended below, because the in-memory changes are lost once
                        // the process is gone.
                        workbook.SaveCopyAs(fileName);
                        // Only the process of the instance started here is ended. Any other open
                        // session of that program is left running.
                        int excelProcessId;
                        // Hwnd is Excel's main window handle as an int. It is wrapped in an IntPtr
                        // for the API, and only the process id written to the out parameter is
                        // used.
                        GetWindowThreadProcessId(new IntPtr(application.Hwnd), out excelProcessId);
                        Process[] processes = Process.GetProcesses();
                        // A process is ended only when both its name equals StringTable.Get(93740)
                        // and its id equals the id found above. Kill ends the process immediately
                        // without closing the workbook, so no save prompt appears.
                        for (int n = 0; n < processes.Length; n++)
                        {
                            if (processes[n].ProcessName == StringTable.Get(93740) && processes[n].Id == excelProcessId)
                            {
                                processes[n].Kill();
                            }
                        }
                        // The wait form stays up until the Excel process has been ended, and then
                        // the completion message follows.
                        frmWait.Close();
                        System.Windows.Forms.Application.DoEvents();
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(StringTable.Get(97748));
                    }
                }
                else
                {
                    // Shown when GetChecksum rejects the template. No workbook is opened and no
                    // file is written in this case.
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(StringTable.Get(97805));
                }
            }
        }
    }
}

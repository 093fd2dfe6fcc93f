/*
 * Builds an Excel workbook from the revised-return form's on-screen data and saves it where the
 * user chooses. ExcelExport24New fills a ReoGrid control held only in memory: first a two-column
 * "Return Details" sheet of deductor, responsible-person and return fields read from
 * ucDeducteeDetail1, then "CD Details", "Salary Details" and "Deductee Details" sheets copied cell
 * by cell from list views. Which salary list view is exported depends on the financial year in the
 * first ObservDeductordetails entry. When strTypeOfChange is "24" every list row is copied, with
 * challan and deductee rows coloured by status; otherwise only rows carrying a status value are
 * copied, packed upward with no gaps. Any exception ends the export with a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using MySql.Data.Common;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Net.Mail;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form
    {
        /// <summary>
        /// Reads the live form state directly, so it has to run while ucDeducteeDetail1 and the
        /// list views hold the return being exported. Sheets are created in a fixed order (Return
        /// Details, CD Details, Salary Details, Deductee Details), and that order becomes the tab
        /// order in the saved file. A null combo selection, an empty ObservDeductordetails, or a
        /// list row with fewer sub-items than a fixed status index all throw, and the single catch
        /// turns each of them into a message instead of a file.
        /// </summary>
        public void ExcelExport24New(string strTypeOfChange)
        {
            try
            {
                // The grid is created here and never placed on a form; it serves only as the
                // workbook container whose worksheets are written to disk at the end.
                unvell.ReoGrid.ReoGridControl r_grid = new unvell.ReoGrid.ReoGridControl();

                // Removes any sheet the control starts with, so the saved file holds only the
                // sheets this method adds.
                r_grid.Worksheets.Clear();

                // Column A of this first sheet holds labels and column B holds values, and the two
                // columns are aligned by row index from 0 to 60.
                unvell.ReoGrid.Worksheet newWorksheet = r_grid.NewWorksheet();

                //file id / form type
                if (ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "3")
                {
                    // Row 0 holds a file identifier. Only a type-of-change SelectedValue of "3"
                    // gives R75; every other value gives F75. The test reads the combo's value,
                    // not its display text, and a null selection throws here.
                    newWorksheet.Cells[0, 0].Data = "File ID";
                    newWorksheet.Cells[0, 1].Data = "R75";
                }
                else
                {
                    newWorksheet.Cells[0, 0].Data = "File ID";
                    newWorksheet.Cells[0, 1].Data = "F75";
                }

                // Rows 1 to 16 are the deductor block, rows 17 to 30 the responsible-person block
                // and rows 31 to 47 the return figures. The values written further down use the
                // same row numbers, so adding or moving a label means shifting the matching value
                // line and the hard-coded indices 48, 55 and 60.
                newWorksheet.Cells[1, 0].Data = "TAN of Deductor";
                newWorksheet.Cells[2, 0].Data = "PAN of Deductor";
                newWorksheet.Cells[3, 0].Data = "Name of Deductor";
                newWorksheet.Cells[4, 0].Data = "Branch / Division";
                newWorksheet.Cells[5, 0].Data = "Flat / Door / Block";
                newWorksheet.Cells[6, 0].Data = "Name of Premises / Building / Village";
                newWorksheet.Cells[7, 0].Data = "Road / Street / Lane / Post Office";
                newWorksheet.Cells[8, 0].Data = "Area / Location";
                newWorksheet.Cells[9, 0].Data = "Name of Town";
                newWorksheet.Cells[10, 0].Data = "State";
                newWorksheet.Cells[11, 0].Data = "PIN";
                newWorksheet.Cells[12, 0].Data = "STD / ISD Code";
                newWorksheet.Cells[13, 0].Data = "Telephone Number";
                newWorksheet.Cells[14, 0].Data = "E-mail ID";
                newWorksheet.Cells[15, 0].Data = "Change of Address of Deductor indicator";
                newWorksheet.Cells[16, 0].Data = "Status of Deductor indicator";

                // Row 17 begins the responsible-person block. Its address labels repeat the
                // deductor's labels, so the two blocks can be told apart on the sheet only by
                // position.
                newWorksheet.Cells[17, 0].Data = "Name of person responsible";
                newWorksheet.Cells[18, 0].Data = "Designation of person responsible";
                newWorksheet.Cells[19, 0].Data = "PAN of person responsible";
                newWorksheet.Cells[20, 0].Data = "Flat / Door / Block";
                newWorksheet.Cells[21, 0].Data = "Name of Premises / Building / Village";
                newWorksheet.Cells[22, 0].Data = "Road / Street / Lane / Post Office";
                newWorksheet.Cells[23, 0].Data = "Area / Location";
                newWorksheet.Cells[24, 0].Data = "Name of Town";
                newWorksheet.Cells[25, 0].Data = "State";
                newWorksheet.Cells[26, 0].Data = "PIN";
                newWorksheet.Cells[27, 0].Data = "STD / ISD Code";
                newWorksheet.Cells[28, 0].Data = "Mobile Number";
                newWorksheet.Cells[29, 0].Data = "E-mail ID";
                newWorksheet.Cells[30, 0].Data = "Change of Address of Person Responsible indicator";

                // Rows 31 to 47 label the return period, the totals, the record counts and the
                // original-return references that the method fills further down.
                newWorksheet.Cells[31, 0].Data = "Assessment Year";
                newWorksheet.Cells[32, 0].Data = "Previous Year";
                newWorksheet.Cells[33, 0].Data = "Period Ending";
                newWorksheet.Cells[34, 0].Data = "Quarter";
                newWorksheet.Cells[35, 0].Data = "Total Amount Paid";
                newWorksheet.Cells[36, 0].Data = "Total Tax Deducted";
                newWorksheet.Cells[37, 0].Data = "Total Tax Deposited";
                newWorksheet.Cells[38, 0].Data = "Total number of Challan records";
                newWorksheet.Cells[39, 0].Data = "Total number of Deductee records";
                newWorksheet.Cells[40, 0].Data = "Original / Revised Return indicator";
                newWorksheet.Cells[41, 0].Data = "Receipt Number of original return";
                newWorksheet.Cells[42, 0].Data = "Acknowledgement No.";
                newWorksheet.Cells[43, 0].Data = "Total Annexures";
                newWorksheet.Cells[44, 0].Data = "Other Information";
                newWorksheet.Cells[45, 0].Data = "Remarks";
                newWorksheet.Cells[46, 0].Data = "Last TAN of Old Deductor (Old TAN without correction)";
                newWorksheet.Cells[47, 0].Data = "Previous Revised Return Receipt No.  (to be filled only in case this return is filed pursuant to the receipt of trace demand notice under Section 206AAA(6) in cases where there is mismatch)";

                //Max related details
                newWorksheet.Cells[48, 0].Data = "Max Legal Heir Information";
                // Row 48 is a section header. Because the styling loop below skips rows 48 and 55,
                // the light grey fill, bold face and 13-point size set here are kept.
                newWorksheet.Cells[48, 0].Style.BackColor = System.Drawing.Color.LightGray;
                newWorksheet.Cells[48, 0].Style.Bold = true;
                newWorksheet.Cells[48, 0].Style.FontSize = 13;

                // Rows 49 to 54 hold the POA, DDO and ministry fields. Their values are written
                // only when a ministry is selected.
                newWorksheet.Cells[49, 0].Data = "POA Code";
                newWorksheet.Cells[50, 0].Data = "DDO Code";
                newWorksheet.Cells[51, 0].Data = "Ministry Code";
                newWorksheet.Cells[52, 0].Data = "Other Ministry";
                newWorksheet.Cells[53, 0].Data = "POA Registration No.";
                newWorksheet.Cells[54, 0].Data = "DDO Registration No.";

                // Row 55 is the second section header and gets the same styling as row 48. It
                // introduces the alternate-registration and AIN rows 56 to 60.
                newWorksheet.Cells[55, 0].Data = "AIN Information";
                newWorksheet.Cells[55, 0].Style.BackColor = System.Drawing.Color.LightGray;
                newWorksheet.Cells[55, 0].Style.Bold = true;
                newWorksheet.Cells[55, 0].Style.FontSize = 13;

                // Widens column A to fit this header text. The loop below widens it again for each
                // label, so the column ends up as wide as its longest label.
                newWorksheet.Cells[55, 0].ExpandColumnWidth();

                // Puts a bold outside border around the label block, anchored at the first cell
                // and reaching row 60. Each label also gets its own border in the loop below.
                newWorksheet.Ranges[0, 0, 60, 0].BorderOutside = unvell.ReoGrid.RangeBorderStyle.BlackBoldSolid;

                newWorksheet.Cells[56, 0].Data = "Alternate Registration No.";
                newWorksheet.Cells[57, 0].Data = "STD / ISD Code";
                newWorksheet.Cells[58, 0].Data = "Telephone Number";
                newWorksheet.Cells[59, 0].Data = "E-mail ID";
                newWorksheet.Cells[60, 0].Data = "AIN No.";

                // Styles every label row from 0 to 60 with a grey fill, dark red bold 11-point
                // text and an expanded column width. The two section headers are left out.
                for (int i = 0; i <= 60; i++)
                {
                    if ((i == 48) || (i == 55))
                        continue;

                    newWorksheet.Cells[i, 0].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                    newWorksheet.Cells[i, 0].Style.TextColor = System.Drawing.Color.DarkRed;
                    newWorksheet.Cells[i, 0].Style.Bold = true;
                    newWorksheet.Cells[i, 0].Style.FontSize = 11;
                    newWorksheet.Cells[i, 0].ExpandColumnWidth();

                    // Row 0 is styled but gets no per-cell border from this step. A-style range
                    // addresses start at 1, so building one from i = 0 would give "A0".
                    if (i == 0)
                        continue;

                    // Range addresses count from 1 while Cells indices count from 0, so "A" + i
                    // refers to the cell one row above Cells[i, 0]. For i = 1 this is A1, the File
                    // ID label.
                    newWorksheet.Ranges["A" + i + ":A" + i].BorderOutside = unvell.ReoGrid.RangeBorderStyle.BlackBoldSolid;

                }

                // Values go into column B on the same row index as their labels. Text boxes are
                // copied as raw text, with no trimming or validation.
                newWorksheet.Cells[1, 1].Data = ucDeducteeDetail1.txtTANofDeductor.Text;
                newWorksheet.Cells[2, 1].Data = ucDeducteeDetail1.txtPANofDeductor.Text;
                newWorksheet.Cells[3, 1].Data = ucDeducteeDetail1.txtNameofDeductor.Text;
                newWorksheet.Cells[4, 1].Data = ucDeducteeDetail1.txtBranchDivision.Text;
                newWorksheet.Cells[5, 1].Data = ucDeducteeDetail1.txtFlatDoor.Text;
                newWorksheet.Cells[6, 1].Data = ucDeducteeDetail1.txtPremisesBuilding.Text;
                newWorksheet.Cells[7, 1].Data = ucDeducteeDetail1.txtRoadStreetLane.Text;
                newWorksheet.Cells[8, 1].Data = ucDeducteeDetail1.txtAreaLocality.Text;
                newWorksheet.Cells[9, 1].Data = ucDeducteeDetail1.txtTownDistrict.Text;
                // The state combo stores a code, and GetStateName turns it into the name written
                // to the sheet. The responsible person's state on row 25 is handled the same way.
                newWorksheet.Cells[10, 1].Data = Class_Util.GetStateName(ucDeducteeDetail1.cboState.SelectedValue.ToString());
                newWorksheet.Cells[11, 1].Data = ucDeducteeDetail1.txtPIN.Text;
                newWorksheet.Cells[12, 1].Data = ucDeducteeDetail1.txtSTDCode.Text;
                newWorksheet.Cells[13, 1].Data = ucDeducteeDetail1.txtTelephoneNo.Text;
                newWorksheet.Cells[14, 1].Data = ucDeducteeDetail1.txtEMail.Text;
                // For the address-change and status indicators, the combo's SelectedValue is
                // written as it is rather than its displayed text. These calls are not
                // null-checked, so an empty selection throws and ends in the export error message.
                newWorksheet.Cells[15, 1].Data = ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedValue.ToString();

                newWorksheet.Cells[16, 1].Data = ucDeducteeDetail1.cboDeductorStatus.SelectedValue.ToString();

                newWorksheet.Cells[17, 1].Data = ucDeducteeDetail1.txtRespPersonName.Text;
                newWorksheet.Cells[18, 1].Data = ucDeducteeDetail1.txtRespDesignation.Text;
                newWorksheet.Cells[19, 1].Data = ucDeducteeDetail1.txtRespPan.Text;
                newWorksheet.Cells[20, 1].Data = ucDeducteeDetail1.txtRespFlatDoor.Text;
                newWorksheet.Cells[21, 1].Data = ucDeducteeDetail1.txtRespPremisesBuilding.Text;
                newWorksheet.Cells[22, 1].Data = ucDeducteeDetail1.txtRespRoadStreet.Text;
                newWorksheet.Cells[23, 1].Data = ucDeducteeDetail1.txtRespAreaLocality.Text;
                newWorksheet.Cells[24, 1].Data = ucDeducteeDetail1.txtRespTownDistrictCity.Text;
                newWorksheet.Cells[25, 1].Data = Class_Util.GetStateName(ucDeducteeDetail1.cboRespState.SelectedValue.ToString());
                newWorksheet.Cells[26, 1].Data = ucDeducteeDetail1.txtRespPin.Text;
                newWorksheet.Cells[27, 1].Data = ucDeducteeDetail1.txtRespSTDCode.Text;
                newWorksheet.Cells[28, 1].Data = ucDeducteeDetail1.txtRespMobileNo.Text;
                newWorksheet.Cells[29, 1].Data = ucDeducteeDetail1.txtRespEMail.Text;
                newWorksheet.Cells[30, 1].Data = ucDeducteeDetail1.cboRespChangeofAddress.SelectedValue.ToString();
                // Rows 31 to 47 copy the return-level text boxes one to one, including the totals
                // and record counts exactly as displayed.
                newWorksheet.Cells[31, 1].Data = ucDeducteeDetail1.txtAssessmentYear.Text;
                newWorksheet.Cells[32, 1].Data = ucDeducteeDetail1.txtPreviousYear.Text;

                newWorksheet.Cells[33, 1].Data = ucDeducteeDetail1.txtPeriodEnding.Text;
                newWorksheet.Cells[34, 1].Data = ucDeducteeDetail1.txtQuarter.Text;
                newWorksheet.Cells[35, 1].Data = ucDeducteeDetail1.txtTotalAmountPaid.Text;
                newWorksheet.Cells[36, 1].Data = ucDeducteeDetail1.txtTotalTaxDeducted.Text;
                newWorksheet.Cells[37, 1].Data = ucDeducteeDetail1.txtTotalTaxDeposited.Text;
                newWorksheet.Cells[38, 1].Data = ucDeducteeDetail1.txtTotalChallanRecords.Text;
                newWorksheet.Cells[39, 1].Data = ucDeducteeDetail1.txtTotalDeducteeRecords.Text;
                newWorksheet.Cells[40, 1].Data = ucDeducteeDetail1.txtOriginalRevisedReturn.Text;
                newWorksheet.Cells[41, 1].Data = ucDeducteeDetail1.txtRecieptNo.Text;
                newWorksheet.Cells[42, 1].Data = ucDeducteeDetail1.txtAcknowledgementNo.Text;

                newWorksheet.Cells[43, 1].Data = ucDeducteeDetail1.txtTotalAnnexures.Text;
                newWorksheet.Cells[44, 1].Data = ucDeducteeDetail1.txtOtherInformation.Text;
                newWorksheet.Cells[45, 1].Data = ucDeducteeDetail1.txtRemarks.Text;
                newWorksheet.Cells[46, 1].Data = ucDeducteeDetail1.txtLastTAN.Text;
                newWorksheet.Cells[47, 1].Data = ucDeducteeDetail1.txtPreviousRRR.Text;

                //Max related details
                newWorksheet.Cells[49, 1].Data = ucDeducteeDetail1.txtPOACode.Text;
                newWorksheet.Cells[50, 1].Data = ucDeducteeDetail1.txtDDOCode.Text;

                // The four ministry and registration rows are filled only when a ministry is
                // selected. Otherwise rows 51 to 54 keep their labels and an empty value cell.
                if (ucDeducteeDetail1.txtMinistryCode.SelectedValue != null)
                {
                    newWorksheet.Cells[51, 1].Data = ucDeducteeDetail1.txtMinistryCode.SelectedValue.ToString();
                    newWorksheet.Cells[52, 1].Data = ucDeducteeDetail1.txtOtherMinistry.Text;
                    newWorksheet.Cells[53, 1].Data = ucDeducteeDetail1.txtPOARegistration.Text;
                    newWorksheet.Cells[54, 1].Data = ucDeducteeDetail1.txtDDORegistration.Text;
                }

                // Rows 56 to 60 copy the alternate registration, contact and AIN fields under the
                // second section header.
                newWorksheet.Cells[56, 1].Data = ucDeducteeDetail1.txtaltTanRegNo.Text;
                newWorksheet.Cells[57, 1].Data = ucDeducteeDetail1.txtaltSTDCode.Text;
                newWorksheet.Cells[58, 1].Data = ucDeducteeDetail1.txtaltTelephone.Text;
                newWorksheet.Cells[59, 1].Data = ucDeducteeDetail1.txtaltEmail.Text;
                newWorksheet.Cells[60, 1].Data = ucDeducteeDetail1.txtAINNo.Text;


                // Widens column B and borders each value cell for i from 1 to 61. Because range
                // addresses count from 1, "B" + i covers Cells[i - 1, 1], so B1 to B61 match value
                // rows 0 to 60.
                for (int i = 0; i <= 61; i++)
                {
                    newWorksheet.Cells[i, 1].ExpandColumnWidth();

                    if (i == 0)
                        continue;

                    newWorksheet.Ranges["B" + i + ":B" + i].BorderOutside = unvell.ReoGrid.RangeBorderStyle.BlackBoldSolid;
                }
                // The sheet is named only after it is filled. Each later sheet reuses the
                // newWorksheet variable, and only the grid keeps the earlier sheets.
                newWorksheet.Name = "Return Details";




                // With "24", every list-view row is exported in place and coloured by status. Any
                // other value exports only rows whose status sub-item is non-empty, renumbered
                // without gaps.
                if (strTypeOfChange == "24")
                {
                // challan details

                    newWorksheet = r_grid.NewWorksheet();
                    // Sizes the challan sheet to the item count plus 10 spare rows, which leaves
                    // room for the header row at 0.
                    newWorksheet.SetRows(lvChallanDetail.Items.Count + 10);
                    // Sets a width of 150 on Columns.Count - 6 columns starting at column 0. That
                    // matches the header loop below, which runs from c = 0 to Columns.Count - 7,
                    // so the last six list-view columns are not exported.
                    newWorksheet.SetColumnsWidth(0, lvChallanDetail.Columns.Count - 6, 150);
                    // Sets a height of 300 on Items.Count rows starting at the header row.
                    newWorksheet.SetRowsHeight(0, lvChallanDetail.Items.Count, 300);

                    // Copies the list-view column captions into row 0 as wrapped, centred, bold
                    // headers. For a 31-column list this writes columns 0 to 24.
                    for (int c = 0; c <= lvChallanDetail.Columns.Count - 7; c++)
                    {
                        newWorksheet.Cells[0, c].Data = lvChallanDetail.Columns[c].Text;
                        newWorksheet.Cells[0, c].Style.Bold = true;
                        newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                        newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                        newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        // Thin borders cover the fixed block A1:AA100, whatever the number of list
                        // rows. The same range is set on every pass of this loop, so the result is
                        // the same as setting it once.
                        newWorksheet.Ranges["A1:AA100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                    }
                    for (int r = 0; r <= lvChallanDetail.Items.Count - 1; r++)
                    {
                        for (int c = 0; c <= lvChallanDetail.Columns.Count - 7; c++)
                        {
                            // Rows with fewer sub-items than c leave that cell empty. The status
                            // read below uses the fixed index 30, so a row with fewer than 31
                            // sub-items throws once c is below its sub-item count.
                            if (lvChallanDetail.Items[r].SubItems.Count > c)
                            {
                                // The status text is trimmed and upper-cased before comparing.
                                // UPDATE colours the row yellow, INSERT colours it blue, and any
                                // other value leaves it unfilled. List row r sits in sheet row r +
                                // 1, which is range row r + 2 because range addresses count from
                                // 1.
                                if (lvChallanDetail.Items[r].SubItems[30].Text.ToUpper().Trim() == "UPDATE")
                                {
                                    newWorksheet.Ranges["A" + (r + 2) + ":" + "AA" + (r + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFF00");
                                }
                                else if (lvChallanDetail.Items[r].SubItems[30].Text.ToUpper().Trim() == "INSERT")
                                {
                                    newWorksheet.Ranges["A" + (r + 2) + ":" + "AA" + (r + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#00CCFF");
                                }
                                // Data starts at sheet row 1, below the header, so list item 0
                                // goes to Cells[1, c].
                                newWorksheet.Cells[r + 1, c].Data = lvChallanDetail.Items[r].SubItems[c].Text;
                            }
                            // A bold list item stays bold in the sheet. This check sits outside
                            // the sub-item guard, so an empty cell in a bold row is also set bold.
                            if (lvChallanDetail.Items[r].Font.Bold == true)
                            {
                                newWorksheet.Cells[r + 1, c].Style.Bold = true;

                            }
                        }

                    }
                    // Fills columns 24 to 27 with grey for rows 0 to Items.Count, which is the
                    // header plus every data row. Both bounds are inclusive.
                    for (int r = 0; r <= lvChallanDetail.Items.Count; r++)
                    {
                        newWorksheet.Cells[r, 24].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 25].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 26].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 27].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                    }

                    newWorksheet.Name = "CD Details";

                    // The salary list view is chosen from the first deductor entry's FFinYear as
                    // converted by Class_Util.ConvertDouble. A value above 2012 and below 2018
                    // uses lvSalDetNew, for example 2015. A value of 2018 or more uses
                    // lvSalarydetailnew. Any other result falls to lvSalDet.
                    if ((Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012) && (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) < 2018))
                    {
                        // Salary Details
                        newWorksheet = r_grid.NewWorksheet();
                        newWorksheet.SetRows(lvSalDetNew.Items.Count + 10);
                        // The width is set on Columns.Count - 7 columns, while the header loop
                        // runs to Columns.Count - 6. With 60 columns, widths cover columns 0 to 52
                        // and data fills columns 0 to 54.
                        newWorksheet.SetColumnsWidth(0, lvSalDetNew.Columns.Count - 7, 150);
                        newWorksheet.SetRowsHeight(0, lvSalDetNew.Items.Count, 150);

                        // The salary sheets get grey, bold, centred, wrapped headers like the
                        // challan sheet, but their data rows are not coloured by status.
                        for (int c = 0; c <= lvSalDetNew.Columns.Count - 6; c++)
                        {
                            newWorksheet.Cells[0, c].Data = lvSalDetNew.Columns[c].Text;
                            newWorksheet.Cells[0, c].Style.Bold = true;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                            newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Ranges["A1:AZ100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                        }
                        // Every lvSalDetNew row is copied in its original order to sheet row r +
                        // 1, and cells are skipped where a row has fewer sub-items than the column
                        // index.
                        for (int r = 0; r <= lvSalDetNew.Items.Count - 1; r++)
                        {
                            for (int c = 0; c <= lvSalDetNew.Columns.Count - 6; c++)
                            {
                                if (lvSalDetNew.Items[r].SubItems.Count > c)
                                {
                                    newWorksheet.Cells[r + 1, c].Data = lvSalDetNew.Items[r].SubItems[c].Text;
                                }
                                if (lvSalDetNew.Items[r].Font.Bold == true)
                                {
                                    newWorksheet.Cells[r + 1, c].Style.Bold = true;

                                }
                            }

                        }
                        newWorksheet.Name = "Salary Details";
                    }
                    else if (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) >= 2018)
                    {
                        // From 2018 onward the salary sheet comes from lvSalarydetailnew, which
                        // drops its last six columns (c up to Columns.Count - 7).
                        newWorksheet = r_grid.NewWorksheet();

                        newWorksheet.SetRows(lvSalarydetailnew.Items.Count + 10);
                        newWorksheet.SetColumnsWidth(0, lvDeducteeDetail.Columns.Count - 7, 150);
                        newWorksheet.SetRowsHeight(0, lvDeducteeDetail.Items.Count, 150);

                        // Builds the header for the lvSalarydetailnew sheet. The border block here
                        // is the wider range A1:CL100 to match that list's larger column count.
                        for (int c = 0; c <= lvSalarydetailnew.Columns.Count - 7; c++)
                        {
                            newWorksheet.Cells[0, c].Data = lvSalarydetailnew.Columns[c].Text;
                            newWorksheet.Cells[0, c].Style.Bold = true;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                            newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                            newWorksheet.Ranges["A1:CL100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                        }
                        // Copies all lvSalarydetailnew rows unfiltered, with the same short-row
                        // guard and bold carry-over as the other sheets.
                        for (int r = 0; r <= lvSalarydetailnew.Items.Count - 1; r++)
                        {
                            for (int c = 0; c <= lvSalarydetailnew.Columns.Count - 7; c++)
                            {
                                if (lvSalarydetailnew.Items[r].SubItems.Count > c)
                                {
                                    newWorksheet.Cells[r + 1, c].Data = lvSalarydetailnew.Items[r].SubItems[c].Text;
                                }
                                if (lvSalarydetailnew.Items[r].Font.Bold == true)
                                {
                                    newWorksheet.Cells[r + 1, c].Style.Bold = true;

                                }

                            }
                        }

                        newWorksheet.Name = "Salary Details";

                    }

                    else
                    {
                        // Years outside both ranges use lvSalDet. Its last five columns are
                        // dropped, since c runs up to Columns.Count - 6.
                        newWorksheet = r_grid.NewWorksheet();
                        newWorksheet.SetRows(lvSalDet.Items.Count + 10);
                        newWorksheet.SetColumnsWidth(0, lvSalDet.Columns.Count - 6, 150);
                        newWorksheet.SetRowsHeight(0, lvSalDet.Items.Count, 150);

                        for (int c = 0; c <= lvSalDet.Columns.Count - 6; c++)
                        {
                            newWorksheet.Cells[0, c].Data = lvSalDet.Columns[c].Text;
                            newWorksheet.Cells[0, c].Style.Bold = true;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                            newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                            newWorksheet.Ranges["A1:CL100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                        }
                        // Copies every lvSalDet row as it is into sheet row r + 1, starting below
                        // the header.
                        for (int r = 0; r <= lvSalDet.Items.Count - 1; r++)
                        {
                            for (int c = 0; c <= lvSalDet.Columns.Count - 6; c++)
                            {
                                if (lvSalDet.Items[r].SubItems.Count > c)
                                {
                                    newWorksheet.Cells[r + 1, c].Data = lvSalDet.Items[r].SubItems[c].Text;
                                }
                                if (lvSalDet.Items[r].Font.Bold == true)
                                {
                                    newWorksheet.Cells[r + 1, c].Style.Bold = true;

                                }

                            }
                        }
                        newWorksheet.Name = "Salary Details";
                    }

                    // Deductee_dtl
                    newWorksheet = r_grid.NewWorksheet();
                    // The deductee sheet drops the last eleven list-view columns, since c runs up
                    // to Columns.Count - 12. With 29 columns, that exports columns 0 to 17, which
                    // is A to R.
                    newWorksheet.SetRows(lvDeducteeDetail.Items.Count + 10);
                    newWorksheet.SetColumnsWidth(0, lvDeducteeDetail.Columns.Count - 12, 150);
                    newWorksheet.SetRowsHeight(0, lvDeducteeDetail.Items.Count, 150);

                    // Writes the deductee headers and puts thin borders on the block A1:Q100.
                    for (int c = 0; c <= lvDeducteeDetail.Columns.Count - 12; c++)
                    {
                        newWorksheet.Cells[0, c].Data = lvDeducteeDetail.Columns[c].Text;
                        newWorksheet.Cells[0, c].Style.Bold = true;
                        newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                        newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                        newWorksheet.Ranges["A1:Q100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                    }

                    // Every deductee row is exported in place. Sub-item 22 holds its status, and
                    // that index is read before the sub-item guard, so a row with 22 or fewer
                    // sub-items throws.
                    for (int r = 0; r <= lvDeducteeDetail.Items.Count - 1; r++)
                    {
                        for (int c = 0; c <= lvDeducteeDetail.Columns.Count - 12; c++)
                        {
                            // UPDATE colours columns A to Q yellow, INSERT colours them blue and
                            // DELETE colours them dark red. Any other status text leaves the row
                            // unfilled.
                            if (lvDeducteeDetail.Items[r].SubItems[22].Text.ToUpper().Trim() == "UPDATE")
                            {
                                newWorksheet.Ranges["A" + (r + 2) + ":" + "Q" + (r + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFF00");
                            }
                            else if (lvDeducteeDetail.Items[r].SubItems[22].Text.ToUpper().Trim() == "INSERT")
                            {
                                newWorksheet.Ranges["A" + (r + 2) + ":" + "Q" + (r + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#00CCFF");
                            }
                            else if (lvDeducteeDetail.Items[r].SubItems[22].Text.ToUpper().Trim() == "DELETE")
                            {
                                newWorksheet.Ranges["A" + (r + 2) + ":" + "Q" + (r + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#8B0000");
                            }
                            // Only the cell value is guarded against short rows. The status lookup
                            // above is not guarded.
                            if (lvDeducteeDetail.Items[r].SubItems.Count > c)
                            {
                                newWorksheet.Cells[r + 1, c].Data = lvDeducteeDetail.Items[r].SubItems[c].Text;
                            }
                            if (lvDeducteeDetail.Items[r].Font.Bold == true)
                            {
                                newWorksheet.Cells[r + 1, c].Style.Bold = true;
                            }
                        }
                    }

                    // Fills columns 17 to 20 with grey on rows 0 to Items.Count inclusive, which
                    // is the header plus each deductee row.
                    for (int r = 0; r <= lvDeducteeDetail.Items.Count; r++)
                    {
                        newWorksheet.Cells[r, 17].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 18].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 19].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 20].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                    }

                    // This ends the "24" branch. The other branch builds the same four sheets from
                    // the same list views, but filters the rows.
                    newWorksheet.Name = "Deductee Details";
                }
                else
                {
                    // challan detail
                    newWorksheet = r_grid.NewWorksheet();
                    // This challan sheet has the same layout as in the "24" branch: the same
                    // widths, heights and headers, with the last six columns dropped.
                    newWorksheet.SetRows(lvChallanDetail.Items.Count + 10);
                    newWorksheet.SetColumnsWidth(0, lvChallanDetail.Columns.Count - 6, 150);
                    newWorksheet.SetRowsHeight(0, lvChallanDetail.Items.Count, 300);

                    for (int c = 0; c <= lvChallanDetail.Columns.Count - 7; c++)
                    {
                        newWorksheet.Cells[0, c].Data = lvChallanDetail.Columns[c].Text;
                        newWorksheet.Cells[0, c].Style.Bold = true;
                        newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                        newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                        newWorksheet.Ranges["A1:AA100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                    }

                    // k counts the rows actually written, so the filtered rows pack into sheet
                    // rows 1, 2, 3 and so on with no gaps.
                    int k = 0;

                    for (int r = 0; r <= lvChallanDetail.Items.Count - 1; r++)
                    {

                        // Only rows whose sub-item 30 is not exactly empty are exported, and
                        // whitespace-only text counts as present. For example, statuses "",
                        // "UPDATE", "", "INSERT" on list rows 0 to 3 land in sheet rows 1 and 2.
                        // No row colouring is applied in this branch.
                        if (lvChallanDetail.Items[r].SubItems[30].Text != "")
                        {

                            for (int c = 0; c <= lvChallanDetail.Columns.Count - 7; c++)
                            {
                                if (lvChallanDetail.Items[r].SubItems.Count > c)
                                {
                                    newWorksheet.Cells[k + 1, c].Data = lvChallanDetail.Items[r].SubItems[c].Text;
                                }
                                if (lvChallanDetail.Items[r].Font.Bold == true)
                                {
                                    newWorksheet.Cells[k + 1, c].Style.Bold = true;
                                }
                            }

                            // k advances once per exported row and never for skipped ones. This is
                            // what keeps the output dense.
                            k++;
                        }

                    }
                    // The grey fill on columns 24 to 27 still runs to Items.Count, so after
                    // filtering it can cover empty rows below the last exported one.
                    for (int r = 0; r <= lvChallanDetail.Items.Count; r++)
                    {
                        newWorksheet.Cells[r, 24].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 25].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 26].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 27].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                    }
                    newWorksheet.Name = "CD Details";


                    // The same year test as the "24" branch picks the salary list. Each option
                    // then filters on its own status sub-item index.
                    if ((Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012) && (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) < 2018))
                    {
                        // Salary Details
                        newWorksheet = r_grid.NewWorksheet();
                        newWorksheet.SetRows(lvSalDetNew.Items.Count + 10);
                        newWorksheet.SetColumnsWidth(0, lvSalDetNew.Columns.Count - 7, 150);
                        newWorksheet.SetRowsHeight(0, lvSalDetNew.Items.Count, 150);

                        for (int c = 0; c <= lvSalDetNew.Columns.Count - 6; c++)
                        {
                            newWorksheet.Cells[0, c].Data = lvSalDetNew.Columns[c].Text;
                            newWorksheet.Cells[0, c].Style.Bold = true;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                            newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                            newWorksheet.Ranges["A1:AZ100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                        }
                        // k2 works like k: it counts the salary rows actually written.
                        int k2 = 0;
                        for (int r = 0; r <= lvSalDetNew.Items.Count - 1; r++)
                        {
                            // For lvSalDetNew the status sits at sub-item 58. Rows where it is
                            // empty are skipped, and a row with 58 or fewer sub-items throws.
                            if (lvSalDetNew.Items[r].SubItems[58].Text != "")
                            {
                                for (int c = 0; c <= lvSalDetNew.Columns.Count - 6; c++)
                                {
                                    if (lvSalDetNew.Items[r].SubItems.Count > c)
                                    {
                                        newWorksheet.Cells[k2 + 1, c].Data = lvSalDetNew.Items[r].SubItems[c].Text;
                                    }
                                    if (lvSalDetNew.Items[r].Font.Bold == true)
                                    {
                                        newWorksheet.Cells[k2 + 1, c].Style.Bold = true;

                                    }
                                }
                                // Only exported rows advance k2, so the next kept row goes
                                // directly underneath.
                                k2++;
                            }
                        }
                        newWorksheet.Name = "Salary Details";
                    }
                    else if (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) >= 2018)
                    {
                        // Unlike the "24" branch, the widths and heights here are sized from
                        // lvSalarydetailnew itself.
                        newWorksheet = r_grid.NewWorksheet();
                        newWorksheet.SetRows(lvSalarydetailnew.Items.Count + 10);
                        newWorksheet.SetColumnsWidth(0, lvSalarydetailnew.Columns.Count - 7, 150);
                        newWorksheet.SetRowsHeight(0, lvSalarydetailnew.Items.Count, 150);

                        for (int c = 0; c <= lvSalarydetailnew.Columns.Count - 7; c++)
                        {
                            newWorksheet.Cells[0, c].Data = lvSalarydetailnew.Columns[c].Text;
                            newWorksheet.Cells[0, c].Style.Bold = true;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                            newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                            newWorksheet.Ranges["A1:CL100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                        }


                        int k2 = 0;
                        for (int r = 0; r <= lvSalarydetailnew.Items.Count - 1; r++)
                        {
                            // lvSalarydetailnew rows are kept only when sub-item 90 is non-empty,
                            // and then packed by k2.
                            if (lvSalarydetailnew.Items[r].SubItems[90].Text != "")
                            {
                                for (int c = 0; c <= lvSalarydetailnew.Columns.Count - 7; c++)
                                {
                                    if (lvSalarydetailnew.Items[r].SubItems.Count > c)
                                    {
                                        newWorksheet.Cells[k2 + 1, c].Data = lvSalarydetailnew.Items[r].SubItems[c].Text;
                                    }
                                    if (lvSalarydetailnew.Items[r].Font.Bold == true)
                                    {
                                        newWorksheet.Cells[k2 + 1, c].Style.Bold = true;

                                    }

                                }
                                k2++;
                            }
                        }

                        newWorksheet.Name = "Salary Details";

                    }
                    else
                    {
                        // Salary_dtl
                        newWorksheet = r_grid.NewWorksheet();
                        newWorksheet.SetRows(lvSalDet.Items.Count + 10);
                        newWorksheet.SetColumnsWidth(0, lvSalDet.Columns.Count - 6, 150);
                        newWorksheet.SetRowsHeight(0, lvSalDet.Items.Count, 150);

                        for (int c = 0; c <= lvSalDet.Columns.Count - 6; c++)
                        {
                            newWorksheet.Cells[0, c].Data = lvSalDet.Columns[c].Text;
                            newWorksheet.Cells[0, c].Style.Bold = true;
                            newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                            newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                            newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                            newWorksheet.Ranges["A1:CL100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                        }

                        // k2 is declared again in each salary option. Each option is its own block
                        // scope, so the names do not clash.
                        int k2 = 0;
                        for (int r = 0; r <= lvSalDet.Items.Count - 1; r++)
                        {
                            // lvSalDet uses sub-item 27 as its filter column, with the same
                            // compaction through k2.
                            if (lvSalDet.Items[r].SubItems[27].Text != "")
                            {
                                for (int c = 0; c <= lvSalDet.Columns.Count - 6; c++)
                                {
                                    if (lvSalDet.Items[r].SubItems.Count > c)
                                    {
                                        newWorksheet.Cells[k2 + 1, c].Data = lvSalDet.Items[r].SubItems[c].Text;
                                    }
                                    if (lvSalDet.Items[r].Font.Bold == true)
                                    {
                                        newWorksheet.Cells[k2 + 1, c].Style.Bold = true;

                                    }

                                }
                                k2++;
                            }
                        }
                        newWorksheet.Name = "Salary Details";
                    }


                    // Deductee_dtl
                    newWorksheet = r_grid.NewWorksheet();
                    // The filtered deductee sheet has the same layout as in the "24" branch:
                    // eleven trailing columns dropped and borders on A1:Q100.
                    newWorksheet.SetRows(lvDeducteeDetail.Items.Count + 10);
                    newWorksheet.SetColumnsWidth(0, lvDeducteeDetail.Columns.Count - 12, 150);
                    newWorksheet.SetRowsHeight(0, lvDeducteeDetail.Items.Count, 150);

                    for (int c = 0; c <= lvDeducteeDetail.Columns.Count - 12; c++)
                    {
                        newWorksheet.Cells[0, c].Data = lvDeducteeDetail.Columns[c].Text;
                        newWorksheet.Cells[0, c].Style.Bold = true;
                        newWorksheet.Cells[0, c].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[0, c].Style.HAlign = unvell.ReoGrid.ReoGridHorAlign.Center;
                        newWorksheet.Cells[0, c].Style.TextWrap = unvell.ReoGrid.TextWrapMode.WordBreak;
                        newWorksheet.Ranges["A1:Q100"].BorderAll = unvell.ReoGrid.RangeBorderStyle.BlackSolid;
                    }

                    // k1 counts the deductee rows written, so colours and values follow the
                    // compacted position rather than the list index.
                    int k1 = 0;
                    for (int r = 0; r <= lvDeducteeDetail.Items.Count - 1; r++)
                    {
                        // Rows with an empty status in sub-item 22 are skipped completely. Kept
                        // rows are coloured by status, yellow, blue or dark red, on range row k1 +
                        // 2, which matches Cells[k1 + 1].
                        if (lvDeducteeDetail.Items[r].SubItems[22].Text != "")
                        {
                            for (int c = 0; c <= lvDeducteeDetail.Columns.Count - 12; c++)
                            {
                                if (lvDeducteeDetail.Items[r].SubItems.Count > c)
                                {
                                    // Here the status colouring sits inside the sub-item guard. It
                                    // is still re-applied for every column of the row, which gives
                                    // the same result as applying it once.
                                    if (lvDeducteeDetail.Items[r].SubItems[22].Text.ToUpper().Trim() == "UPDATE")
                                    {
                                        newWorksheet.Ranges["A" + (k1 + 2) + ":" + "Q" + (k1 + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFF00");
                                    }
                                    else if (lvDeducteeDetail.Items[r].SubItems[22].Text.ToUpper().Trim() == "INSERT")
                                    {
                                        newWorksheet.Ranges["A" + (k1 + 2) + ":" + "Q" + (k1 + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#00CCFF");
                                    }
                                    else if (lvDeducteeDetail.Items[r].SubItems[22].Text.ToUpper().Trim() == "DELETE")
                                    {
                                        newWorksheet.Ranges["A" + (k1 + 2) + ":" + "Q" + (k1 + 2)].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#8B0000");
                                    }
                                    newWorksheet.Cells[k1 + 1, c].Data = lvDeducteeDetail.Items[r].SubItems[c].Text;
                                }
                                if (lvDeducteeDetail.Items[r].Font.Bold == true)
                                {
                                    newWorksheet.Cells[k1 + 1, c].Style.Bold = true;
                                }
                            }
                            // k1 advances once per exported deductee, whatever its status text.
                            k1++;
                        }
                    }

                    // This grey fill on columns 17 to 20 runs from row 0 to Items.Count - 1, one
                    // row short of the matching loop in the "24" branch.
                    for (int r = 0; r <= lvDeducteeDetail.Items.Count - 1; r++)
                    {
                        newWorksheet.Cells[r, 17].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 18].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 19].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                        newWorksheet.Cells[r, 20].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#A9A9A9");
                    }

                    newWorksheet.Name = "Deductee Details";
                }

                // The workbook is built in full before the save dialog appears. Cancelling the
                // dialog discards it.
                SaveFileDialog dialog = new SaveFileDialog();

                dialog.Filter = "Excel 2007+ Spreadsheet|*.xlsx";
                // A generic default name is set first and then replaced by one of the two names
                // built below. Because the pattern uses five year letters, .NET pads the year to
                // five digits.
                dialog.FileName = "Form_Record_Export_" + DateTime.Today.ToString("dd_MM_yyyyy");
                // Deductor names shorter than six characters are used whole. Longer names are cut
                // to their first six characters, so for example "ABCDEFGH" contributes "ABCDEF".
                // Either part then passes through RemoveInvalidChar and is joined with the period
                // and the date by underscores.
                if (A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString().Length < 6)
                {
                    dialog.FileName = (Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString()) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString() + "_" + DateTime.Today.ToString("dd_MM_yyyyy")); // rev 6.6
                }
                else
                {
                    dialog.FileName = (Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.Substring(0, 6)) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString() + "_" + DateTime.Today.ToString("dd_MM_yyyyy")); // rev 6.6
                }

                // The file is written only when the user confirms. The chosen path decides the
                // location, and the filter offers only .xlsx.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Saves every sheet the grid holds, in creation order, as an Excel 2007
                    // workbook.
                    r_grid.Save(dialog.FileName, unvell.ReoGrid.IO.FileFormat.Excel2007);
                }
                MessageBox.Show("Export Successfully.");
            }
            catch (Exception ex)
            {
                // The exception text is appended straight after "Export Error." with no separator.
                // Nothing is retried, and no partial file is written by this method.
                MessageBox.Show("Export Error." + ex.Message);
            }

        }
    }
}

/*
 * Builds a three-sheet Excel workbook from the state of the RevisedReturn27EQ form and saves it
 * where the user picks. The BatchTemplate sheet lists parameter names in column A and values from
 * the ucDeducteeDetail1 controls in column B. ChallanDetail27Q is filled from lvChallanDetail and
 * DeducteeDetail27Q from lvCollecteeDetails, one list item per sheet row below a styled header.
 * When strTypeOfChange is "A" every list row is copied; otherwise only rows carrying an error code
 * or a record-updation value are copied. The shared frmWait form stays open until the export ends,
 * whichever way it ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ReoGrid = unvell.ReoGrid;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ:Form
    {        
        /// <summary>
        /// Builds the workbook in a fresh ReoGrid control and offers a save dialog. The caller
        /// chooses the row filter through strTypeOfChange: "A" exports every challan and deductee
        /// row, and any other value exports only flagged rows. The method returns nothing and shows
        /// its own messages. If no row qualifies on either sheet, no dialog opens and no file is
        /// written.
        /// </summary>
        public void ExcelExport27EQNew(string strTypeOfChange)
        {
            // Called before any sheet is built, so whatever it does happens before the wait form
            // appears.
            RemoveActiveExcelInstance();
            // Within this method the control is never shown. It only holds the three worksheets
            // until Save writes them to disk.
            ReoGrid.ReoGridControl gvChallan27Q_Excel_New = new ReoGrid.ReoGridControl();
            // Removes any worksheet the new control starts with. The saved file then holds exactly
            // the three sheets created below, in the order Batch, Challan, Deductee.
            gvChallan27Q_Excel_New.Worksheets.Clear();            
            // Each sheet is created with a null name and gets its real name just after. These
            // names become the tab names in the saved workbook.
            ReoGrid.Worksheet wsBatch = gvChallan27Q_Excel_New.NewWorksheet(null);
            ReoGrid.Worksheet wsChallanDetail = gvChallan27Q_Excel_New.NewWorksheet(null);
            ReoGrid.Worksheet wsCollecteeDetail = gvChallan27Q_Excel_New.NewWorksheet(null);

            wsBatch.Name = "BatchTemplate";
            wsChallanDetail.Name = "ChallanDetail27Q";
            wsCollecteeDetail.Name = "DeducteeDetail27Q";


            // Both flags start false. A flag is set only when at least one row is written to its
            // sheet, and together they decide at the end whether anything is saved.
            bool isChallanRecord = false;
            bool isDeducteeRecord = false;
            int colCnt = 0;

            // The wait form is closed in the no-record branch, after the save or its failure, and on a cancel.
            frmWait = new Frm_Wait();
            frmWait.Show();

            // The Correction or Regular filing label comes from the combo box, not from
            // strTypeOfChange. The label and the row filter can therefore follow different inputs.
            // SelectedValue must be set here, or ToString throws a NullReferenceException.
            if (ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "C")
            {
                wsBatch.Cells[0, 1].Data = "Correction";
            }
            else
            {
                wsBatch.Cells[0, 1].Data = "Regular filing";
            }

            // Row 0 is the header row, so parameter names start at row 1. Column A holds the names
            // and column B the values, which are filled in after the styling loop.
            wsBatch.Cells[0, 0].Data = "Parameter Name";
            wsBatch.Cells[1, 0].Data = "Deductor TAN";
            wsBatch.Cells[2, 0].Data = "Deductor PAN";
            wsBatch.Cells[3, 0].Data = "Name of Deductor";
            wsBatch.Cells[4, 0].Data = "Branch/Division";
            wsBatch.Cells[5, 0].Data = "Flat/Door/Block No";
            wsBatch.Cells[6, 0].Data = "Name of Premise/Building";
            wsBatch.Cells[7, 0].Data = "Road/Street/Lane";
            wsBatch.Cells[8, 0].Data = "Area(Locality)";
            wsBatch.Cells[9, 0].Data = "Town/Distt";
            wsBatch.Cells[10, 0].Data = "State";
            wsBatch.Cells[11, 0].Data = "PIN";
            wsBatch.Cells[12, 0].Data = "STD Code";
            wsBatch.Cells[13, 0].Data = "Telephone No.";
            wsBatch.Cells[14, 0].Data = "E-Mail";
            wsBatch.Cells[15, 0].Data = "Change of Address of Deductor";
            wsBatch.Cells[16, 0].Data = "Status of Deductor";
            wsBatch.Cells[17, 0].Data = "Name of Person responsible";
            wsBatch.Cells[18, 0].Data = "Designation";
            wsBatch.Cells[19, 0].Data = "PAN";
            wsBatch.Cells[20, 0].Data = "Flat/Door/Block No";
            wsBatch.Cells[21, 0].Data = "Name of Premise/Building";
            wsBatch.Cells[22, 0].Data = "Road/Street/Lane";
            wsBatch.Cells[23, 0].Data = "Area(Locality)";
            wsBatch.Cells[24, 0].Data = "Town/Distt";
            wsBatch.Cells[25, 0].Data = "State";
            wsBatch.Cells[26, 0].Data = "PIN";
            wsBatch.Cells[27, 0].Data = "STD Code";
            wsBatch.Cells[28, 0].Data = "Telephone No.";
            wsBatch.Cells[29, 0].Data = "E-Mail";
            wsBatch.Cells[30, 0].Data = "Change of Address of person responsible";
            wsBatch.Cells[31, 0].Data = "Assessment Year";
            wsBatch.Cells[32, 0].Data = "Previous Year";
            wsBatch.Cells[33, 0].Data = "Period(Month Ending)";
            wsBatch.Cells[34, 0].Data = "Quarter";
            wsBatch.Cells[35, 0].Data = "Total Amount Paid";
            wsBatch.Cells[36, 0].Data = "Total Tax";
            wsBatch.Cells[37, 0].Data = "Total Tax Deposited";
            wsBatch.Cells[38, 0].Data = "Total Challan records";
            wsBatch.Cells[39, 0].Data = "Total Deductee records";
            wsBatch.Cells[40, 0].Data = "Original/Revised";
            wsBatch.Cells[41, 0].Data = "Receipt No";
            wsBatch.Cells[42, 0].Data = "Acknowledgement No";
            wsBatch.Cells[43, 0].Data = "Total Annexures";
            wsBatch.Cells[44, 0].Data = "Others";
            wsBatch.Cells[45, 0].Data = "Remarks";
            wsBatch.Cells[46, 0].Data = "Last quarter's TAN";
            wsBatch.Cells[47, 0].Data = "Previous RRR No";
            wsBatch.Cells[48, 0].Data = "Government Deductor Details";
            // Row 48 is a section heading and has its own grey fill, bold text and larger font.
            // The styling loop below skips it so the generic column-A style does not overwrite
            // this.
            wsBatch.Cells[48, 0].Style.BackColor = (ReoGrid.Graphics.SolidColor)Color.LightGray;
            wsBatch.Cells[48, 0].Style.Bold = true;
            wsBatch.Cells[48, 0].Style.FontSize = 13.0f;
            wsBatch.Cells[49, 0].Data = "POA Code";
            wsBatch.Cells[50, 0].Data = "DDO Code";
            wsBatch.Cells[51, 0].Data = "Ministry Code";
            wsBatch.Cells[52, 0].Data = "Others";
            wsBatch.Cells[53, 0].Data = "POA registration No";
            wsBatch.Cells[54, 0].Data = "DDO registration No";
            wsBatch.Cells[55, 0].Data = "Alternate TAN";
            // Row 55 is a second section heading with its own grey style, and the styling loop
            // skips it for the same reason as row 48.
            wsBatch.Cells[55, 0].Style.BackColor = (ReoGrid.Graphics.SolidColor)Color.LightGray;
            wsBatch.Cells[55, 0].Style.Bold = true;
            wsBatch.Cells[55, 0].Style.FontSize = 10.0f;
            wsBatch.Cells[56, 0].Data = "TAN Registration No";
            wsBatch.Cells[57, 0].Data = "STD Code";
            wsBatch.Cells[58, 0].Data = "Telephone No.";
            wsBatch.Cells[59, 0].Data = "E-Mail";
            wsBatch.Cells[60, 0].Data = "AIN :";

            // Walks i from 0 to 60 inclusive. That is 61 steps, one for every row written above.
            for (int i = 0; i <= 60; i++)
            {
                // The empty branch leaves rows 48 and 55 untouched, so they keep the
                // section-heading style set earlier.
                if (i == 48 || i == 55)
                { }
                else
                {
                    // These two lines style row 0 across columns 0 to 60, the header row. The next
                    // lines style column A down rows 0 to 60.
                    wsBatch.Cells[0, i].Style.HAlign = ReoGrid.ReoGridHorAlign.Center;
                    wsBatch.Cells[0, i].Style.TextWrap = ReoGrid.TextWrapMode.WordBreak;
                    // Label cells in column A all share one fill, dark red bold text and an
                    // 11-point font. Only the two heading rows keep a different look.
                    wsBatch.Cells[i, 0].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#D7E4BC");
                    wsBatch.Cells[i, 0].Style.TextColor = (ReoGrid.Graphics.SolidColor)Color.DarkRed;
                    wsBatch.Cells[i, 0].Style.Bold = true;
                    wsBatch.Cells[i, 0].Style.FontSize = 11.0f;
                    wsBatch.Cells[i, 0].ExpandColumnWidth();

                    // The range address is one-based while i counts zero-based rows, so i = 1
                    // gives "B1:C1". The i > 0 test skips i = 0, for which the address would be
                    // "B0:C0".
                    if (i > 0)
                        wsBatch.Ranges["B" + i + ":" + "C" + i].BorderOutside = ReoGrid.RangeBorderStyle.BlackBoldSolid;
                }
            }                

            // The values fill column B in the same row order as the labels. Row 48 is skipped
            // because it is the heading for the government deductor block.
            wsBatch.Cells[1, 1].Data = ucDeducteeDetail1.txtTANofDeductor.Text;
            wsBatch.Cells[2, 1].Data = ucDeducteeDetail1.txtPANofDeductor.Text;
            wsBatch.Cells[3, 1].Data = ucDeducteeDetail1.txtNameofDeductor.Text;
            wsBatch.Cells[4, 1].Data = ucDeducteeDetail1.txtBranchDivision.Text;
            wsBatch.Cells[5, 1].Data = ucDeducteeDetail1.txtFlatDoor.Text;
            wsBatch.Cells[6, 1].Data = ucDeducteeDetail1.txtPremisesBuilding.Text;
            wsBatch.Cells[7, 1].Data = ucDeducteeDetail1.txtRoadStreetLane.Text;
            wsBatch.Cells[8, 1].Data = ucDeducteeDetail1.txtAreaLocality.Text;
            wsBatch.Cells[9, 1].Data = ucDeducteeDetail1.txtTownDistrict.Text;
            // The state combo's SelectedValue goes through Class_Util.GetStateName before it is
            // written. The responsible person's state at row 25 goes through the same call.
            wsBatch.Cells[10, 1].Data = Class_Util.GetStateName(ucDeducteeDetail1.cboState.SelectedValue.ToString());
            wsBatch.Cells[11, 1].Data = ucDeducteeDetail1.txtPIN.Text; 
            wsBatch.Cells[12, 1].Data = ucDeducteeDetail1.txtSTDCode.Text;
            wsBatch.Cells[13, 1].Data = ucDeducteeDetail1.txtTelephoneNo.Text;
            wsBatch.Cells[14, 1].Data = ucDeducteeDetail1.txtEMail.Text;
            // Like the other combo reads here, this needs a selected value. ToString on a null
            // SelectedValue throws, and that would stop the export while the wait form is still
            // open.
            wsBatch.Cells[15, 1].Data = ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedValue.ToString();
            wsBatch.Cells[16, 1].Data = ucDeducteeDetail1.cboDeductorStatus.SelectedValue.ToString();
            wsBatch.Cells[17, 1].Data = ucDeducteeDetail1.txtRespPersonName.Text;
            wsBatch.Cells[18, 1].Data = ucDeducteeDetail1.txtRespDesignation.Text;
            wsBatch.Cells[19, 1].Data = ucDeducteeDetail1.txtRespPan.Text;
            wsBatch.Cells[20, 1].Data = ucDeducteeDetail1.txtRespFlatDoor.Text;
            wsBatch.Cells[21, 1].Data = ucDeducteeDetail1.txtRespPremisesBuilding.Text;
            wsBatch.Cells[22, 1].Data = ucDeducteeDetail1.txtRespRoadStreet.Text;
            wsBatch.Cells[23, 1].Data = ucDeducteeDetail1.txtRespAreaLocality.Text;
            wsBatch.Cells[24, 1].Data = ucDeducteeDetail1.txtRespTownDistrictCity.Text;
            wsBatch.Cells[25, 1].Data = Class_Util.GetStateName(ucDeducteeDetail1.cboRespState.SelectedValue.ToString());
            wsBatch.Cells[26, 1].Data = ucDeducteeDetail1.txtRespPin.Text;
            wsBatch.Cells[27, 1].Data = ucDeducteeDetail1.txtRespSTDCode.Text;
            wsBatch.Cells[28, 1].Data = ucDeducteeDetail1.txtRespMobileNo.Text;
            wsBatch.Cells[29, 1].Data = ucDeducteeDetail1.txtRespEMail.Text;
            wsBatch.Cells[30, 1].Data = ucDeducteeDetail1.cboRespChangeofAddress.SelectedValue.ToString();
            wsBatch.Cells[31, 1].Data = ucDeducteeDetail1.txtAssessmentYear.Text;
            wsBatch.Cells[32, 1].Data = ucDeducteeDetail1.txtPreviousYear.Text;
            wsBatch.Cells[33, 1].Data = ucDeducteeDetail1.txtPeriodEnding.Text;
            wsBatch.Cells[34, 1].Data = ucDeducteeDetail1.txtQuarter.Text;
            wsBatch.Cells[35, 1].Data = ucDeducteeDetail1.txtTotalAmountPaid.Text;
            wsBatch.Cells[36, 1].Data = ucDeducteeDetail1.txtTotalTaxDeducted.Text;
            wsBatch.Cells[37, 1].Data = ucDeducteeDetail1.txtTotalTaxDeposited.Text;
            wsBatch.Cells[38, 1].Data = ucDeducteeDetail1.txtTotalChallanRecords.Text;
            wsBatch.Cells[39, 1].Data = ucDeducteeDetail1.txtTotalDeducteeRecords.Text;
            wsBatch.Cells[40, 1].Data = ucDeducteeDetail1.txtOriginalRevisedReturn.Text;
            wsBatch.Cells[41, 1].Data = ucDeducteeDetail1.txtRecieptNo.Text;
            wsBatch.Cells[42, 1].Data = ucDeducteeDetail1.txtAcknowledgementNo.Text;
            wsBatch.Cells[43, 1].Data = ucDeducteeDetail1.txtTotalAnnexures.Text;
            wsBatch.Cells[44, 1].Data = ucDeducteeDetail1.txtOtherInformation.Text;
            wsBatch.Cells[45, 1].Data = ucDeducteeDetail1.txtRemarks.Text;
            wsBatch.Cells[46, 1].Data = ucDeducteeDetail1.txtLastTAN.Text;
            wsBatch.Cells[47, 1].Data = ucDeducteeDetail1.txtPreviousRRR.Text;
            wsBatch.Cells[49, 1].Data = ucDeducteeDetail1.txtPOACode.Text;
            wsBatch.Cells[50, 1].Data = ucDeducteeDetail1.txtDDOCode.Text;
            // Only the ministry code combo is checked for null. With no selection, rows 51 to 54
            // all stay empty, including Others and both registration numbers.
            if (ucDeducteeDetail1.txtMinistryCode.SelectedValue != null)
            {
                wsBatch.Cells[51, 1].Data = ucDeducteeDetail1.txtMinistryCode.SelectedValue.ToString(); //Ministry Code Dropdown
                wsBatch.Cells[52, 1].Data = ucDeducteeDetail1.txtOtherMinistry.Text;
                wsBatch.Cells[53, 1].Data = ucDeducteeDetail1.txtPOARegistration.Text;
                wsBatch.Cells[54, 1].Data = ucDeducteeDetail1.txtDDORegistration.Text;
            }
            // Rows 56 to 60 fill the alternate TAN block under the row-55 heading. These writes do
            // not depend on the ministry check above.
            wsBatch.Cells[56, 1].Data = ucDeducteeDetail1.txtaltTanRegNo.Text;// TAN Registration Number
            wsBatch.Cells[57, 1].Data = ucDeducteeDetail1.txtaltSTDCode.Text;
            wsBatch.Cells[58, 1].Data = ucDeducteeDetail1.txtaltTelephone.Text;
            wsBatch.Cells[59, 1].Data = ucDeducteeDetail1.txtaltEmail.Text;
            wsBatch.Cells[60, 1].Data = ucDeducteeDetail1.txtAINNo.Text;

            // Auto-fit runs after every label and value is written, so the widths of columns A and
            // B reflect the final text.
            wsBatch.AutoFitColumnWidth(0, true);
            wsBatch.AutoFitColumnWidth(1, true);
            // This thin border is applied after the bold outlines set in the loop. It covers the
            // addresses A1 to C60, which are zero-based rows 0 to 59.
            wsBatch.Ranges["A1:C60"].BorderAll = ReoGrid.RangeBorderStyle.BlackSolid;

            // Challan headers use 33 columns, index 0 to 32. Data rows below fill the same columns
            // from list sub-items with the same index.
            wsChallanDetail.Cells[0, 0].Data = "S.No";
            wsChallanDetail.Cells[0, 1].Data = "Record Type";
            wsChallanDetail.Cells[0, 2].Data = "Tax Deducted in previous quarters";
            wsChallanDetail.Cells[0, 3].Data = "No Deduction at Collectee's PAN";
            wsChallanDetail.Cells[0, 4].Data = "Trnaction mismatch or difference";
            wsChallanDetail.Cells[0, 5].Data = "Incorrect Section Code";
            wsChallanDetail.Cells[0, 6].Data = "Incorrect Quarter";
            wsChallanDetail.Cells[0, 7].Data = "Other Error";
            wsChallanDetail.Cells[0, 8].Data = "Deletion of Entire Record";
            wsChallanDetail.Cells[0, 9].Data = "Modification of Challan Data";
            wsChallanDetail.Cells[0, 10].Data = "Deletion of entire challan";
            wsChallanDetail.Cells[0, 11].Data = "Date on which tax deposited(dd/mm/yyyy)";
            wsChallanDetail.Cells[0, 12].Data = "Challan Serial No";
            wsChallanDetail.Cells[0, 13].Data = "Minor Head(if 200/400)";
            wsChallanDetail.Cells[0, 14].Data = "Maour Head";
            wsChallanDetail.Cells[0, 15].Data = "CIN";
            wsChallanDetail.Cells[0, 16].Data = "Type of Payment";
            wsChallanDetail.Cells[0, 17].Data = "Interest";
            wsChallanDetail.Cells[0, 18].Data = "Penalty";
            wsChallanDetail.Cells[0, 19].Data = "PAn Not available";
            wsChallanDetail.Cells[0, 20].Data = "Default Code-Late filling";
            wsChallanDetail.Cells[0, 21].Data = "Fees for late filling";
            wsChallanDetail.Cells[0, 22].Data = "Non Furnishing of Statement";
            wsChallanDetail.Cells[0, 23].Data = "Wrong Data Entry";
            wsChallanDetail.Cells[0, 24].Data = "Challan Status";
            wsChallanDetail.Cells[0, 25].Data = "Grossing Up";
            wsChallanDetail.Cells[0, 26].Data = "Mismatch in Challan Amount";
            wsChallanDetail.Cells[0, 27].Data = "Incorrect Amount";
            wsChallanDetail.Cells[0, 28].Data = "Challan Date";
            wsChallanDetail.Cells[0, 29].Data = "DDO's TAN";
            wsChallanDetail.Cells[0, 30].Data = "Record Updation Required";
            wsChallanDetail.Cells[0, 31].Data = "Remarks";
            wsChallanDetail.Cells[0, 32].Data = "Error Code";
            // "A1:AG1" covers columns A to AG, which is 33 columns, matching indexes 0 to 32. The
            // loop below then sets each header cell to 12 points, which replaces the 11 set here.
            wsChallanDetail.Ranges["A1:AG1"].Style.FontSize = 11.0f;
            wsChallanDetail.Ranges["A1:AG1"].Style.Bold = true;
            wsChallanDetail.Ranges["A1:AG1"].BorderAll = ReoGrid.RangeBorderStyle.BlackBoldSolid;


            // Styles the 33 challan header cells one by one. Each cell gets a fill colour picked
            // by column, then centred, word-wrapped, dark red bold text.
            for (int m = 0; m < 33; m++)
            {
                switch (m)
                {
                    // Columns 25 to 28 (Grossing Up, Mismatch in Challan Amount, Incorrect Amount,
                    // Challan Date) get the "#92D050" fill. Every other header cell gets
                    // "#D7E4BC".
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                        wsChallanDetail.Cells[0, m].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        break;
                    default:
                        wsChallanDetail.Cells[0, m].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#D7E4BC");
                        break;
                }
                wsChallanDetail.Cells[0, m].Style.HAlign = ReoGrid.ReoGridHorAlign.Center;
                wsChallanDetail.Cells[0, m].Style.TextWrap = ReoGrid.TextWrapMode.WordBreak;                    
                wsChallanDetail.Cells[0, m].Style.TextColor = (ReoGrid.Graphics.SolidColor)Color.DarkRed;
                wsChallanDetail.Cells[0, m].Style.Bold = true;
                wsChallanDetail.Cells[0, m].Style.FontSize = 12.0f;
                wsChallanDetail.Cells[0, m].ExpandColumnWidth();
            }

            // Deductee headers run over columns 0 to 28. Several data columns below read list
            // sub-items whose index differs from their column.
            wsCollecteeDetail.Cells[0, 0].Data = "S.No";
            wsCollecteeDetail.Cells[0, 1].Data = "Type of Change"; 
            wsCollecteeDetail.Cells[0, 2].Data = "Flat/Door/Block No";
            wsCollecteeDetail.Cells[0, 3].Data = "Name of Premise/Building";
            wsCollecteeDetail.Cells[0, 4].Data = "Road/Street/Lane";
            wsCollecteeDetail.Cells[0, 5].Data = "Area(Locality)";
            wsCollecteeDetail.Cells[0, 6].Data = "Town/Distt";
            wsCollecteeDetail.Cells[0, 7].Data = "State";
            wsCollecteeDetail.Cells[0, 8].Data = "PIN";
            wsCollecteeDetail.Cells[0, 9].Data = "Telephone No.";   
            wsCollecteeDetail.Cells[0, 10].Data = "E-Mail";
            wsCollecteeDetail.Cells[0, 11].Data = "Change of Address of Collectee";
            wsCollecteeDetail.Cells[0, 12].Data = "Status of Collectee";                
            wsCollecteeDetail.Cells[0, 13].Data = "Status of Collectee";
            wsCollecteeDetail.Cells[0, 14].Data = "Mode of refund";                
            wsCollecteeDetail.Cells[0, 15].Data = "Date";                
            wsCollecteeDetail.Cells[0, 16].Data = "Difference in PAN Collectee";
            wsCollecteeDetail.Cells[0, 17].Data = "Difference in Name of Collectee";
            wsCollecteeDetail.Cells[0, 18].Data = "Tax deduction account No.";
            wsCollecteeDetail.Cells[0, 19].Data = "Date";                
            wsCollecteeDetail.Cells[0, 20].Data = "Remarks";                
            wsCollecteeDetail.Cells[0, 21].Data = "Type of Collectee";                
            wsCollecteeDetail.Cells[0, 22].Data = "Method of Computation";
            wsCollecteeDetail.Cells[0, 23].Data = "Exemption Reason";
            wsCollecteeDetail.Cells[0, 24].Data = "Gross/Rate";
            wsCollecteeDetail.Cells[0, 25].Data = "Tax Rate Adjusted";
            wsCollecteeDetail.Cells[0, 26].Data = "Fine-Late filling";                
            wsCollecteeDetail.Cells[0, 27].Data = "Record Updation Required";                
            wsCollecteeDetail.Cells[0, 28].Data = "Remarks";
            // "A1:AC1" covers 29 columns, index 0 to 28, which is exactly the header cells written
            // above.
            wsCollecteeDetail.Ranges["A1:AC1"].Style.FontSize = 11.0f;
            wsCollecteeDetail.Ranges["A1:AC1"].Style.Bold = true;
            wsCollecteeDetail.Ranges["A1:AC1"].BorderAll = ReoGrid.RangeBorderStyle.BlackBoldSolid;


            // The loop styles columns 0 to 59 of row 0, so columns 29 to 59 get header styling
            // with no header text. Columns 22 to 26 get the "#92D050" fill and the rest get
            // "#D7E4BC".
            for (int i = 0; i < 60; i++)
            {
                switch (i)
                {
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                        wsCollecteeDetail.Cells[0, i].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        break;
                    default:
                        wsCollecteeDetail.Cells[0, i].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#D7E4BC");
                        break;
                }

                wsCollecteeDetail.Cells[0, i].Style.HAlign = ReoGrid.ReoGridHorAlign.Center;
                wsCollecteeDetail.Cells[0, i].Style.TextWrap = ReoGrid.TextWrapMode.WordBreak;                    
                wsCollecteeDetail.Cells[0, i].Style.TextColor = (ReoGrid.Graphics.SolidColor)Color.DarkRed;
                wsCollecteeDetail.Cells[0, i].Style.Bold = true;
                wsCollecteeDetail.Cells[0, i].Style.FontSize = 11.0f;
                wsCollecteeDetail.Cells[0, i].ExpandColumnWidth();
                // Unlike the challan loop, this one also expands row height, so wrapped deductee
                // header text can grow the header row.
                wsCollecteeDetail.Cells[0, i].ExpandRowHeight();
            }

            // "A" copies every list row onto the sheets. Any other value copies only rows whose
            // flag sub-item is non-empty: sub-item 32 for challans and sub-item 30 for deductees.
            if (strTypeOfChange == "A")
            {
                // Each list item i lands on sheet row i + 1 under the header, so the row count
                // must be at least Items.Count + 1. For example, 3 challans give 13 rows, and the
                // data uses rows 1 to 3.
                wsChallanDetail.SetRows(lvChallanDetail.Items.Count + 10);
                #region Row Addition Challan
                for (int i = 0; i < lvChallanDetail.Items.Count; i++)
                {
                    // Set inside the loop, so the flag becomes true only when the list has at
                    // least one item. An empty challan list leaves it false.
                    isChallanRecord = true;
                    // Each ListViewItem must have at least 33 sub-items (index 0 to 32). Otherwise
                    // SubItems throws ArgumentOutOfRangeException while the export is running.
                    wsChallanDetail.Cells[i + 1, 0].Data = lvChallanDetail.Items[i].SubItems[0].Text; //S No
                    wsChallanDetail.Cells[i + 1, 1].Data = lvChallanDetail.Items[i].SubItems[1].Text;
                    wsChallanDetail.Cells[i + 1, 2].Data = lvChallanDetail.Items[i].SubItems[2].Text; //Already Tax Deducted
                    wsChallanDetail.Cells[i + 1, 3].Data = lvChallanDetail.Items[i].SubItems[3].Text; //No Deduction at Collectees PAN
                    wsChallanDetail.Cells[i + 1, 4].Data = lvChallanDetail.Items[i].SubItems[4].Text; //Transcation misMatch
                    wsChallanDetail.Cells[i + 1, 5].Data = lvChallanDetail.Items[i].SubItems[5].Text;
                    wsChallanDetail.Cells[i + 1, 6].Data = lvChallanDetail.Items[i].SubItems[6].Text;
                    wsChallanDetail.Cells[i + 1, 7].Data = lvChallanDetail.Items[i].SubItems[7].Text;
                    wsChallanDetail.Cells[i + 1, 8].Data = lvChallanDetail.Items[i].SubItems[8].Text;
                    wsChallanDetail.Cells[i + 1, 9].Data = lvChallanDetail.Items[i].SubItems[9].Text;
                    wsChallanDetail.Cells[i + 1, 10].Data = lvChallanDetail.Items[i].SubItems[10].Text;
                    // Sub-items 11 and 28 go through Class_Util.ConvertDate before they are
                    // written. All other challan columns are copied as plain text.
                    wsChallanDetail.Cells[i + 1, 11].Data = Class_Util.ConvertDate(lvChallanDetail.Items[i].SubItems[11].Text);
                    wsChallanDetail.Cells[i + 1, 12].Data = lvChallanDetail.Items[i].SubItems[12].Text; //Challan Serial No
                    wsChallanDetail.Cells[i + 1, 13].Data = lvChallanDetail.Items[i].SubItems[13].Text; //Minor Head
                    wsChallanDetail.Cells[i + 1, 14].Data = lvChallanDetail.Items[i].SubItems[14].Text; //Major Head
                    wsChallanDetail.Cells[i + 1, 15].Data = lvChallanDetail.Items[i].SubItems[15].Text;
                    wsChallanDetail.Cells[i + 1, 16].Data = lvChallanDetail.Items[i].SubItems[16].Text; 
                    wsChallanDetail.Cells[i + 1, 17].Data = lvChallanDetail.Items[i].SubItems[17].Text; 
                    wsChallanDetail.Cells[i + 1, 18].Data = lvChallanDetail.Items[i].SubItems[18].Text; 
                    wsChallanDetail.Cells[i + 1, 19].Data = lvChallanDetail.Items[i].SubItems[19].Text; 
                    wsChallanDetail.Cells[i + 1, 20].Data = lvChallanDetail.Items[i].SubItems[20].Text; 
                    wsChallanDetail.Cells[i + 1, 21].Data = lvChallanDetail.Items[i].SubItems[21].Text; 
                    wsChallanDetail.Cells[i + 1, 22].Data = lvChallanDetail.Items[i].SubItems[22].Text;
                    wsChallanDetail.Cells[i + 1, 23].Data = lvChallanDetail.Items[i].SubItems[23].Text;
                    wsChallanDetail.Cells[i + 1, 24].Data = lvChallanDetail.Items[i].SubItems[24].Text; //Challan Status
                    wsChallanDetail.Cells[i + 1, 25].Data = lvChallanDetail.Items[i].SubItems[25].Text; //Grossing Up
                    wsChallanDetail.Cells[i + 1, 26].Data = lvChallanDetail.Items[i].SubItems[26].Text; //Missmatch Challan Amount
                    wsChallanDetail.Cells[i + 1, 27].Data = lvChallanDetail.Items[i].SubItems[27].Text; //Incorrect Amount
                    wsChallanDetail.Cells[i + 1, 28].Data = Class_Util.ConvertDate(lvChallanDetail.Items[i].SubItems[28].Text);
                    wsChallanDetail.Cells[i + 1, 29].Data = lvChallanDetail.Items[i].SubItems[29].Text; 
                    wsChallanDetail.Cells[i + 1, 30].Data = lvChallanDetail.Items[i].SubItems[30].Text;  //Record Updation Required
                    wsChallanDetail.Cells[i + 1, 31].Data = lvChallanDetail.Items[i].SubItems[31].Text;  // Remarks
                    wsChallanDetail.Cells[i + 1, 32].Data = lvChallanDetail.Items[i].SubItems[32].Text; // Error Code

                    // Data cells in columns 25 to 28 repeat the header's "#92D050" fill. The row
                    // colouring just after can replace it.
                    wsChallanDetail.Cells[i + 1, 25].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsChallanDetail.Cells[i + 1, 26].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsChallanDetail.Cells[i + 1, 27].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsChallanDetail.Cells[i + 1, 28].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    // The test on sub-item 30 is trimmed and case-insensitive, so " y" counts as
                    // Y. A Y or N row is filled from B to BG, which is column index 1 to 58 and
                    // includes the shaded columns. Any other value keeps the per-column shading.
                    if (lvChallanDetail.Items[i].SubItems[30].Text.ToUpper().Trim() == "Y")
                    {
                        // The address row is i + 2 because the sheet row is i + 1 and addresses
                        // are one-based. For item 0 that gives "B2:BG2".
                        wsChallanDetail.Ranges["B" + (i + 2) + ":BG" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#F8CBAD");
                    }
                    else if (lvChallanDetail.Items[i].SubItems[30].Text.ToUpper().Trim() == "N")
                    {
                        wsChallanDetail.Ranges["B" + (i + 2) + ":BG" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#C5D9F1");
                    }
                }
                #endregion

                #region Row Addition Collectee
                // Sizing follows the challan sheet, with item i on row i + 1. Each deductee
                // ListViewItem needs at least 31 sub-items, because index 30 is read.
                wsCollecteeDetail.SetRows(lvCollecteeDetails.Items.Count + 10);
                for (int i = 0; i < lvCollecteeDetails.Items.Count; i++)
                {
                    colCnt = 0;
                    isDeducteeRecord = true;
                    wsCollecteeDetail.Cells[i + 1, 0].Data = lvCollecteeDetails.Items[i].SubItems[0].Text; //S No
                    wsCollecteeDetail.Cells[i + 1, 1].Data = lvCollecteeDetails.Items[i].SubItems[1].Text; //Type of Change
                    wsCollecteeDetail.Cells[i + 1, 2].Data = lvCollecteeDetails.Items[i].SubItems[2].Text; //Flat/Door/Block No
                    wsCollecteeDetail.Cells[i + 1, 3].Data = lvCollecteeDetails.Items[i].SubItems[3].Text; //Name of Premise/Building
                    wsCollecteeDetail.Cells[i + 1, 4].Data = lvCollecteeDetails.Items[i].SubItems[4].Text; //Road/Street/Lane                    
                    wsCollecteeDetail.Cells[i + 1, 5].Data = lvCollecteeDetails.Items[i].SubItems[5].Text; //Area (Locality)
                    wsCollecteeDetail.Cells[i + 1, 6].Data = lvCollecteeDetails.Items[i].SubItems[6].Text; //Town/District
                    // Column 7 is passed through Class_Util.ConvertDate, and so is column 15.
                    wsCollecteeDetail.Cells[i + 1, 7].Data = Class_Util.ConvertDate(lvCollecteeDetails.Items[i].SubItems[7].Text); //State
                    wsCollecteeDetail.Cells[i + 1, 8].Data = lvCollecteeDetails.Items[i].SubItems[8].Text; //PIN
                    wsCollecteeDetail.Cells[i + 1, 9].Data = lvCollecteeDetails.Items[i].SubItems[9].Text;
                    wsCollecteeDetail.Cells[i + 1, 10].Data = lvCollecteeDetails.Items[i].SubItems[10].Text;
                    wsCollecteeDetail.Cells[i + 1, 11].Data = lvCollecteeDetails.Items[i].SubItems[11].Text;
                    wsCollecteeDetail.Cells[i + 1, 12].Data = lvCollecteeDetails.Items[i].SubItems[12].Text;
                    wsCollecteeDetail.Cells[i + 1, 13].Data = lvCollecteeDetails.Items[i].SubItems[13].Text; //Status Of Collectee
                    wsCollecteeDetail.Cells[i + 1, 14].Data = lvCollecteeDetails.Items[i].SubItems[14].Text;
                    wsCollecteeDetail.Cells[i + 1, 15].Data = Class_Util.ConvertDate(lvCollecteeDetails.Items[i].SubItems[15].Text);
                    wsCollecteeDetail.Cells[i + 1, 16].Data = lvCollecteeDetails.Items[i].SubItems[16].Text;
                    wsCollecteeDetail.Cells[i + 1, 17].Data = lvCollecteeDetails.Items[i].SubItems[17].Text;
                    wsCollecteeDetail.Cells[i + 1, 18].Data = lvCollecteeDetails.Items[i].SubItems[18].Text;
                    wsCollecteeDetail.Cells[i + 1, 19].Data = lvCollecteeDetails.Items[i].SubItems[19].Text;
                    wsCollecteeDetail.Cells[i + 1, 20].Data = lvCollecteeDetails.Items[i].SubItems[20].Text;
                    wsCollecteeDetail.Cells[i + 1, 21].Data = lvCollecteeDetails.Items[i].SubItems[21].Text;
                    wsCollecteeDetail.Cells[i + 1, 22].Data = lvCollecteeDetails.Items[i].SubItems[22].Text; //Method of Computation
                    wsCollecteeDetail.Cells[i + 1, 23].Data = lvCollecteeDetails.Items[i].SubItems[23].Text; //Exemption reason
                    wsCollecteeDetail.Cells[i + 1, 24].Data = lvCollecteeDetails.Items[i].SubItems[24].Text; //Gross Rate
                    wsCollecteeDetail.Cells[i + 1, 25].Data = lvCollecteeDetails.Items[i].SubItems[25].Text; //Tax Rate
                    wsCollecteeDetail.Cells[i + 1, 26].Data = lvCollecteeDetails.Items[i].SubItems[26].Text;
                    // Column 27 takes sub-item 30, the same value the row colouring tests.
                    // Sub-items 27 and 29 are not written, and column 28 takes sub-item 28.
                    wsCollecteeDetail.Cells[i + 1, 27].Data = lvCollecteeDetails.Items[i].SubItems[30].Text; //Record Updation Required
                    wsCollecteeDetail.Cells[i + 1, 28].Data = lvCollecteeDetails.Items[i].SubItems[28].Text; //Remarks
                    // Data cells in columns 22 to 26 take the "#92D050" fill, matching the shaded
                    // deductee header columns.
                    wsCollecteeDetail.Cells[i + 1, 22].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsCollecteeDetail.Cells[i + 1, 23].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsCollecteeDetail.Cells[i + 1, 24].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsCollecteeDetail.Cells[i + 1, 25].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    wsCollecteeDetail.Cells[i + 1, 26].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                    // Like the challan rows, the value is trimmed and upper-cased before the
                    // compare. Three values get a row colour here: Y, N and NOT-NCAC.
                    if (lvCollecteeDetails.Items[i].SubItems[30].Text.ToUpper().Trim() == "Y")
                    {
                        wsCollecteeDetail.Ranges["B" + (i + 2) + ":BE" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#F8CBAD");
                    }
                    else if (lvCollecteeDetails.Items[i].SubItems[30].Text.ToUpper().Trim() == "N")
                    {
                        // N rows are filled from B to BI, which is index 1 to 60. The Y and
                        // NOT-NCAC rows stop at BE, index 56.
                        wsCollecteeDetail.Ranges["B" + (i + 2) + ":BI" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#C5D9F1");
                    }else if(lvCollecteeDetails.Items[i].SubItems[30].Text.ToUpper().Trim()=="NOT-NCAC".ToUpper())
                    {
                        // "NOT-NCAC".ToUpper() is compared with the upper-cased cell text, so any
                        // casing of not-ncac matches and gets the "#C6E0B4" fill.
                        wsCollecteeDetail.Ranges["B" + (i + 2) + ":BE" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#C6E0B4");
                    }
                }
                #endregion
            }
            else
            {
                // The flag starts false here, and only a challan with a non-empty error code sets
                // it.
                isChallanRecord = false;
                wsChallanDetail.SetRows(lvChallanDetail.Items.Count + 10);
                #region Row Addition Challan
                for (int i = 0; i < lvChallanDetail.Items.Count; i++)
                {
                    // A challan is exported only when sub-item 32 (Error Code) is non-empty. A
                    // skipped item still uses row i + 1, so its sheet row is left blank. For
                    // example, if only items 0 and 2 qualify, rows 1 and 3 are filled and row 2 is
                    // empty.
                    if (lvChallanDetail.Items[i].SubItems[32].Text != "")
                    {
                        isChallanRecord = true;
                        wsChallanDetail.Cells[i + 1, 0].Data = lvChallanDetail.Items[i].SubItems[0].Text; //S No
                        wsChallanDetail.Cells[i + 1, 1].Data = lvChallanDetail.Items[i].SubItems[1].Text;
                        wsChallanDetail.Cells[i + 1, 2].Data = lvChallanDetail.Items[i].SubItems[2].Text; //Already Tax Deducted
                        wsChallanDetail.Cells[i + 1, 3].Data = lvChallanDetail.Items[i].SubItems[3].Text; //No Deduction at Collectees PAN
                        wsChallanDetail.Cells[i + 1, 4].Data = lvChallanDetail.Items[i].SubItems[4].Text; //Transcation misMatch
                        wsChallanDetail.Cells[i + 1, 5].Data = lvChallanDetail.Items[i].SubItems[5].Text;
                        wsChallanDetail.Cells[i + 1, 6].Data = lvChallanDetail.Items[i].SubItems[6].Text;
                        wsChallanDetail.Cells[i + 1, 7].Data = lvChallanDetail.Items[i].SubItems[7].Text;
                        wsChallanDetail.Cells[i + 1, 8].Data = lvChallanDetail.Items[i].SubItems[8].Text;
                        wsChallanDetail.Cells[i + 1, 9].Data = lvChallanDetail.Items[i].SubItems[9].Text;
                        wsChallanDetail.Cells[i + 1, 10].Data = lvChallanDetail.Items[i].SubItems[10].Text;
                        wsChallanDetail.Cells[i + 1, 11].Data = Class_Util.ConvertDate(lvChallanDetail.Items[i].SubItems[11].Text);
                        wsChallanDetail.Cells[i + 1, 12].Data = lvChallanDetail.Items[i].SubItems[12].Text; //Challan Serial No
                        wsChallanDetail.Cells[i + 1, 13].Data = lvChallanDetail.Items[i].SubItems[13].Text; //Minor Head
                        wsChallanDetail.Cells[i + 1, 14].Data = lvChallanDetail.Items[i].SubItems[14].Text; //Major Head
                        wsChallanDetail.Cells[i + 1, 15].Data = lvChallanDetail.Items[i].SubItems[15].Text;
                        wsChallanDetail.Cells[i + 1, 16].Data = lvChallanDetail.Items[i].SubItems[16].Text; 
                        wsChallanDetail.Cells[i + 1, 17].Data = lvChallanDetail.Items[i].SubItems[17].Text; 
                        wsChallanDetail.Cells[i + 1, 18].Data = lvChallanDetail.Items[i].SubItems[18].Text; 
                        wsChallanDetail.Cells[i + 1, 19].Data = lvChallanDetail.Items[i].SubItems[19].Text; 
                        wsChallanDetail.Cells[i + 1, 20].Data = lvChallanDetail.Items[i].SubItems[20].Text; 
                        wsChallanDetail.Cells[i + 1, 21].Data = lvChallanDetail.Items[i].SubItems[21].Text; 
                        wsChallanDetail.Cells[i + 1, 22].Data = lvChallanDetail.Items[i].SubItems[22].Text;
                        wsChallanDetail.Cells[i + 1, 23].Data = lvChallanDetail.Items[i].SubItems[23].Text;
                        wsChallanDetail.Cells[i + 1, 24].Data = lvChallanDetail.Items[i].SubItems[24].Text; //Challan Status
                        wsChallanDetail.Cells[i + 1, 25].Data = lvChallanDetail.Items[i].SubItems[25].Text; //Grossing Up
                        wsChallanDetail.Cells[i + 1, 26].Data = lvChallanDetail.Items[i].SubItems[26].Text; //Missmatch Challan Amount
                        wsChallanDetail.Cells[i + 1, 27].Data = lvChallanDetail.Items[i].SubItems[27].Text; //Incorrect Amount
                        wsChallanDetail.Cells[i + 1, 28].Data = Class_Util.ConvertDate(lvChallanDetail.Items[i].SubItems[28].Text);
                        wsChallanDetail.Cells[i + 1, 29].Data = lvChallanDetail.Items[i].SubItems[29].Text; 
                        wsChallanDetail.Cells[i + 1, 30].Data = lvChallanDetail.Items[i].SubItems[30].Text;  //Record Updation Required
                        wsChallanDetail.Cells[i + 1, 31].Data = lvChallanDetail.Items[i].SubItems[31].Text;  // Remarks
                        wsChallanDetail.Cells[i + 1, 32].Data = lvChallanDetail.Items[i].SubItems[32].Text; // Error Code

                        // In this branch the challan data cells shaded "#92D050" are columns 22 to
                        // 26. The "A" branch shades columns 25 to 28.
                        wsChallanDetail.Cells[i + 1, 22].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsChallanDetail.Cells[i + 1, 23].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsChallanDetail.Cells[i + 1, 24].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsChallanDetail.Cells[i + 1, 25].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsChallanDetail.Cells[i + 1, 26].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        // The same trimmed, case-insensitive Y/N colouring as the "A" branch, over
                        // B to BG of the row's one-based address i + 2.
                        if (lvChallanDetail.Items[i].SubItems[30].Text.ToUpper().Trim() == "Y")
                        {
                            wsChallanDetail.Ranges["B" + (i + 2) + ":BG" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#F8CBAD");
                        }
                        else if (lvChallanDetail.Items[i].SubItems[30].Text.ToUpper().Trim() == "N")
                        {
                            wsChallanDetail.Ranges["B" + (i + 2) + ":BG" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#C5D9F1");
                        }
                    }
                }

                #endregion

                #region Row Addition Collectee
                colCnt = 0;
                // The deductee flag starts false and turns true only if some item has a non-empty
                // sub-item 30.
                isDeducteeRecord = false;
                wsCollecteeDetail.SetRows(lvCollecteeDetails.Items.Count + 10);
                for (int i = 0; i < lvCollecteeDetails.Items.Count; i++)
                {
                    // Inclusion depends on sub-item 30, which is also the value written to column
                    // 27 and tested for colour. A blank value skips the item and leaves its row i
                    // + 1 empty.
                    if (lvCollecteeDetails.Items[i].SubItems[30].Text != "")
                    {
                        isDeducteeRecord = true;
                        wsCollecteeDetail.Cells[i + 1, 0].Data = lvCollecteeDetails.Items[i].SubItems[0].Text; //S No
                        wsCollecteeDetail.Cells[i + 1, 1].Data = lvCollecteeDetails.Items[i].SubItems[1].Text; //Type of Change
                        wsCollecteeDetail.Cells[i + 1, 2].Data = lvCollecteeDetails.Items[i].SubItems[2].Text; //Flat/Door/Block No
                        wsCollecteeDetail.Cells[i + 1, 3].Data = lvCollecteeDetails.Items[i].SubItems[3].Text; //Name of Premise/Building
                        wsCollecteeDetail.Cells[i + 1, 4].Data = lvCollecteeDetails.Items[i].SubItems[4].Text; //Road/Street/Lane                    
                        wsCollecteeDetail.Cells[i + 1, 5].Data = lvCollecteeDetails.Items[i].SubItems[5].Text; //Area (Locality)
                        wsCollecteeDetail.Cells[i + 1, 6].Data = lvCollecteeDetails.Items[i].SubItems[6].Text; //Town/District
                        wsCollecteeDetail.Cells[i + 1, 7].Data = Class_Util.ConvertDate(lvCollecteeDetails.Items[i].SubItems[7].Text); //State
                        wsCollecteeDetail.Cells[i + 1, 8].Data = lvCollecteeDetails.Items[i].SubItems[8].Text; //PIN
                        wsCollecteeDetail.Cells[i + 1, 9].Data = lvCollecteeDetails.Items[i].SubItems[9].Text;
                        wsCollecteeDetail.Cells[i + 1, 10].Data = lvCollecteeDetails.Items[i].SubItems[10].Text;
                        wsCollecteeDetail.Cells[i + 1, 11].Data = lvCollecteeDetails.Items[i].SubItems[11].Text;
                        wsCollecteeDetail.Cells[i + 1, 12].Data = lvCollecteeDetails.Items[i].SubItems[12].Text;
                        wsCollecteeDetail.Cells[i + 1, 13].Data = lvCollecteeDetails.Items[i].SubItems[13].Text; //Status Of Collectee
                        wsCollecteeDetail.Cells[i + 1, 14].Data = lvCollecteeDetails.Items[i].SubItems[14].Text;
                        wsCollecteeDetail.Cells[i + 1, 15].Data = Class_Util.ConvertDate(lvCollecteeDetails.Items[i].SubItems[15].Text);
                        wsCollecteeDetail.Cells[i + 1, 16].Data = lvCollecteeDetails.Items[i].SubItems[16].Text;
                        wsCollecteeDetail.Cells[i + 1, 17].Data = lvCollecteeDetails.Items[i].SubItems[17].Text;
                        wsCollecteeDetail.Cells[i + 1, 18].Data = lvCollecteeDetails.Items[i].SubItems[18].Text;
                        wsCollecteeDetail.Cells[i + 1, 19].Data = lvCollecteeDetails.Items[i].SubItems[19].Text;
                        wsCollecteeDetail.Cells[i + 1, 20].Data = lvCollecteeDetails.Items[i].SubItems[20].Text;
                        wsCollecteeDetail.Cells[i + 1, 21].Data = lvCollecteeDetails.Items[i].SubItems[21].Text;
                        wsCollecteeDetail.Cells[i + 1, 22].Data = lvCollecteeDetails.Items[i].SubItems[22].Text; //Method of Computation
                        wsCollecteeDetail.Cells[i + 1, 23].Data = lvCollecteeDetails.Items[i].SubItems[23].Text; //Exemption reason
                        wsCollecteeDetail.Cells[i + 1, 24].Data = lvCollecteeDetails.Items[i].SubItems[24].Text; //Gross Rate
                        wsCollecteeDetail.Cells[i + 1, 25].Data = lvCollecteeDetails.Items[i].SubItems[25].Text; //Tax Rate
                        wsCollecteeDetail.Cells[i + 1, 26].Data = lvCollecteeDetails.Items[i].SubItems[26].Text;
                        // As in the "A" branch, column 27 holds sub-item 30 and column 28 holds
                        // sub-item 28.
                        wsCollecteeDetail.Cells[i + 1, 27].Data = lvCollecteeDetails.Items[i].SubItems[30].Text; //Record Updation Required
                        wsCollecteeDetail.Cells[i + 1, 28].Data = lvCollecteeDetails.Items[i].SubItems[28].Text; //Remarks
                        wsCollecteeDetail.Cells[i + 1, 22].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsCollecteeDetail.Cells[i + 1, 23].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsCollecteeDetail.Cells[i + 1, 24].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsCollecteeDetail.Cells[i + 1, 25].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");
                        wsCollecteeDetail.Cells[i + 1, 26].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#92D050");

                        // The colour cases match the "A" branch, except that N rows here stop at
                        // BE like the other two cases.
                        if (lvCollecteeDetails.Items[i].SubItems[30].Text.ToUpper().Trim() == "Y")
                        {
                            wsCollecteeDetail.Ranges["B" + (i + 2) + ":BE" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#F8CBAD");
                        }
                        else if (lvCollecteeDetails.Items[i].SubItems[30].Text.ToUpper().Trim() == "N")
                        {
                            wsCollecteeDetail.Ranges["B" + (i + 2) + ":BE" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#C5D9F1");
                        }
                        else if (lvCollecteeDetails.Items[i].SubItems[30].Text.ToUpper().Trim() == "NOT-NCAC".ToUpper())
                        {
                            wsCollecteeDetail.Ranges["B" + (i + 2) + ":BE" + (i + 2)].Style.BackColor = (ReoGrid.Graphics.SolidColor)ColorTranslator.FromHtml("#C6E0B4");
                        }
                    }
                }
                #endregion
            }

            // Nothing is saved only when both sheets got no rows. One qualifying challan or one
            // qualifying deductee is enough to reach the save dialog.
            if (!isDeducteeRecord && !isChallanRecord)
            {
                // The wait form closes before the message box, so it does not stay open behind the
                // modal notice.
                frmWait.Close();
                DialogResult msgNorecord = MessageBox.Show("No Record Found in Challan or Deductee Tab to export in Excel");
            }
            else
            {
                // The dialog limits the choice to .xlsx. Excel2007 below writes that format.
                SaveFileDialog saveFilLocation = new SaveFileDialog();
                saveFilLocation.Filter = "Excel (*.xlsx)|*.xlsx";
                // The suggested name ends with today's date written as two-digit day, two-digit
                // month and four-digit year, separated by dashes.
                saveFilLocation.FileName = "27EQ_1Q_" + DateTime.Today.ToString("dd-MM-yyyy");

                // Only OK saves. Cancel or closing the dialog goes to the else branch, which
                // closes the wait form and writes nothing.
                if (saveFilLocation.ShowDialog() == DialogResult.OK)
                {
                    // Saves all three sheets of the control in one file. A failed save closes the
                    // wait form and is reported.
                    try
                    {
                        gvChallan27Q_Excel_New.Save(saveFilLocation.FileName, ReoGrid.IO.FileFormat.Excel2007);
                    }
                    catch (Exception ex)
                    {
                        // The return skips the message that follows a successful save. The wait
                        // form is closed here because that later Close is never reached.
                        frmWait.Close();
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // This message is shown only after Save returns without throwing. The wait
                    // form closes once the user dismisses it.
                    DialogResult msgOpenExcelFile = MessageBox.Show("Click 'Yes' to Open Excel file");
                    frmWait.Close();
                }
                else
                {
                    // The cancel path closes the wait form too, so no path through the save branch
                    // leaves it open.
                    frmWait.Close();
                }
            }
        }
    }
}

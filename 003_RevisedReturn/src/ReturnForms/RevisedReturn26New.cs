/*
 * Builds a three-sheet Excel workbook from the revised-return form and saves it where the user
 * chooses. ExcelExport26New fills a "Control" sheet with label/value pairs read from the
 * ucDeducteeDetail1 controls. It then fills a "ChallanDetail" sheet from lvChallanDetail and a
 * "DeducteeDetail" sheet from lvDeducteeDetail, copying each sub-item into the column with the
 * same index. The strTypeOfChange argument decides whether every challan row is copied or only
 * those with status text in sub-item 31. Rows are tinted by their status text, and if neither list
 * yields a row the export stops with a message and nothing is saved.
 */
using DALC;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;
using unvell.ReoGrid.Graphics;
using unvell.ReoGrid.IO;
namespace RevisedReturn.ReturnForms
{
    public partial  class RevisedReturn26 : Form
    {
        /// <summary>
        /// Runs on the calling UI thread from start to end, so the wait form, the dialogs and the
        /// sleeps all block it. strTypeOfChange "N" takes the unfiltered branch; any other value,
        /// including null, takes the filtered one. Errors outside the two inner try blocks reach
        /// the outer catch, which closes the wait form and shows the exception message.
        /// </summary>
        public void ExcelExport26New(string strTypeOfChange)

        {
            // Runs before the workbook is built, so whatever it does is finished before any cell
            // is written.
            RemoveActiveExcelInstance();
            // The grid control exists only in memory and is never added to the form. It serves as
            // the workbook whose worksheets Save writes to disk at the end.
            ReoGridControl reogridcontrol1 = new ReoGridControl();
            // Clearing first makes the three sheets created next the only ones in the saved file,
            // in the order Control, ChallanDetail, DeducteeDetail.
            reogridcontrol1.Worksheets.Clear();

            // wrksht becomes the Control sheet, wrksht1 ChallanDetail and wrksht2 DeducteeDetail.
            // Their names are assigned only after they are filled.
            Worksheet wrksht = reogridcontrol1.NewWorksheet();
            Worksheet wrksht1 = reogridcontrol1.NewWorksheet();
            Worksheet wrksht2 = reogridcontrol1.NewWorksheet();

            // Each flag turns true once its loop starts writing rows, and together they decide at
            // the end whether there is anything to export. index is reused as a row counter in the
            // deductee loops.
            bool _isChallan = false, _isDeductee = false;
            int index = 0;

            try
            {
                // The wait form stays open during the export. It is closed on the empty-export
                // message, after the save or its cancel, and in the catch.
                frmWait = new Frm_Wait();
                // Show is modeless, so execution continues straight away while the wait form is on
                // screen.
                frmWait.Show();



                // Row 0 holds the type-of-change code from the combo box, not from
                // strTypeOfChange. Only "C" is written as C; any other selected value is written
                // as R. A null SelectedValue throws here and ends the export through the outer
                // catch.
                if (ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "C")
                {
                    wrksht.Cells[0, 0].Data = ("TaxTypeofChangeinDetailForRevisedReturn");
                    wrksht.Cells[0, 1].Data = ("C");
                }
                else
                {
                    wrksht.Cells[0, 0].Data = ("TaxTypeofChangeinDetailForRevisedReturn");
                    wrksht.Cells[0, 1].Data = ("R");
                }

                // Column A of rows 1 to 60 holds fixed labels, and column B of the same row gets
                // the matching control value further down, so a label and its value must keep the
                // same row index. Labels such as State, PIN, STDCode and EMail repeat because rows
                // 5 to 15 take the deductor's fields, rows 20 to 30 the responsible person's
                // fields, and rows 54 onward the alternate fields.
                wrksht.Cells[1, 0].Data = ("TANOfDeductor");
                wrksht.Cells[2, 0].Data = ("PANOfDeductor");
                wrksht.Cells[3, 0].Data = ("NameOfDeductor");
                wrksht.Cells[4, 0].Data = ("BranchDivision");
                wrksht.Cells[5, 0].Data = ("Flat/Door/Block");
                wrksht.Cells[6, 0].Data = ("Premises/Building");
                wrksht.Cells[7, 0].Data = ("Road/Street/Lane");
                wrksht.Cells[8, 0].Data = ("Area/Locality");
                wrksht.Cells[9, 0].Data = ("Town/District/City");
                wrksht.Cells[10, 0].Data = ("State");
                wrksht.Cells[11, 0].Data = ("PIN");
                wrksht.Cells[12, 0].Data = ("STDCode");
                wrksht.Cells[13, 0].Data = ("Telephone");
                wrksht.Cells[14, 0].Data = ("EMail");
                wrksht.Cells[15, 0].Data = ("ChangeofAddressoftheDeductor");
                wrksht.Cells[16, 0].Data = ("StatusofDeductor");
                wrksht.Cells[17, 0].Data = ("RespPersonName");
                wrksht.Cells[18, 0].Data = ("RespDesignation");
                wrksht.Cells[19, 0].Data = ("RespPan");
                wrksht.Cells[20, 0].Data = ("Flat/Door/Block");
                wrksht.Cells[21, 0].Data = ("Premises/Building");
                wrksht.Cells[22, 0].Data = ("Road/Street/Lane");
                wrksht.Cells[23, 0].Data = ("Area/Locality");
                wrksht.Cells[24, 0].Data = ("Town/District/City");
                wrksht.Cells[25, 0].Data = ("State");
                wrksht.Cells[26, 0].Data = ("PIN");
                wrksht.Cells[27, 0].Data = ("STDCode");
                wrksht.Cells[28, 0].Data = ("MobileNo");
                wrksht.Cells[29, 0].Data = ("EMail");
                wrksht.Cells[30, 0].Data = ("ChangeofAddresspersonresponsible");
                wrksht.Cells[31, 0].Data = ("AssessmentYear");
                wrksht.Cells[32, 0].Data = ("PreviousYear");
                wrksht.Cells[33, 0].Data = ("PeriodEnding");
                wrksht.Cells[34, 0].Data = ("Quarter");
                wrksht.Cells[35, 0].Data = ("TotalAmountPaid/Credited");
                wrksht.Cells[36, 0].Data = ("TotalTaxDeducted");
                wrksht.Cells[37, 0].Data = ("TotalTaxDeposited");
                wrksht.Cells[38, 0].Data = ("TotalChallanRecords");
                wrksht.Cells[39, 0].Data = ("TotalDeducteeRecords");
                wrksht.Cells[40, 0].Data = ("OriginalRevisedReturn");
                wrksht.Cells[41, 0].Data = ("RecieptNo.");
                wrksht.Cells[42, 0].Data = ("AcknowledgementNo");
                wrksht.Cells[43, 0].Data = ("TotalAnnexures");
                wrksht.Cells[44, 0].Data = ("OtherInformation");
                wrksht.Cells[45, 0].Data = ("Remarks");
                wrksht.Cells[46, 0].Data = ("LastTAN");
                wrksht.Cells[47, 0].Data = ("PreviousRRR");
                wrksht.Cells[48, 0].Data = ("POACode");
                wrksht.Cells[49, 0].Data = ("DDOCode");
                wrksht.Cells[50, 0].Data = ("MinistryCode");
                wrksht.Cells[51, 0].Data = ("OtherMinistry");
                wrksht.Cells[52, 0].Data = ("POARegistrationNo.");
                wrksht.Cells[53, 0].Data = ("DDORegistration");
                wrksht.Cells[54, 0].Data = ("AlternateTanRegisterdno");
                wrksht.Cells[55, 0].Data = ("Alt.STDCode");
                wrksht.Cells[56, 0].Data = ("Email");
                wrksht.Cells[57, 0].Data = ("STDCode");
                wrksht.Cells[58, 0].Data = ("Telephone");
                wrksht.Cells[59, 0].Data = ("EMail");
                wrksht.Cells[60, 0].Data = ("AINNo.");

                // Styles column A for rows 0 through 61 inclusive, which is 62 rows. Rows 48 and
                // 55 get a white background and every other row gets the pale fill. Every styled
                // row gets dark red, bold, 11-point text.
                for (int num1 = 0; num1 <= 61; ++num1)
                {
                    if (num1 == 48 || num1 == 55)
                    {
                        wrksht.Cells[num1, 0].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FFFFFF");
                    }
                    else
                        wrksht.Cells[num1, 0].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#EEECE1");
                    wrksht.Cells[num1, 0].Style.TextColor = (SolidColor)Color.DarkRed;
                    wrksht.Cells[num1, 0].Style.Bold = true;
                    wrksht.Cells[num1, 0].Style.FontSize = (float)11.0;
                    // The range address is 1-based while num1 is 0-based. num1 = 0 outlines A1:B1
                    // and num1 = 48 outlines A49:B49, so the bold border wraps each label together
                    // with its value cell.
                    wrksht.Ranges["A" + (object)(num1 + 1) + ":B" + (object)(num1 + 1)].BorderOutside = RangeBorderStyle.BlackBoldSolid;
                }
                // Text boxes are copied exactly as typed, with no trimming or checks, so an empty
                // box gives an empty cell.
                wrksht.Cells[1, 1].Data = ucDeducteeDetail1.txtTANofDeductor.Text;
                wrksht.Cells[2, 1].Data = ucDeducteeDetail1.txtPANofDeductor.Text;
                wrksht.Cells[3, 1].Data = ucDeducteeDetail1.txtNameofDeductor.Text;
                wrksht.Cells[4, 1].Data = ucDeducteeDetail1.txtBranchDivision.Text;
                wrksht.Cells[5, 1].Data = ucDeducteeDetail1.txtFlatDoor.Text;
                wrksht.Cells[6, 1].Data = ucDeducteeDetail1.txtPremisesBuilding.Text;
                wrksht.Cells[7, 1].Data = ucDeducteeDetail1.txtRoadStreetLane.Text;
                wrksht.Cells[8, 1].Data = ucDeducteeDetail1.txtAreaLocality.Text;
                wrksht.Cells[9, 1].Data = ucDeducteeDetail1.txtTownDistrict.Text;

                // The state combo's selected code passes through Class_Util.GetStateName, so the
                // cell holds whatever that returns rather than the raw code. A null SelectedValue
                // throws here.
                wrksht.Cells[10, 1].Data = Class_Util.GetStateName(ucDeducteeDetail1.cboState.SelectedValue.ToString());
                wrksht.Cells[11, 1].Data = ucDeducteeDetail1.txtPIN.Text;
                wrksht.Cells[12, 1].Data = ucDeducteeDetail1.txtSTDCode.Text;
                wrksht.Cells[13, 1].Data = ucDeducteeDetail1.txtTelephoneNo.Text;
                wrksht.Cells[14, 1].Data = ucDeducteeDetail1.txtEMail.Text;
                // These two combo values are written as their raw SelectedValue text, unlike the
                // state, which is translated.
                wrksht.Cells[15, 1].Data = ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedValue.ToString();
                wrksht.Cells[16, 1].Data = ucDeducteeDetail1.cboDeductorStatus.SelectedValue.ToString();
                wrksht.Cells[17, 1].Data = ucDeducteeDetail1.txtRespPersonName.Text;
                wrksht.Cells[18, 1].Data = ucDeducteeDetail1.txtRespDesignation.Text;
                wrksht.Cells[19, 1].Data = ucDeducteeDetail1.txtRespPan.Text;
                wrksht.Cells[20, 1].Data = ucDeducteeDetail1.txtRespFlatDoor.Text;
                wrksht.Cells[21, 1].Data = ucDeducteeDetail1.txtRespPremisesBuilding.Text;
                wrksht.Cells[22, 1].Data = ucDeducteeDetail1.txtRespRoadStreet.Text;
                wrksht.Cells[23, 1].Data = ucDeducteeDetail1.txtRespAreaLocality.Text;
                wrksht.Cells[24, 1].Data = ucDeducteeDetail1.txtRespTownDistrictCity.Text;

                // Applies the same translation as the deductor's state in row 10, this time to the
                // responsible person's state combo.
                wrksht.Cells[25, 1].Data = Class_Util.GetStateName(ucDeducteeDetail1.cboRespState.SelectedValue.ToString());
                wrksht.Cells[26, 1].Data = ucDeducteeDetail1.txtRespPin.Text;
                wrksht.Cells[27, 1].Data = ucDeducteeDetail1.txtRespSTDCode.Text;
                wrksht.Cells[28, 1].Data = ucDeducteeDetail1.txtRespMobileNo.Text;
                wrksht.Cells[29, 1].Data = ucDeducteeDetail1.txtRespEMail.Text;
                wrksht.Cells[30, 1].Data = ucDeducteeDetail1.cboRespChangeofAddress.SelectedValue.ToString();
                wrksht.Cells[31, 1].Data = ucDeducteeDetail1.txtAssessmentYear.Text;
                wrksht.Cells[32, 1].Data = ucDeducteeDetail1.txtPreviousYear.Text;
                wrksht.Cells[33, 1].Data = ucDeducteeDetail1.txtPeriodEnding.Text;
                wrksht.Cells[34, 1].Data = ucDeducteeDetail1.txtQuarter.Text;
                wrksht.Cells[35, 1].Data = ucDeducteeDetail1.txtTotalAmountPaid.Text;
                wrksht.Cells[36, 1].Data = ucDeducteeDetail1.txtTotalTaxDeducted.Text;
                wrksht.Cells[37, 1].Data = ucDeducteeDetail1.txtTotalTaxDeposited.Text;
                wrksht.Cells[38, 1].Data = ucDeducteeDetail1.txtTotalChallanRecords.Text;
                wrksht.Cells[39, 1].Data = ucDeducteeDetail1.txtTotalDeducteeRecords.Text;
                wrksht.Cells[40, 1].Data = ucDeducteeDetail1.txtOriginalRevisedReturn.Text;
                wrksht.Cells[41, 1].Data = ucDeducteeDetail1.txtRecieptNo.Text;
                wrksht.Cells[42, 1].Data = ucDeducteeDetail1.txtAcknowledgementNo.Text;
                wrksht.Cells[43, 1].Data = ucDeducteeDetail1.txtTotalAnnexures.Text;
                wrksht.Cells[44, 1].Data = ucDeducteeDetail1.txtOtherInformation.Text;
                wrksht.Cells[45, 1].Data = ucDeducteeDetail1.txtRemarks.Text;

                // Rows 46 to 49 are written unconditionally, even when their boxes are empty.
                wrksht.Cells[46, 1].Data = ucDeducteeDetail1.txtLastTAN.Text;
                wrksht.Cells[47, 1].Data = ucDeducteeDetail1.txtPreviousRRR.Text;
                wrksht.Cells[48, 1].Data = ucDeducteeDetail1.txtPOACode.Text;
                wrksht.Cells[49, 1].Data = ucDeducteeDetail1.txtDDOCode.Text;

                // Rows 50 to 53 are filled only when a ministry is selected. With no selection,
                // those four value cells stay empty. Reading SelectedValue without this check
                // would throw on null.
                if (ucDeducteeDetail1.txtMinistryCode.SelectedValue != null)
                {
                    // SelectedValue has already passed the null check above, so ToString is called
                    // on a non-null value here.
                    wrksht.Cells[50, 1].Data = ucDeducteeDetail1.txtMinistryCode.SelectedValue.ToString();
                    wrksht.Cells[51, 1].Data = ucDeducteeDetail1.txtOtherMinistry.Text;
                    wrksht.Cells[52, 1].Data = ucDeducteeDetail1.txtPOARegistration.Text;
                    wrksht.Cells[53, 1].Data = ucDeducteeDetail1.txtDDORegistration.Text;
                }
                // Rows 54 to 60 take the alternate contact fields. The assignments are not in row
                // order, but each one targets a fixed cell, so the order does not change the
                // result. Row 59 has a label but is given no value, so its value cell stays empty.
                wrksht.Cells[54, 1].Data = ucDeducteeDetail1.txtaltTanRegNo.Text;
                wrksht.Cells[55, 1].Data = ucDeducteeDetail1.txtaltSTDCode.Text;
                wrksht.Cells[58, 1].Data = ucDeducteeDetail1.txtaltTelephone.Text;
                wrksht.Cells[56, 1].Data = ucDeducteeDetail1.txtaltEmail.Text;
                wrksht.Cells[57, 1].Data = ucDeducteeDetail1.txtaltSTDCode.Text;
                wrksht.Cells[60, 1].Data = ucDeducteeDetail1.txtAINNo.Text;

                // ReoGrid uses the worksheet name as the tab name in the saved workbook. It is set
                // after the sheet is filled.
                wrksht.Name = ("Control");
                // Fits columns A and B to their contents once every label and value is in place.
                // Fitting any earlier would size them to partial content.
                bool resultGridCol = wrksht.AutoFitColumnWidth(0, true);
                bool resultGridCol1 = wrksht.AutoFitColumnWidth(1, true);

                // Blocks the UI thread for 100 ms between building the Control sheet and building
                // the ChallanDetail sheet.
                Thread.Sleep(100);

                // Header row 0 of ChallanDetail names columns 0 to 31. Each data row copies the
                // list-view sub-item with the same index, so these headers must follow the
                // lvChallanDetail sub-item order.
                wrksht1.Cells[0, 0].Data = ("SrNo.");
                wrksht1.Cells[0, 1].Data = ("BSRCode");
                wrksht1.Cells[0, 2].Data = ("DateofDeposit");
                wrksht1.Cells[0, 3].Data = ("TranMode");
                wrksht1.Cells[0, 4].Data = ("ChallanSerialNumber");
                wrksht1.Cells[0, 5].Data = ("ChallanNo");
                wrksht1.Cells[0, 6].Data = ("Verified Challan Indicator");
                wrksht1.Cells[0, 7].Data = ("StatusofBooking");
                wrksht1.Cells[0, 8].Data = ("MICR No");
                wrksht1.Cells[0, 9].Data = ("Book Idn No.");
                wrksht1.Cells[0, 10].Data = ("SelectSection");
                wrksht1.Cells[0, 11].Data = ("EducationCess");
                wrksht1.Cells[0, 12].Data = ("SecondaryHigherEducationCess");
                wrksht1.Cells[0, 13].Data = ("TotalTaxDeposited");
                wrksht1.Cells[0, 14].Data = ("VerifyTotalTaxDeposit");
                wrksht1.Cells[0, 15].Data = ("Chq DD Number");
                wrksht1.Cells[0, 16].Data = ("BankBranch Name");
                wrksht1.Cells[0, 17].Data = ("DDO Serial No.");
                wrksht1.Cells[0, 18].Data = ("DDOTANNO");
                wrksht1.Cells[0, 19].Data = ("BankCertificateNo");
                wrksht1.Cells[0, 20].Data = ("BookEntry");
                wrksht1.Cells[0, 21].Data = ("PANofthedeductee");
                wrksht1.Cells[0, 22].Data = ("Nameofthedeductee");
                wrksht1.Cells[0, 23].Data = ("FlatDoor");
                wrksht1.Cells[0, 24].Data = ("PremisesBuilding");
                wrksht1.Cells[0, 25].Data = ("RoadStreet");
                wrksht1.Cells[0, 26].Data = ("AreaLocality");
                wrksht1.Cells[0, 27].Data = ("TownDistrict");
                wrksht1.Cells[0, 28].Data = ("Section");
                wrksht1.Cells[0, 29].Data = ("DateOfPaymentCredit");
                wrksht1.Cells[0, 30].Data = ("QuarterEndingDate");
                wrksht1.Cells[0, 31].Data = ("AmtPaidUnemployment");

                // One call each applies 11-point font, bold and a bold black grid across the
                // header range A1:AI1, which spans 35 columns.
                wrksht1.Ranges["A1:AI1"].Style.FontSize = (float)11.0;
                wrksht1.Ranges["A1:AI1"].Style.Bold = true;
                wrksht1.Ranges["A1:AI1"].BorderAll = RangeBorderStyle.BlackBoldSolid;

                // The name only takes effect in the saved file, so setting it before the data rows
                // are written changes nothing about their content.
                wrksht1.Name = ("ChallanDetail");

                // Styles header cells 0 to 32. Columns 25 to 28 get the same green as those
                // columns in the data rows, and every other header cell gets the pale fill. All of
                // them are centred, word-wrapped, dark red, bold and 11-point.
                for (int num1 = 0; num1 < 33; ++num1)
                {
                    if (num1 == 25 || num1 == 26 || num1 == 27 || num1 == 28)
                    {
                        wrksht1.Cells[0, num1].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                    }
                    else
                        wrksht1.Cells[0, num1].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#EEECE1");
                    wrksht1.Cells[0, num1].Style.HAlign = ReoGridHorAlign.Center;
                    wrksht1.Cells[0, num1].Style.TextWrap = TextWrapMode.WordBreak;
                    wrksht1.Cells[0, num1].Style.TextColor = (SolidColor)Color.DarkRed;
                    wrksht1.Cells[0, num1].Style.Bold = true;
                    wrksht1.Cells[0, num1].Style.FontSize = (float)11.0;
                }
                // Sizes the sheet to one header row plus one row per list item; for example, 12
                // challans give 1 + 12 = 13 rows. In the filtered branch, rows left over after the
                // packed challans stay empty.
                wrksht1.SetRows(lvChallanDetail.Items.Count + 1);

                // Header row 0 names columns 0 to 27, in the order of the lvDeducteeDetail
                // sub-items copied below.
                wrksht2.Cells[0, 0].Data = ("SrNo.");
                wrksht2.Cells[0, 1].Data = ("DeductorPAN");
                wrksht2.Cells[0, 2].Data = ("NameofDeductor");
                wrksht2.Cells[0, 3].Data = ("DeducteePan");
                wrksht2.Cells[0, 4].Data = ("NameofDeductee");
                wrksht2.Cells[0, 5].Data = ("FlatDoorBlockNo");
                wrksht2.Cells[0, 6].Data = ("DateofPaymentCredit");
                wrksht2.Cells[0, 7].Data = ("AmountPaidCredited");
                wrksht2.Cells[0, 8].Data = ("RateAppliedDeduction");
                wrksht2.Cells[0, 9].Data = ("TDSIndicator");
                wrksht2.Cells[0, 10].Data = ("ExemptionIndicator");
                wrksht2.Cells[0, 11].Data = ("ActualRemittanceDutyRate");
                wrksht2.Cells[0, 12].Data = ("SmallOrNilDeductionOrCertificate");
                wrksht2.Cells[0, 13].Data = ("AmountofTaxDeducted");
                wrksht2.Cells[0, 14].Data = ("DateofDeduction");
                wrksht2.Cells[0, 15].Data = ("Section");
                wrksht2.Cells[0, 16].Data = ("StateofResidence");
                wrksht2.Cells[0, 17].Data = ("AlternateEmailId");
                wrksht2.Cells[0, 18].Data = ("AlternateMobileNo");
                wrksht2.Cells[0, 19].Data = ("CountryCode");
                wrksht2.Cells[0, 20].Data = ("AadhaarNo");
                wrksht2.Cells[0, 21].Data = ("IndividualOrNot");
                wrksht2.Cells[0, 22].Data = ("MasterNO");
                wrksht2.Cells[0, 23].Data = ("Premises/Building");
                wrksht2.Cells[0, 24].Data = ("Road/Street/Lane");
                wrksht2.Cells[0, 25].Data = ("Area/Locality");
                wrksht2.Cells[0, 26].Data = ("Town/District/City");
                wrksht2.Cells[0, 27].Data = ("PAN_Refund_Adj");
                // Font size and bold are applied across A1:AC1, and the bold grid across A1:AI1.
                wrksht2.Ranges["A1:AC1"].Style.FontSize = (float)11.0;
                wrksht2.Ranges["A1:AC1"].Style.Bold = true;
                wrksht2.Ranges["A1:AI1"].BorderAll = RangeBorderStyle.BlackBoldSolid;
                // Follows the same sizing rule as the challan sheet: one header row plus one row
                // per deductee item.
                wrksht2.SetRows(lvDeducteeDetail.Items.Count + 1);

                // Styles 61 header cells, columns 0 to 60. Columns 21 to 25 get a light blue fill
                // and the rest the pale fill, with the same text style as the challan headers.
                for (int num1 = 0; num1 < 61; ++num1)
                {
                    if (num1 == 21 || num1 == 22 || num1 == 23 || num1 == 24 || num1 == 25)
                    {
                        wrksht2.Cells[0, num1].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#DBE5F1");
                    }
                    else
                        wrksht2.Cells[0, num1].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#EEECE1");
                    wrksht2.Cells[0, num1].Style.TextColor = (SolidColor)Color.DarkRed;
                    wrksht2.Cells[0, num1].Style.Bold = true;
                    wrksht2.Cells[0, num1].Style.FontSize = (float)11.0;
                    wrksht2.Cells[0, num1].Style.HAlign = ReoGridHorAlign.Center;
                    wrksht2.Cells[0, num1].Style.TextWrap = TextWrapMode.WordBreak;
                }


                // With "N", every challan and every deductee row is copied. With any other value,
                // only challans whose sub-item 31 is non-empty are copied, packed without gaps,
                // while every deductee row is still copied.
                if (strTypeOfChange == "N")
                {

                    // This inner try covers only the challan loop. An exception is logged through
                    // Class_Util.CreateLog, and the export carries on to the deductee sheet
                    // keeping whatever challan rows were already written.
                    try
                    {
                        index = 0;

                        // List item k goes to sheet row k + 1 because row 0 holds the headers. For
                        // example, the third item (k = 2) fills sheet row 3, which is spreadsheet
                        // row 4.
                        for (int k = 0; k < lvChallanDetail.Items.Count; k++)
                        {

                            // This is set at the start of every pass, so it is true whenever the
                            // list has at least one item, even if that item then fails to copy.
                            _isChallan = true;
                            // Each row reads sub-items 0 to 32, so every ListViewItem needs at
                            // least 33 sub-items. A shorter item throws
                            // ArgumentOutOfRangeException, which the catch below logs, and the
                            // loop stops there.
                            wrksht1.Cells[k + 1, 0].Data = lvChallanDetail.Items[k].SubItems[0].Text;
                            wrksht1.Cells[k + 1, 1].Data = lvChallanDetail.Items[k].SubItems[1].Text;
                            wrksht1.Cells[k + 1, 2].Data = lvChallanDetail.Items[k].SubItems[2].Text;
                            wrksht1.Cells[k + 1, 3].Data = lvChallanDetail.Items[k].SubItems[3].Text;
                            wrksht1.Cells[k + 1, 4].Data = lvChallanDetail.Items[k].SubItems[4].Text;
                            wrksht1.Cells[k + 1, 5].Data = lvChallanDetail.Items[k].SubItems[5].Text;
                            wrksht1.Cells[k + 1, 6].Data = lvChallanDetail.Items[k].SubItems[6].Text;
                            wrksht1.Cells[k + 1, 7].Data = lvChallanDetail.Items[k].SubItems[7].Text;
                            wrksht1.Cells[k + 1, 8].Data = lvChallanDetail.Items[k].SubItems[8].Text;
                            wrksht1.Cells[k + 1, 9].Data = lvChallanDetail.Items[k].SubItems[9].Text;
                            wrksht1.Cells[k + 1, 10].Data = lvChallanDetail.Items[k].SubItems[10].Text;
                            // Sub-items 11 and 27 pass through Class_Util.ConvertDate; every other
                            // column is copied as raw text.
                            wrksht1.Cells[k + 1, 11].Data = Class_Util.ConvertDate(lvChallanDetail.Items[k].SubItems[11].Text);
                            wrksht1.Cells[k + 1, 12].Data = lvChallanDetail.Items[k].SubItems[12].Text;
                            wrksht1.Cells[k + 1, 13].Data = lvChallanDetail.Items[k].SubItems[13].Text;
                            wrksht1.Cells[k + 1, 14].Data = lvChallanDetail.Items[k].SubItems[14].Text;
                            wrksht1.Cells[k + 1, 15].Data = lvChallanDetail.Items[k].SubItems[15].Text;
                            wrksht1.Cells[k + 1, 16].Data = lvChallanDetail.Items[k].SubItems[16].Text;
                            wrksht1.Cells[k + 1, 17].Data = lvChallanDetail.Items[k].SubItems[17].Text;
                            wrksht1.Cells[k + 1, 18].Data = lvChallanDetail.Items[k].SubItems[18].Text;
                            wrksht1.Cells[k + 1, 19].Data = lvChallanDetail.Items[k].SubItems[19].Text;
                            wrksht1.Cells[k + 1, 20].Data = lvChallanDetail.Items[k].SubItems[20].Text;
                            wrksht1.Cells[k + 1, 21].Data = lvChallanDetail.Items[k].SubItems[21].Text;
                            wrksht1.Cells[k + 1, 22].Data = lvChallanDetail.Items[k].SubItems[22].Text;
                            wrksht1.Cells[k + 1, 23].Data = lvChallanDetail.Items[k].SubItems[23].Text;
                            wrksht1.Cells[k + 1, 24].Data = lvChallanDetail.Items[k].SubItems[24].Text;
                            wrksht1.Cells[k + 1, 25].Data = lvChallanDetail.Items[k].SubItems[25].Text;
                            wrksht1.Cells[k + 1, 26].Data = lvChallanDetail.Items[k].SubItems[26].Text;
                            wrksht1.Cells[k + 1, 27].Data = Class_Util.ConvertDate(lvChallanDetail.Items[k].SubItems[27].Text);
                            wrksht1.Cells[k + 1, 28].Data = lvChallanDetail.Items[k].SubItems[28].Text;
                            wrksht1.Cells[k + 1, 29].Data = lvChallanDetail.Items[k].SubItems[29].Text;
                            wrksht1.Cells[k + 1, 30].Data = lvChallanDetail.Items[k].SubItems[30].Text;
                            wrksht1.Cells[k + 1, 31].Data = lvChallanDetail.Items[k].SubItems[31].Text;
                            wrksht1.Cells[k + 1, 32].Data = lvChallanDetail.Items[k].SubItems[32].Text;
                            // Columns 25 to 28 are tinted green cell by cell on every row,
                            // matching their header colour.
                            wrksht1.Cells[k + 1, 25].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht1.Cells[k + 1, 26].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht1.Cells[k + 1, 27].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht1.Cells[k + 1, 28].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");


                            // Sub-item 31 is the status text, compared after trimming and
                            // upper-casing, so " valid" and "Valid" both match. A VALID row gets
                            // dark green from A to AF and an INVALID row gets red. Any other text
                            // leaves the per-cell colours alone. The row colour is applied after
                            // the green on columns 25 to 28.
                            if (lvChallanDetail.Items[k].SubItems[31].Text.ToUpper().Trim() == "VALID")
                            {
                                // k + 2 converts to A1 notation: item k = 0 is sheet row 1, which
                                // is spreadsheet row 2, so the range is A2:AF2.
                                wrksht1.Ranges["A" + (object)(k + 2) + ":AF" + (object)(k + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#548235");
                            }
                            else if (lvChallanDetail.Items[k].SubItems[31].Text.ToUpper().Trim() == "INVALID")
                            {
                                wrksht1.Ranges["A" + (object)(k + 2) + ":AF" + (object)(k + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FF0000");
                            }


                        }
                    }

                    catch (Exception ex)
                    {
                        Class_Util.CreateLog(ex.Message.ToString(), "");
                    }

                    // In this branch the deductee loop has no inner try, so an exception here goes
                    // straight to the outer catch and nothing is saved.
                    index = 0;

                    for (int k = 0; k < lvDeducteeDetail.Items.Count; k++)
                    {
                        _isDeductee = true;
                        // Inserts one new row at k + 1 before writing, which pushes the rows below
                        // it down by one. The sheet ends up with the SetRows count plus one row
                        // per deductee.
                        wrksht2.InsertRows(k + 1, 1);
                        wrksht2.Cells[k + 1, 0].Data = lvDeducteeDetail.Items[k].SubItems[0].Text;
                        wrksht2.Cells[k + 1, 1].Data = lvDeducteeDetail.Items[k].SubItems[1].Text;
                        wrksht2.Cells[k + 1, 2].Data = lvDeducteeDetail.Items[k].SubItems[2].Text;
                        wrksht2.Cells[k + 1, 3].Data = lvDeducteeDetail.Items[k].SubItems[3].Text;
                        wrksht2.Cells[k + 1, 4].Data = lvDeducteeDetail.Items[k].SubItems[4].Text;
                        wrksht2.Cells[k + 1, 5].Data = lvDeducteeDetail.Items[k].SubItems[5].Text;
                        // Sub-items 6 and 14 fill the date columns through Class_Util.ConvertDate.
                        // The rest are copied as raw text up to sub-item 29, so each item needs at
                        // least 30 sub-items.
                        wrksht2.Cells[k + 1, 6].Data = Class_Util.ConvertDate(lvDeducteeDetail.Items[k].SubItems[6].Text);
                        wrksht2.Cells[k + 1, 7].Data = lvDeducteeDetail.Items[k].SubItems[7].Text;
                        wrksht2.Cells[k + 1, 8].Data = lvDeducteeDetail.Items[k].SubItems[8].Text;
                        wrksht2.Cells[k + 1, 9].Data = lvDeducteeDetail.Items[k].SubItems[9].Text;
                        wrksht2.Cells[k + 1, 10].Data = lvDeducteeDetail.Items[k].SubItems[10].Text;
                        wrksht2.Cells[k + 1, 11].Data = lvDeducteeDetail.Items[k].SubItems[11].Text;
                        wrksht2.Cells[k + 1, 12].Data = lvDeducteeDetail.Items[k].SubItems[12].Text;
                        wrksht2.Cells[k + 1, 13].Data = lvDeducteeDetail.Items[k].SubItems[13].Text;
                        wrksht2.Cells[k + 1, 14].Data = Class_Util.ConvertDate(lvDeducteeDetail.Items[k].SubItems[14].Text);
                        wrksht2.Cells[k + 1, 15].Data = lvDeducteeDetail.Items[k].SubItems[15].Text;
                        wrksht2.Cells[k + 1, 16].Data = lvDeducteeDetail.Items[k].SubItems[16].Text;
                        wrksht2.Cells[k + 1, 17].Data = lvDeducteeDetail.Items[k].SubItems[17].Text;
                        wrksht2.Cells[k + 1, 18].Data = lvDeducteeDetail.Items[k].SubItems[18].Text;
                        wrksht2.Cells[k + 1, 19].Data = lvDeducteeDetail.Items[k].SubItems[19].Text;
                        wrksht2.Cells[k + 1, 20].Data = lvDeducteeDetail.Items[k].SubItems[20].Text;
                        wrksht2.Cells[k + 1, 21].Data = lvDeducteeDetail.Items[k].SubItems[21].Text;
                        wrksht2.Cells[k + 1, 22].Data = lvDeducteeDetail.Items[k].SubItems[22].Text;
                        wrksht2.Cells[k + 1, 23].Data = lvDeducteeDetail.Items[k].SubItems[23].Text;
                        wrksht2.Cells[k + 1, 24].Data = lvDeducteeDetail.Items[k].SubItems[24].Text;
                        wrksht2.Cells[k + 1, 25].Data = lvDeducteeDetail.Items[k].SubItems[25].Text;
                        wrksht2.Cells[k + 1, 26].Data = lvDeducteeDetail.Items[k].SubItems[26].Text;
                        wrksht2.Cells[k + 1, 27].Data = lvDeducteeDetail.Items[k].SubItems[27].Text;
                        wrksht2.Cells[k + 1, 28].Data = lvDeducteeDetail.Items[k].SubItems[28].Text;
                        wrksht2.Cells[k + 1, 29].Data = lvDeducteeDetail.Items[k].SubItems[29].Text;
                        // Columns 21 to 25 are tinted green cell by cell on every deductee row.
                        wrksht2.Cells[k + 1, 21].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                        wrksht2.Cells[k + 1, 22].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                        wrksht2.Cells[k + 1, 23].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                        wrksht2.Cells[k + 1, 24].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                        wrksht2.Cells[k + 1, 25].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");

                        // The deductee status is sub-item 27, compared after trimming and
                        // upper-casing. VALID gives dark green, INVALID red and PAN UNAVAILABLE
                        // pale yellow over the range A{k+2}:Ab{k+2}; for k = 4 that range is
                        // A6:Ab6. Any other text keeps the per-cell colours.
                        if (lvDeducteeDetail.Items[k].SubItems[27].Text.ToUpper().Trim() == "VALID")
                        {
                            wrksht2.Ranges["A" + (object)(k + 2) + ":Ab" + (object)(k + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#548235");
                        }
                        else if (lvDeducteeDetail.Items[k].SubItems[27].Text.ToUpper().Trim() == "INVALID")
                        {
                            wrksht2.Ranges["A" + (object)(k + 2) + ":Ab" + (object)(k + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FF0000");
                        }
                        else if (lvDeducteeDetail.Items[k].SubItems[27].Text.ToUpper().Trim() == "PAN Unavailable".ToUpper())
                        {
                            // The literal is upper-cased before comparing, so the list text
                            // matches in any letter case.
                            wrksht2.Ranges["A" + (object)(k + 2) + ":Ab" + (object)(k + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FEE599");
                        }

                    }

                }
                else
                {
                    // index1 counts only the challans actually written, which packs the kept rows
                    // onto consecutive sheet rows while k still walks every list item.
                    int index1 = 0;
                    _isChallan = false;
                    index = 0;
                    for (int k = 0; k < lvChallanDetail.Items.Count; k++)
                    {
                        // Only challans with a non-empty sub-item 31 are exported. The test is
                        // exact, so text made only of spaces still passes. For example, if items 0
                        // and 2 have status text and item 1 has none, item 0 goes to sheet row 1
                        // and item 2 to sheet row 2.
                        if (lvChallanDetail.Items[k].SubItems[31].Text != "")
                        {
                            // The flag turns true only when some challan passes the filter, so a
                            // list whose status cells are all empty counts as having no challan
                            // records.
                            _isChallan = true;



                            // The sub-item layout matches the other branch: 33 sub-items per item,
                            // dates at 11 and 27, and green on columns 25 to 28.
                            wrksht1.Cells[index1 + 1, 0].Data = lvChallanDetail.Items[k].SubItems[0].Text;
                            wrksht1.Cells[index1 + 1, 1].Data = lvChallanDetail.Items[k].SubItems[1].Text;
                            wrksht1.Cells[index1 + 1, 2].Data = lvChallanDetail.Items[k].SubItems[2].Text;
                            wrksht1.Cells[index1 + 1, 3].Data = lvChallanDetail.Items[k].SubItems[3].Text;
                            wrksht1.Cells[index1 + 1, 4].Data = lvChallanDetail.Items[k].SubItems[4].Text;
                            wrksht1.Cells[index1 + 1, 5].Data = lvChallanDetail.Items[k].SubItems[5].Text;
                            wrksht1.Cells[index1 + 1, 6].Data = lvChallanDetail.Items[k].SubItems[6].Text;
                            wrksht1.Cells[index1 + 1, 7].Data = lvChallanDetail.Items[k].SubItems[7].Text;
                            wrksht1.Cells[index1 + 1, 8].Data = lvChallanDetail.Items[k].SubItems[8].Text;
                            wrksht1.Cells[index1 + 1, 9].Data = lvChallanDetail.Items[k].SubItems[9].Text;
                            wrksht1.Cells[index1 + 1, 10].Data = lvChallanDetail.Items[k].SubItems[10].Text;
                            wrksht1.Cells[index1 + 1, 11].Data = Class_Util.ConvertDate(lvChallanDetail.Items[k].SubItems[11].Text);
                            wrksht1.Cells[index1 + 1, 12].Data = lvChallanDetail.Items[k].SubItems[12].Text;
                            wrksht1.Cells[index1 + 1, 13].Data = lvChallanDetail.Items[k].SubItems[13].Text;
                            wrksht1.Cells[index1 + 1, 14].Data = lvChallanDetail.Items[k].SubItems[14].Text;
                            wrksht1.Cells[index1 + 1, 15].Data = lvChallanDetail.Items[k].SubItems[15].Text;
                            wrksht1.Cells[index1 + 1, 16].Data = lvChallanDetail.Items[k].SubItems[16].Text;
                            wrksht1.Cells[index1 + 1, 17].Data = lvChallanDetail.Items[k].SubItems[17].Text;
                            wrksht1.Cells[index1 + 1, 18].Data = lvChallanDetail.Items[k].SubItems[18].Text;
                            wrksht1.Cells[index1 + 1, 19].Data = lvChallanDetail.Items[k].SubItems[19].Text;
                            wrksht1.Cells[index1 + 1, 20].Data = lvChallanDetail.Items[k].SubItems[20].Text;
                            wrksht1.Cells[index1 + 1, 21].Data = lvChallanDetail.Items[k].SubItems[21].Text;
                            wrksht1.Cells[index1 + 1, 22].Data = lvChallanDetail.Items[k].SubItems[22].Text;
                            wrksht1.Cells[index1 + 1, 23].Data = lvChallanDetail.Items[k].SubItems[23].Text;
                            wrksht1.Cells[index1 + 1, 24].Data = lvChallanDetail.Items[k].SubItems[24].Text;
                            wrksht1.Cells[index1 + 1, 25].Data = lvChallanDetail.Items[k].SubItems[25].Text;
                            wrksht1.Cells[index1 + 1, 26].Data = lvChallanDetail.Items[k].SubItems[26].Text;
                            wrksht1.Cells[index1 + 1, 27].Data = Class_Util.ConvertDate(lvChallanDetail.Items[k].SubItems[27].Text);
                            wrksht1.Cells[index1 + 1, 28].Data = lvChallanDetail.Items[k].SubItems[28].Text;
                            wrksht1.Cells[index1 + 1, 29].Data = lvChallanDetail.Items[k].SubItems[29].Text;
                            wrksht1.Cells[index1 + 1, 30].Data = lvChallanDetail.Items[k].SubItems[30].Text;
                            wrksht1.Cells[index1 + 1, 31].Data = lvChallanDetail.Items[k].SubItems[31].Text;
                            wrksht1.Cells[index1 + 1, 32].Data = lvChallanDetail.Items[k].SubItems[32].Text;
                            wrksht1.Cells[index1 + 1, 25].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht1.Cells[index1 + 1, 26].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht1.Cells[index1 + 1, 27].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht1.Cells[index1 + 1, 28].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");

                            // Uses the same VALID/INVALID tinting as the other branch, but
                            // addressed by index1 + 2, so the colour follows the packed row rather
                            // than the list position.
                            if (lvChallanDetail.Items[k].SubItems[31].Text.ToUpper().Trim() == "VALID")
                            {
                                wrksht1.Ranges["A" + (object)(index1 + 2) + ":AF" + (object)(index1 + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#548235");
                            }
                            else if (lvChallanDetail.Items[k].SubItems[31].Text.ToUpper().Trim() == "INVALID")
                            {
                                wrksht1.Ranges["A" + (object)(index1 + 2) + ":AF" + (object)(index1 + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FF0000");
                            }

                            // Advanced only after a row has been written, which keeps the next
                            // kept challan on the next free row.
                            index1++;

                        }

                    }

                    index = 0;
                    // Reset here, then set true once the loop starts writing deductee rows. Unlike
                    // challans, every deductee item is exported in this branch.
                    _isDeductee = false;

                    // Here the inner try wraps the deductee loop. An exception is logged, and the
                    // export continues to the save step with the rows written so far.
                    try
                    {
                        for (int k = 0; k < lvDeducteeDetail.Items.Count; k++)
                        {
                            _isDeductee = true;

                            // index equals k on every pass because both start at 0 and advance
                            // together, so deductee k goes to sheet row k + 1 with no row
                            // insertion.
                            wrksht2.Cells[index + 1, 0].Data = lvDeducteeDetail.Items[k].SubItems[0].Text;
                            wrksht2.Cells[index + 1, 1].Data = lvDeducteeDetail.Items[k].SubItems[1].Text;
                            wrksht2.Cells[index + 1, 2].Data = lvDeducteeDetail.Items[k].SubItems[2].Text;
                            wrksht2.Cells[index + 1, 3].Data = lvDeducteeDetail.Items[k].SubItems[3].Text;
                            wrksht2.Cells[index + 1, 4].Data = lvDeducteeDetail.Items[k].SubItems[4].Text;
                            wrksht2.Cells[index + 1, 5].Data = lvDeducteeDetail.Items[k].SubItems[5].Text;
                            wrksht2.Cells[index + 1, 6].Data = Class_Util.ConvertDate(lvDeducteeDetail.Items[k].SubItems[6].Text);
                            wrksht2.Cells[index + 1, 7].Data = lvDeducteeDetail.Items[k].SubItems[7].Text;
                            wrksht2.Cells[index + 1, 8].Data = lvDeducteeDetail.Items[k].SubItems[8].Text;
                            wrksht2.Cells[index + 1, 9].Data = lvDeducteeDetail.Items[k].SubItems[9].Text;
                            wrksht2.Cells[index + 1, 10].Data = lvDeducteeDetail.Items[k].SubItems[10].Text;
                            wrksht2.Cells[index + 1, 11].Data = lvDeducteeDetail.Items[k].SubItems[11].Text;
                            wrksht2.Cells[index + 1, 12].Data = lvDeducteeDetail.Items[k].SubItems[12].Text;
                            wrksht2.Cells[index + 1, 13].Data = lvDeducteeDetail.Items[k].SubItems[13].Text;
                            wrksht2.Cells[index + 1, 14].Data = Class_Util.ConvertDate(lvDeducteeDetail.Items[k].SubItems[14].Text);
                            wrksht2.Cells[index + 1, 15].Data = lvDeducteeDetail.Items[k].SubItems[15].Text;
                            wrksht2.Cells[index + 1, 16].Data = lvDeducteeDetail.Items[k].SubItems[16].Text;
                            wrksht2.Cells[index + 1, 17].Data = lvDeducteeDetail.Items[k].SubItems[17].Text;
                            wrksht2.Cells[index + 1, 18].Data = lvDeducteeDetail.Items[k].SubItems[18].Text;
                            wrksht2.Cells[index + 1, 19].Data = lvDeducteeDetail.Items[k].SubItems[19].Text;
                            wrksht2.Cells[index + 1, 20].Data = lvDeducteeDetail.Items[k].SubItems[20].Text;
                            wrksht2.Cells[index + 1, 21].Data = lvDeducteeDetail.Items[k].SubItems[21].Text;
                            wrksht2.Cells[index + 1, 22].Data = lvDeducteeDetail.Items[k].SubItems[22].Text;
                            wrksht2.Cells[index + 1, 23].Data = lvDeducteeDetail.Items[k].SubItems[23].Text;
                            wrksht2.Cells[index + 1, 24].Data = lvDeducteeDetail.Items[k].SubItems[24].Text;
                            wrksht2.Cells[index + 1, 25].Data = lvDeducteeDetail.Items[k].SubItems[25].Text;
                            wrksht2.Cells[index + 1, 26].Data = lvDeducteeDetail.Items[k].SubItems[26].Text;
                            wrksht2.Cells[index + 1, 27].Data = lvDeducteeDetail.Items[k].SubItems[27].Text;
                            wrksht2.Cells[index + 1, 28].Data = lvDeducteeDetail.Items[k].SubItems[28].Text;
                            wrksht2.Cells[index + 1, 29].Data = lvDeducteeDetail.Items[k].SubItems[29].Text;
                            wrksht2.Cells[index + 1, 21].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht2.Cells[index + 1, 22].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht2.Cells[index + 1, 23].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht2.Cells[index + 1, 24].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");
                            wrksht2.Cells[index + 1, 25].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#C3D69B");

                            // Applies the same three status colours as the other branch, using row
                            // index + 2 in A1 notation.
                            if (lvDeducteeDetail.Items[k].SubItems[27].Text.ToUpper().Trim() == "VALID")
                            {
                                wrksht2.Ranges["A" + (object)(index + 2) + ":Ab" + (object)(index + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#548235");
                            }
                            else if (lvDeducteeDetail.Items[k].SubItems[27].Text.ToUpper().Trim() == "INVALID")
                            {
                                wrksht2.Ranges["A" + (object)(index + 2) + ":Ab" + (object)(index + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FF0000");
                            }
                            else if (lvDeducteeDetail.Items[k].SubItems[27].Text.ToUpper().Trim() == "PAN Unavailable".ToUpper())
                            {
                                wrksht2.Ranges["A" + (object)(index + 2) + ":Ab" + (object)(index + 2)].Style.BackColor = (SolidColor)ColorTranslator.FromHtml("#FEE599");
                            }

                            index++;
                        }
                    }

                    catch (Exception ex)
                    {
                        Class_Util.CreateLog(ex.Message.ToString(), "");
                    }
                }

                // The deductee sheet is named only after both branches have finished, just before
                // the save step.
                wrksht2.Name = ("DeducteeDetail");

                // Another 100 ms block, followed by Application.DoEvents, which processes pending
                // window messages on the UI thread before the empty check and the save dialog.
                Thread.Sleep(100);
                Application.DoEvents();


                // There is nothing to export when neither flag was set: both lists were empty, or,
                // in the filtered branch, no challan had status text and there were no deductees.
                // The wait form closes before the message and nothing is saved.
                if (_isDeductee == false && _isChallan == false)
                {
                    frmWait.Close();
                    MessageBox.Show("No records found for export");
                    return;
                }

                SaveFileDialog objSaveFile = new SaveFileDialog();

                // The dialog filters on .xlsx, and the save below writes Excel 2007 format
                // whatever the extension.
                objSaveFile.Filter = "Excel Files|*.xlsx";


                // The suggested name is "Deductee" followed by today's date in the _ddMMyyy
                // format. The user can change it in the dialog.
                objSaveFile.FileName = "Deductee" + DateTime.Today.ToString("_ddMMyyy");
                // Only an OK result writes the file. Cancelling or closing the dialog just closes
                // the wait form.
                if (objSaveFile.ShowDialog() == DialogResult.OK)
                {
                    
                    // Writes all three worksheets of the in-memory control to the chosen path in
                    // one call. If this fails, control goes to the outer catch and the success
                    // message is not shown.
                    reogridcontrol1.Save(objSaveFile.FileName , FileFormat.Excel2007);
                    // The success message is modal and appears before the wait form closes, so the
                    // wait form stays on screen until the user dismisses it.
                    DialogResult DR = MessageBox.Show("Excel Exported Successfully");
                    frmWait.Close();
                    Application.DoEvents();

                }
                else
                {
                    // On cancel, nothing is written and no message is shown.
                    frmWait.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception not handled by the inner blocks ends up here. The wait form is
                // closed and the message is shown, and if the error came before Save, no file is
                // written.
                frmWait.Close();
                MessageBox.Show(ex.Message);
            }


        }
        }
}

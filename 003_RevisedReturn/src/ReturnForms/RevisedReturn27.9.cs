/*
 * Builds a three-sheet Excel 2007 workbook in memory with ReoGrid from what the form currently
 * shows, then lets the user save it. The first sheet gets a two-column list of labels and values
 * read from ucDeducteeDetail1's controls. The second sheet gets one row per item of
 * lvChallanDetail and the third one row per item of lvDeducteeDetail, each under a styled header
 * row. strTypeOfChange decides whether every list item is exported or only items with a non-empty
 * marker sub-item, and sub-item text picks a background color for matching rows. A wait form stays
 * open while the workbook is built and is closed on every way out of the try block; if no list row
 * was written, nothing is saved.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using unvell.ReoGrid;
using unvell.ReoGrid.IO;

namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn27 : Form
	{
		/// <summary>
		/// Builds the workbook and offers to save it, reporting the outcome only through message
		/// boxes. strTypeOfChange is compared in binary mode (VB CompareString with text compare
		/// off) with the string A yields for 46212. On a match every row of both list views is
		/// exported; otherwise only marked rows are. The form's controls are read directly, so
		/// their current contents are what gets written.
		/// </summary>
		public void ExcelExport27New(string strTypeOfChange)
		{
			// Runs before the try block, so an exception here reaches the caller directly, and no
			// wait form has been shown yet.
			this.RemoveActiveExcelInstance();
			// The grid control is not added to any form here; it only serves as the in-memory
			// workbook that Save writes out at the end.
			ReoGridControl reoGridControl = new ReoGridControl();
			// Clearing first makes the three sheets created next the only sheets of the workbook,
			// in creation order, so no default sheet is saved alongside them.
			reoGridControl.Worksheets.Clear();
			// worksheet receives the label/value pairs, worksheet2 the lvChallanDetail rows and
			// worksheet3 the lvDeducteeDetail rows. Passing null leaves naming to ReoGrid, and the
			// names are replaced just below.
			Worksheet worksheet = reoGridControl.NewWorksheet(null);
			Worksheet worksheet2 = reoGridControl.NewWorksheet(null);
			Worksheet worksheet3 = reoGridControl.NewWorksheet(null);
			// Names are assigned before any content and become the tab names in the saved file.
			worksheet.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75169);
			worksheet2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75281);
			worksheet3.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75411);
			// flag turns true once any lvChallanDetail item is written to worksheet2, and flag2
			// does the same for lvDeducteeDetail and worksheet3. Together they decide at the end
			// whether the workbook is saved at all.
			bool flag = false;
			bool flag2 = false;
			// num is the shared output-row counter. It is reset before each list is copied and
			// counts only rows actually written, so each data row lands at num + 1, below header
			// row 0.
			int num = 0;
			// Shown modelessly so the build carries on. The no-data return, a cancelled dialog, a
			// successful save and the catch each close it.
			Frm_Wait frm_Wait = new Frm_Wait();
			frm_Wait.Show();
			try
			{
			// checked makes any int overflow in this block throw OverflowException, which the
			// catch reports. Only the two SetRows sums are wrapped in unchecked and exempt.
			checked
			{
				// The title cell (row 0, column 1) depends on the cboTypeofChange combo, not on
				// strTypeOfChange. Its SelectedValue goes through Conversions.ToString, and the
				// binary comparison means case must match exactly for the first caption to be
				// chosen.
				if (Operators.CompareString(Conversions.ToString(this.ucDeducteeDetail1.cboTypeofChange.SelectedValue), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601), false) == 0)
				{
					worksheet.Cells[0, 1].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72984);
				}
				else
				{
					worksheet.Cells[0, 1].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73021);
				}
				// Column A of rows 0 to 60 receives the labels, and column B, filled further down,
				// the matching values. A label and its value must share a row index, so moving one
				// without the other misaligns the sheet.
				worksheet.Cells[0, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72955);
				worksheet.Cells[1, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73030);
				worksheet.Cells[2, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73061);
				worksheet.Cells[3, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73092);
				worksheet.Cells[4, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73125);
				worksheet.Cells[5, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73176);
				worksheet.Cells[6, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73265);
				worksheet.Cells[7, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73322);
				worksheet.Cells[8, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73363);
				worksheet.Cells[9, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73398);
				worksheet.Cells[10, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(33114);
				worksheet.Cells[11, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73443);
				worksheet.Cells[12, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73450);
				worksheet.Cells[13, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73467);
				worksheet.Cells[14, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73492);
				worksheet.Cells[15, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73505);
				worksheet.Cells[16, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73600);
				worksheet.Cells[17, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73637);
				worksheet.Cells[18, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73726);
				worksheet.Cells[19, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73829);
				worksheet.Cells[20, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73880);
				// Rows 21 to 27 reuse the label arguments of rows 6 to 12. Rows 57 to 59 likewise
				// reuse those of rows 12 to 14, so the repeated sections carry identical captions
				// in column A.
				worksheet.Cells[21, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73265);
				worksheet.Cells[22, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73322);
				worksheet.Cells[23, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73363);
				worksheet.Cells[24, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73398);
				worksheet.Cells[25, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(33114);
				worksheet.Cells[26, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73443);
				worksheet.Cells[27, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73450);
				worksheet.Cells[28, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73989);
				worksheet.Cells[29, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73492);
				worksheet.Cells[30, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74008);
				worksheet.Cells[31, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74081);
				worksheet.Cells[32, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74112);
				worksheet.Cells[33, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74141);
				worksheet.Cells[34, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(42964);
				worksheet.Cells[35, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74190);
				worksheet.Cells[36, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74225);
				worksheet.Cells[37, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74282);
				worksheet.Cells[38, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74341);
				worksheet.Cells[39, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74384);
				worksheet.Cells[40, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74429);
				worksheet.Cells[41, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74476);
				worksheet.Cells[42, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74541);
				worksheet.Cells[43, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74618);
				worksheet.Cells[44, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74687);
				worksheet.Cells[45, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4104);
				worksheet.Cells[46, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74722);
				worksheet.Cells[47, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74739);
				worksheet.Cells[48, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74764);
				// Rows 48 and 55 are styled as separators (gray, bold, 13 pt). The styling loop
				// below skips exactly these two rows, so this formatting is not overwritten. Row
				// 48 still receives a value in column B later; row 55 gets none.
				worksheet.Cells[48, 0].Style.BackColor = Color.Gray;
				worksheet.Cells[48, 0].Style.Bold = true;
				worksheet.Cells[48, 0].Style.FontSize = 13f;
				worksheet.Cells[49, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(30137);
				worksheet.Cells[50, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(30105);
				worksheet.Cells[51, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74839);
				worksheet.Cells[52, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(29943);
				worksheet.Cells[53, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74866);
				worksheet.Cells[54, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74907);
				worksheet.Cells[55, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(74948);
				worksheet.Cells[55, 0].Style.BackColor = Color.Gray;
				worksheet.Cells[55, 0].Style.Bold = true;
				worksheet.Cells[55, 0].Style.FontSize = 13f;
				worksheet.Cells[56, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75084);
				worksheet.Cells[57, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73450);
				worksheet.Cells[58, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73467);
				worksheet.Cells[59, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(73492);
				worksheet.Cells[60, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75123);
				// Styles column A for rows 0 to 60 inclusive, 61 cells, matching the label range.
				// A label added past row 60 needs this bound raised, or it stays unstyled.
				int num2 = 0;
				while (num2 <= 60)
				{
					// Apart from the two separators, every label cell gets the shared background
					// from the 91203 string, dark red bold 12 pt text, and a widened column.
					if (num2 != 48 && num2 != 55)
					{
						worksheet.Cells[num2, 0].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91203));
						worksheet.Cells[num2, 0].Style.TextColor = Color.DarkRed;
						worksheet.Cells[num2, 0].Style.Bold = true;
						worksheet.Cells[num2, 0].Style.FontSize = 12f;
						worksheet.Cells[num2, 0].ExpandColumnWidth();
						// Row 0 is the title row and gets no outline. Each other row gets a bold
						// outside border on a range whose address joins the 4161 string, the row
						// number, the 75164 string and the row number again. For row 5 that is the
						// 4161 string, "5", the 75164 string, "5".
						if (num2 != 0)
						{
							worksheet.Ranges[string.Concat(new object[]
							{
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
								num2,
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75164),
								num2
							})].BorderOutside = RangeBorderStyle.BlackBoldSolid;
						}
					}
					num2++;
				}
				// Column B values are the text boxes' contents as typed; nothing here trims or
				// validates them.
				worksheet.Cells[1, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTANofDeductor.Text);
				worksheet.Cells[2, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPANofDeductor.Text);
				worksheet.Cells[3, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtNameofDeductor.Text);
				worksheet.Cells[4, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtBranchDivision.Text);
				worksheet.Cells[5, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtFlatDoor.Text);
				worksheet.Cells[6, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPremisesBuilding.Text);
				worksheet.Cells[7, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRoadStreetLane.Text);
				worksheet.Cells[8, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtAreaLocality.Text);
				worksheet.Cells[9, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTownDistrict.Text);
				// The state combo is not written as its raw SelectedValue but as what
				// Class_Util.GetStateName returns for it. Row 25 does the same for the responsible
				// person's state. Conversions.ToString accepts a null SelectedValue here without
				// throwing.
				worksheet.Cells[10, 1].Data = Class_Util.GetStateName(Conversions.ToString(this.ucDeducteeDetail1.cboState.SelectedValue));
				worksheet.Cells[11, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPIN.Text);
				worksheet.Cells[12, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtSTDCode.Text);
				worksheet.Cells[13, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTelephoneNo.Text);
				worksheet.Cells[14, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtEMail.Text);
				// These combos are read with SelectedValue.ToString(), so a combo with no
				// selection throws NullReferenceException. That skips the rest of the export and
				// lands in the catch, which closes the wait form and shows the message.
				worksheet.Cells[15, 1].Data = this.ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedValue.ToString();
				worksheet.Cells[16, 1].Data = this.ucDeducteeDetail1.cboDeductorStatus.SelectedValue.ToString();
				worksheet.Cells[17, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespPersonName.Text);
				worksheet.Cells[18, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespDesignation.Text);
				worksheet.Cells[19, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespPan.Text);
				worksheet.Cells[20, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespFlatDoor.Text);
				worksheet.Cells[21, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespPremisesBuilding.Text);
				worksheet.Cells[22, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespRoadStreet.Text);
				worksheet.Cells[23, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespAreaLocality.Text);
				worksheet.Cells[24, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespTownDistrictCity.Text);
				// Second state lookup, through the same GetStateName call as row 10, so both state
				// rows hold the same kind of value.
				worksheet.Cells[25, 1].Data = Class_Util.GetStateName(Conversions.ToString(this.ucDeducteeDetail1.cboRespState.SelectedValue));
				worksheet.Cells[26, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespPin.Text);
				worksheet.Cells[27, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespSTDCode.Text);
				worksheet.Cells[28, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespMobileNo.Text);
				worksheet.Cells[29, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRespEMail.Text);
				// Read the same way as rows 15 and 16, so a null selection here also ends the
				// export through the catch.
				worksheet.Cells[30, 1].Data = this.ucDeducteeDetail1.cboRespChangeofAddress.SelectedValue.ToString();
				worksheet.Cells[31, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtAssessmentYear.Text);
				worksheet.Cells[32, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPreviousYear.Text);
				worksheet.Cells[33, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPeriodEnding.Text);
				worksheet.Cells[34, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtQuarter.Text);
				worksheet.Cells[35, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTotalAmountPaid.Text);
				worksheet.Cells[36, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTotalTaxDeducted.Text);
				worksheet.Cells[37, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTotalTaxDeposited.Text);
				worksheet.Cells[38, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTotalChallanRecords.Text);
				worksheet.Cells[39, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTotalDeducteeRecords.Text);
				worksheet.Cells[40, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtOriginalRevisedReturn.Text);
				worksheet.Cells[41, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRecieptNo.Text);
				worksheet.Cells[42, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtAcknowledgementNo.Text);
				worksheet.Cells[43, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtTotalAnnexures.Text);
				worksheet.Cells[44, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtOtherInformation.Text);
				worksheet.Cells[45, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtRemarks.Text);
				worksheet.Cells[46, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtLastTAN.Text);
				worksheet.Cells[47, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPreviousRRR.Text);
				worksheet.Cells[48, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPOACode.Text);
				worksheet.Cells[49, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtDDOCode.Text);
				// Rows 51 to 54 get values only when the ministry combo has a selection; otherwise
				// their column B stays empty. Row 50's value cell is never written on either path.
				if (this.ucDeducteeDetail1.txtMinistryCode.SelectedValue != null)
				{
					worksheet.Cells[51, 1].Data = this.ucDeducteeDetail1.txtMinistryCode.SelectedValue.ToString();
					worksheet.Cells[52, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtOtherMinistry.Text);
					worksheet.Cells[53, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtPOARegistration.Text);
					worksheet.Cells[54, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtDDORegistration.Text);
				}
				// Rows 56 to 60 follow the gray separator at row 55 and are always written,
				// whatever the ministry combo holds.
				worksheet.Cells[56, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtaltTanRegNo.Text);
				worksheet.Cells[57, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtaltSTDCode.Text);
				worksheet.Cells[58, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtaltTelephone.Text);
				worksheet.Cells[59, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtaltEmail.Text);
				worksheet.Cells[60, 1].Data = RuntimeHelpers.GetObjectValue(this.ucDeducteeDetail1.txtAINNo.Text);
				// Autofit runs only after every value is placed, so column widths reflect the
				// longest label and the longest value. Fitting earlier would size to the labels
				// alone.
				bool flag3 = worksheet.AutoFitColumnWidth(0, true);
				worksheet.AutoFitColumnWidth(1, true);
				// BorderAll draws thin black lines on every cell edge of the range named by the
				// 97856 string, applied after the per-row bold outlines from the loop above.
				worksheet.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97856)].BorderAll = RangeBorderStyle.BlackSolid;
				// Header row 0 of worksheet2 gets 32 captions in columns 0 to 31. Each data row
				// written later fills columns 0 to 32, so column 32 carries values without caption
				// text.
				worksheet2.Cells[0, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49194);
				worksheet2.Cells[0, 1].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(76826);
				worksheet2.Cells[0, 2].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91218);
				worksheet2.Cells[0, 3].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91279);
				worksheet2.Cells[0, 4].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91336);
				worksheet2.Cells[0, 5].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91403);
				worksheet2.Cells[0, 6].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91478);
				worksheet2.Cells[0, 7].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(83134);
				worksheet2.Cells[0, 8].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91581);
				worksheet2.Cells[0, 9].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91656);
				worksheet2.Cells[0, 10].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91741);
				worksheet2.Cells[0, 11].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91798);
				worksheet2.Cells[0, 12].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91853);
				worksheet2.Cells[0, 13].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91938);
				worksheet2.Cells[0, 14].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91975);
				worksheet2.Cells[0, 15].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4104);
				worksheet2.Cells[0, 16].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92092);
				worksheet2.Cells[0, 17].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92115);
				worksheet2.Cells[0, 18].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92194);
				worksheet2.Cells[0, 19].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(83941);
				worksheet2.Cells[0, 20].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92307);
				worksheet2.Cells[0, 21].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84181);
				worksheet2.Cells[0, 22].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92434);
				worksheet2.Cells[0, 23].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92513);
				worksheet2.Cells[0, 24].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84368);
				worksheet2.Cells[0, 25].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84506);
				worksheet2.Cells[0, 26].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84555);
				worksheet2.Cells[0, 27].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84582);
				worksheet2.Cells[0, 28].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84647);
				worksheet2.Cells[0, 29].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84708);
				worksheet2.Cells[0, 30].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(84737);
				worksheet2.Cells[0, 31].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92649);
				// The range named by the 92733 string gets 13 pt bold text and bold borders. The
				// loop after it then sets 12 pt on each header cell individually, so cells in both
				// end up at 12 pt.
				worksheet2.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92733)].Style.FontSize = 13f;
				worksheet2.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92733)].Style.Bold = true;
				worksheet2.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92733)].BorderAll = RangeBorderStyle.BlackBoldSolid;
				// Styles header cells in columns 0 to 32, which is 33 cells, one more than the
				// captions above. Column 32's header cell is therefore colored even without a
				// caption.
				int num3 = 0;
				while (num3 <= 32)
				{
					// Columns 25 to 28 get their own header background from the 75266 string. The
					// all-rows branch later gives the same color to these columns in every data
					// row. The other columns share the 91203 color used for the first sheet's
					// labels.
					if (num3 >= 25 && num3 <= 28)
					{
						worksheet2.Cells[0, num3].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
					}
					else
					{
						worksheet2.Cells[0, num3].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91203));
					}
					// Center alignment with word-break wrapping keeps long captions inside their
					// widened column.
					worksheet2.Cells[0, num3].Style.HAlign = ReoGridHorAlign.Center;
					worksheet2.Cells[0, num3].Style.TextWrap = TextWrapMode.WordBreak;
					worksheet2.Cells[0, num3].Style.TextColor = Color.DarkRed;
					worksheet2.Cells[0, num3].Style.Bold = true;
					worksheet2.Cells[0, num3].Style.FontSize = 12f;
					worksheet2.Cells[0, num3].ExpandColumnWidth();
					num3++;
				}
				num = 0;
				flag2 = false;
				// Header row 0 of worksheet3 gets 36 captions in columns 0 to 35, matching the 36
				// columns each deductee data row fills.
				worksheet3.Cells[0, 0].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(76826);
				worksheet3.Cells[0, 1].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92746);
				worksheet3.Cells[0, 2].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92773);
				worksheet3.Cells[0, 3].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92834);
				worksheet3.Cells[0, 4].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(76848);
				worksheet3.Cells[0, 5].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92859);
				worksheet3.Cells[0, 6].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(92938);
				worksheet3.Cells[0, 7].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93011);
				worksheet3.Cells[0, 8].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93050);
				worksheet3.Cells[0, 9].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93103);
				worksheet3.Cells[0, 10].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(67846);
				worksheet3.Cells[0, 11].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(67853);
				worksheet3.Cells[0, 12].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(80568);
				worksheet3.Cells[0, 13].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93146);
				worksheet3.Cells[0, 14].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93217);
				worksheet3.Cells[0, 15].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93270);
				worksheet3.Cells[0, 16].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93321);
				worksheet3.Cells[0, 17].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93356);
				worksheet3.Cells[0, 18].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93409);
				worksheet3.Cells[0, 19].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93494);
				worksheet3.Cells[0, 20].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68211);
				worksheet3.Cells[0, 21].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68248);
				worksheet3.Cells[0, 22].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68267);
				worksheet3.Cells[0, 23].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68278);
				worksheet3.Cells[0, 24].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68319);
				worksheet3.Cells[0, 25].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68366);
				worksheet3.Cells[0, 26].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68474);
				worksheet3.Cells[0, 27].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97869);
				worksheet3.Cells[0, 28].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97922);
				worksheet3.Cells[0, 29].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(97963);
				worksheet3.Cells[0, 30].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98022);
				worksheet3.Cells[0, 31].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98037);
				worksheet3.Cells[0, 32].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(31305);
				worksheet3.Cells[0, 33].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98076);
				worksheet3.Cells[0, 34].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98097);
				worksheet3.Cells[0, 35].Data = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68415);
				// The range named by the 98138 string gets 12 pt bold text and bold borders. The
				// loop below then sets 11 pt per header cell, so cells covered by both end at 11
				// pt.
				worksheet3.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98138)].Style.FontSize = 12f;
				worksheet3.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98138)].Style.Bold = true;
				worksheet3.Ranges[A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98138)].BorderAll = RangeBorderStyle.BlackBoldSolid;
				// Runs for columns 0 to 59, 60 cells, well past the 36 captions, so empty header
				// cells up to column 59 are styled too. Columns 21 to 25 get the 93613 background
				// and the rest the 91203 one.
				int num4 = 0;
				while (num4 < 60)
				{
					if (num4 >= 21 && num4 <= 25)
					{
						worksheet3.Cells[0, num4].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93613));
					}
					else
					{
						worksheet3.Cells[0, num4].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(91203));
					}
					worksheet3.Cells[0, num4].Style.HAlign = ReoGridHorAlign.Center;
					worksheet3.Cells[0, num4].Style.TextWrap = TextWrapMode.WordBreak;
					worksheet3.Cells[0, num4].Style.TextColor = Color.DarkRed;
					worksheet3.Cells[0, num4].Style.Bold = true;
					worksheet3.Cells[0, num4].Style.FontSize = 11f;
					worksheet3.Cells[0, num4].ExpandColumnWidth();
					// Unlike worksheet2, each header cell here also grows its row height, so
					// wrapped captions stay visible in row 0.
					worksheet3.Cells[0, num4].ExpandRowHeight();
					num4++;
				}
				// A mismatch takes this filtered branch, which exports only items carrying a
				// non-empty marker sub-item. A match takes the else branch, which exports
				// everything and highlights fixed columns. The comparison is binary, so a value
				// differing only in case counts as a mismatch.
				if (Operators.CompareString(strTypeOfChange, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(46212), false) != 0)
				{
					num = 0;
					flag = false;
					// Walks every challan item in list order; the output row comes from num, not
					// from i, so skipped items leave no gaps.
					for (int i = 0; i < this.lvChallanDetail.Items.Count; i++)
					{
						// A challan item is exported only when sub-item 30 is non-empty. Items
						// failing the test use no output row: if items 0, 1 and 2 exist and only 0
						// and 2 are marked, they land in rows 1 and 2. Each item needs at least 33
						// sub-items for the copy below, or indexing throws and the catch ends the
						// export.
						if (Operators.CompareString(this.lvChallanDetail.Items[i].SubItems[30].Text, "", false) != 0)
						{
							flag = true;
							// Sub-items 0 to 32 map one-to-one onto columns 0 to 32 of row num +
							// 1. Only sub-items 11 and 27 are stored as Class_Util.ConvertDate's
							// result instead of their list text.
							worksheet2.Cells[num + 1, 0].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[0].Text);
							worksheet2.Cells[num + 1, 1].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[1].Text);
							worksheet2.Cells[num + 1, 2].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[2].Text);
							worksheet2.Cells[num + 1, 3].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[3].Text);
							worksheet2.Cells[num + 1, 4].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[4].Text);
							worksheet2.Cells[num + 1, 5].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[5].Text);
							worksheet2.Cells[num + 1, 6].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[6].Text);
							worksheet2.Cells[num + 1, 7].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[7].Text);
							worksheet2.Cells[num + 1, 8].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[8].Text);
							worksheet2.Cells[num + 1, 9].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[9].Text);
							worksheet2.Cells[num + 1, 10].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[10].Text);
							worksheet2.Cells[num + 1, 11].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvChallanDetail.Items[i].SubItems[11].Text));
							worksheet2.Cells[num + 1, 12].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[12].Text);
							worksheet2.Cells[num + 1, 13].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[13].Text);
							worksheet2.Cells[num + 1, 14].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[14].Text);
							worksheet2.Cells[num + 1, 15].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[15].Text);
							worksheet2.Cells[num + 1, 16].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[16].Text);
							worksheet2.Cells[num + 1, 17].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[17].Text);
							worksheet2.Cells[num + 1, 18].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[18].Text);
							worksheet2.Cells[num + 1, 19].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[19].Text);
							worksheet2.Cells[num + 1, 20].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[20].Text);
							worksheet2.Cells[num + 1, 21].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[21].Text);
							worksheet2.Cells[num + 1, 22].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[22].Text);
							worksheet2.Cells[num + 1, 23].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[23].Text);
							worksheet2.Cells[num + 1, 24].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[24].Text);
							worksheet2.Cells[num + 1, 25].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[25].Text);
							worksheet2.Cells[num + 1, 26].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[26].Text);
							worksheet2.Cells[num + 1, 27].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvChallanDetail.Items[i].SubItems[27].Text));
							worksheet2.Cells[num + 1, 28].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[28].Text);
							worksheet2.Cells[num + 1, 29].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[29].Text);
							worksheet2.Cells[num + 1, 30].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[30].Text);
							worksheet2.Cells[num + 1, 31].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[31].Text);
							worksheet2.Cells[num + 1, 32].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[i].SubItems[32].Text);
							// Row color is chosen in order. First, sub-item 29, trimmed and
							// upper-cased, is compared with the 75215 string. Only if that fails
							// is sub-item 30 compared with the 75244 string. The first match wins,
							// and a row matching neither keeps the default background. The range
							// address joins the 4161 string, num + 1, the 75449 string and num +
							// 1.
							if (Operators.CompareString(Strings.Trim(this.lvChallanDetail.Items[i].SubItems[29].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75215), false) == 0)
							{
								worksheet2.Ranges[string.Concat(new object[]
								{
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
									num + 1,
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75449),
									num + 1
								})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75229));
							}
							else if (Operators.CompareString(Strings.Trim(this.lvChallanDetail.Items[i].SubItems[30].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75244), false) == 0)
							{
								worksheet2.Ranges[string.Concat(new object[]
								{
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
									num + 1,
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75449),
									num + 1
								})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75251));
							}
							// Advances only after a written row, so afterwards num equals the
							// number of exported challan items.
							num++;
						}
					}
					// The challan count in num is dropped here; worksheet3's data restarts at row
					// 1.
					num = 0;
					flag2 = false;
					// Row capacity is set to the item count plus 10 before anything is written.
					// This covers the header and every possible data row with room to spare, and
					// the sum is exempt from the surrounding overflow check.
					worksheet3.SetRows(unchecked(this.lvDeducteeDetail.Items.Count + 10));
					for (int l = 0; l < this.lvDeducteeDetail.Items.Count; l++)
					{
						// The deductee marker is sub-item 36; a non-empty value marks the item for
						// export. Sub-item 37 is read below, so each item needs at least 38
						// sub-items.
						if (Operators.CompareString(this.lvDeducteeDetail.Items[l].SubItems[36].Text, "", false) != 0)
						{
							flag2 = true;
							worksheet3.Cells[num + 1, 0].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[0].Text);
							worksheet3.Cells[num + 1, 1].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[1].Text);
							worksheet3.Cells[num + 1, 2].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[2].Text);
							worksheet3.Cells[num + 1, 3].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[3].Text);
							worksheet3.Cells[num + 1, 4].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[4].Text);
							worksheet3.Cells[num + 1, 5].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[5].Text);
							// Sub-items 6 and 14 are stored as Class_Util.ConvertDate's result;
							// every other column takes the list text unchanged.
							worksheet3.Cells[num + 1, 6].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvDeducteeDetail.Items[l].SubItems[6].Text));
							worksheet3.Cells[num + 1, 7].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[7].Text);
							worksheet3.Cells[num + 1, 8].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[8].Text);
							worksheet3.Cells[num + 1, 9].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[9].Text);
							worksheet3.Cells[num + 1, 10].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[10].Text);
							worksheet3.Cells[num + 1, 11].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[11].Text);
							worksheet3.Cells[num + 1, 12].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[12].Text);
							worksheet3.Cells[num + 1, 13].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[13].Text);
							worksheet3.Cells[num + 1, 14].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvDeducteeDetail.Items[l].SubItems[14].Text));
							worksheet3.Cells[num + 1, 15].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[15].Text);
							worksheet3.Cells[num + 1, 16].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[16].Text);
							worksheet3.Cells[num + 1, 17].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[17].Text);
							worksheet3.Cells[num + 1, 18].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[18].Text);
							worksheet3.Cells[num + 1, 19].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[19].Text);
							worksheet3.Cells[num + 1, 20].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[20].Text);
							worksheet3.Cells[num + 1, 21].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[21].Text);
							worksheet3.Cells[num + 1, 22].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[22].Text);
							worksheet3.Cells[num + 1, 23].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[23].Text);
							worksheet3.Cells[num + 1, 24].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[24].Text);
							worksheet3.Cells[num + 1, 25].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[25].Text);
							worksheet3.Cells[num + 1, 26].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[26].Text);
							worksheet3.Cells[num + 1, 27].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[27].Text);
							worksheet3.Cells[num + 1, 28].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[28].Text);
							worksheet3.Cells[num + 1, 29].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[29].Text);
							worksheet3.Cells[num + 1, 30].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[30].Text);
							worksheet3.Cells[num + 1, 31].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[31].Text);
							worksheet3.Cells[num + 1, 32].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[32].Text);
							worksheet3.Cells[num + 1, 33].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[33].Text);
							worksheet3.Cells[num + 1, 34].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[34].Text);
							// Column 35 takes sub-item 37, not 35. Sub-item 35 only drives the row
							// color below and sub-item 36 the export filter, so neither is written
							// to a cell.
							worksheet3.Cells[num + 1, 35].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[l].SubItems[37].Text);
							// Three-way color choice on sub-item 35, trimmed and upper-cased. The
							// 75215 string selects the 75229 color, the 75244 string the 75251
							// color, and the 66983 string the 75396 color. The 66983 string is
							// upper-cased too, so both sides of that last test are in upper case.
							// The first and third ranges build their address with the 75444
							// string, the second with 75449.
							if (Operators.CompareString(Strings.Trim(this.lvDeducteeDetail.Items[l].SubItems[35].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75215), false) == 0)
							{
								worksheet3.Ranges[string.Concat(new object[]
								{
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
									num + 1,
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75444),
									num + 1
								})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75229));
							}
							else if (Operators.CompareString(Strings.Trim(this.lvDeducteeDetail.Items[l].SubItems[35].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75244), false) == 0)
							{
								worksheet3.Ranges[string.Concat(new object[]
								{
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
									num + 1,
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75449),
									num + 1
								})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75251));
							}
							else if (Operators.CompareString(Strings.Trim(this.lvDeducteeDetail.Items[l].SubItems[35].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(66983).ToUpper(), false) == 0)
							{
								worksheet3.Ranges[string.Concat(new object[]
								{
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
									num + 1,
									A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75444),
									num + 1
								})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75396));
							}
							// Counts only written deductee rows; flag2 is already true if at least
							// one marked item existed.
							num++;
						}
					}
				}
				else
				{
					// All-rows branch: every challan item is copied with no marker check, so flag
					// ends true whenever the list has at least one item.
					num = 0;
					flag = false;
					for (int j = 0; j < this.lvChallanDetail.Items.Count; j++)
					{
						// Set on every pass. An empty challan list leaves flag false, and with an
						// empty deductee list as well this leads to the no-data message.
						flag = true;
						worksheet2.Cells[num + 1, 0].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[0].Text);
						worksheet2.Cells[num + 1, 1].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[1].Text);
						worksheet2.Cells[num + 1, 2].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[2].Text);
						worksheet2.Cells[num + 1, 3].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[3].Text);
						worksheet2.Cells[num + 1, 4].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[4].Text);
						worksheet2.Cells[num + 1, 5].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[5].Text);
						worksheet2.Cells[num + 1, 6].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[6].Text);
						worksheet2.Cells[num + 1, 7].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[7].Text);
						worksheet2.Cells[num + 1, 8].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[8].Text);
						worksheet2.Cells[num + 1, 9].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[9].Text);
						worksheet2.Cells[num + 1, 10].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[10].Text);
						worksheet2.Cells[num + 1, 11].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvChallanDetail.Items[j].SubItems[11].Text));
						worksheet2.Cells[num + 1, 12].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[12].Text);
						worksheet2.Cells[num + 1, 13].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[13].Text);
						worksheet2.Cells[num + 1, 14].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[14].Text);
						worksheet2.Cells[num + 1, 15].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[15].Text);
						worksheet2.Cells[num + 1, 16].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[16].Text);
						worksheet2.Cells[num + 1, 17].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[17].Text);
						worksheet2.Cells[num + 1, 18].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[18].Text);
						worksheet2.Cells[num + 1, 19].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[19].Text);
						worksheet2.Cells[num + 1, 20].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[20].Text);
						worksheet2.Cells[num + 1, 21].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[21].Text);
						worksheet2.Cells[num + 1, 22].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[22].Text);
						worksheet2.Cells[num + 1, 23].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[23].Text);
						worksheet2.Cells[num + 1, 24].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[24].Text);
						worksheet2.Cells[num + 1, 25].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[25].Text);
						worksheet2.Cells[num + 1, 26].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[26].Text);
						worksheet2.Cells[num + 1, 27].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvChallanDetail.Items[j].SubItems[27].Text));
						worksheet2.Cells[num + 1, 28].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[28].Text);
						worksheet2.Cells[num + 1, 29].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[29].Text);
						worksheet2.Cells[num + 1, 30].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[30].Text);
						worksheet2.Cells[num + 1, 31].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[31].Text);
						worksheet2.Cells[num + 1, 32].Data = RuntimeHelpers.GetObjectValue(this.lvChallanDetail.Items[j].SubItems[32].Text);
						// Columns 25 to 28 of each data row get the same background as their
						// header cells; only this branch applies it. The row-range color below is
						// set afterwards, so for cells that range covers it is the last color
						// applied.
						worksheet2.Cells[num + 1, 25].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet2.Cells[num + 1, 26].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet2.Cells[num + 1, 27].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet2.Cells[num + 1, 28].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						// In this branch both color tests read sub-item 31, whereas the filtered
						// branch reads 29 and then 30. The same two strings and the same two
						// colors are used in both.
						if (Operators.CompareString(Strings.Trim(this.lvChallanDetail.Items[j].SubItems[31].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75215), false) == 0)
						{
							worksheet2.Ranges[string.Concat(new object[]
							{
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
								num + 1,
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75449),
								num + 1
							})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75229));
						}
						else if (Operators.CompareString(Strings.Trim(this.lvChallanDetail.Items[j].SubItems[31].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75244), false) == 0)
						{
							worksheet2.Ranges[string.Concat(new object[]
							{
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
								num + 1,
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75449),
								num + 1
							})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75251));
						}
						// num counts every item here, so the written row is always the item index
						// plus 1.
						num++;
					}
					num = 0;
					flag2 = false;
					// Same sizing as in the filtered branch. Here every item is written, so Count
					// data rows plus the header fit with nine rows to spare.
					worksheet3.SetRows(unchecked(this.lvDeducteeDetail.Items.Count + 10));
					for (int k = 0; k < this.lvDeducteeDetail.Items.Count; k++)
					{
						flag2 = true;
						worksheet3.Cells[num + 1, 0].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[0].Text);
						worksheet3.Cells[num + 1, 1].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[1].Text);
						worksheet3.Cells[num + 1, 2].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[2].Text);
						worksheet3.Cells[num + 1, 3].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[3].Text);
						worksheet3.Cells[num + 1, 4].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[4].Text);
						worksheet3.Cells[num + 1, 5].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[5].Text);
						worksheet3.Cells[num + 1, 6].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvDeducteeDetail.Items[k].SubItems[6].Text));
						worksheet3.Cells[num + 1, 7].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[7].Text);
						worksheet3.Cells[num + 1, 8].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[8].Text);
						worksheet3.Cells[num + 1, 9].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[9].Text);
						worksheet3.Cells[num + 1, 10].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[10].Text);
						worksheet3.Cells[num + 1, 11].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[11].Text);
						worksheet3.Cells[num + 1, 12].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[12].Text);
						worksheet3.Cells[num + 1, 13].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[13].Text);
						worksheet3.Cells[num + 1, 14].Data = RuntimeHelpers.GetObjectValue(Class_Util.ConvertDate(this.lvDeducteeDetail.Items[k].SubItems[14].Text));
						worksheet3.Cells[num + 1, 15].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[15].Text);
						worksheet3.Cells[num + 1, 16].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[16].Text);
						worksheet3.Cells[num + 1, 17].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[17].Text);
						worksheet3.Cells[num + 1, 18].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[18].Text);
						worksheet3.Cells[num + 1, 19].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[19].Text);
						worksheet3.Cells[num + 1, 20].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[20].Text);
						worksheet3.Cells[num + 1, 21].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[21].Text);
						worksheet3.Cells[num + 1, 22].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[22].Text);
						worksheet3.Cells[num + 1, 23].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[23].Text);
						worksheet3.Cells[num + 1, 24].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[24].Text);
						worksheet3.Cells[num + 1, 25].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[25].Text);
						worksheet3.Cells[num + 1, 26].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[26].Text);
						worksheet3.Cells[num + 1, 27].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[27].Text);
						worksheet3.Cells[num + 1, 28].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[28].Text);
						worksheet3.Cells[num + 1, 29].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[29].Text);
						worksheet3.Cells[num + 1, 30].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[30].Text);
						worksheet3.Cells[num + 1, 31].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[31].Text);
						worksheet3.Cells[num + 1, 32].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[32].Text);
						worksheet3.Cells[num + 1, 33].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[33].Text);
						worksheet3.Cells[num + 1, 34].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[34].Text);
						// As in the filtered branch, column 35 receives sub-item 37, and sub-items
						// 35 and 36 are not written.
						worksheet3.Cells[num + 1, 35].Data = RuntimeHelpers.GetObjectValue(this.lvDeducteeDetail.Items[k].SubItems[37].Text);
						// Columns 21 to 25 of each deductee row get the 75266 background, while
						// their header cells use 93613. In worksheet2, by contrast, header and
						// data highlights share one color.
						worksheet3.Cells[num + 1, 21].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet3.Cells[num + 1, 22].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet3.Cells[num + 1, 23].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet3.Cells[num + 1, 24].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						worksheet3.Cells[num + 1, 25].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75266));
						// Same sub-item 35 tests and range addresses as the filtered branch. The
						// only difference is that the third match paints with the 98151 color
						// instead of 75396.
						if (Operators.CompareString(Strings.Trim(this.lvDeducteeDetail.Items[k].SubItems[35].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75215), false) == 0)
						{
							worksheet3.Ranges[string.Concat(new object[]
							{
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
								num + 1,
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75444),
								num + 1
							})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75229));
						}
						else if (Operators.CompareString(Strings.Trim(this.lvDeducteeDetail.Items[k].SubItems[35].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75244), false) == 0)
						{
							worksheet3.Ranges[string.Concat(new object[]
							{
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
								num + 1,
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75449),
								num + 1
							})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75251));
						}
						else if (Operators.CompareString(Strings.Trim(this.lvDeducteeDetail.Items[k].SubItems[35].Text.ToUpper()), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(66983).ToUpper(), false) == 0)
						{
							worksheet3.Ranges[string.Concat(new object[]
							{
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161),
								num + 1,
								A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75444),
								num + 1
							})].Style.BackColor = ColorTranslator.FromHtml(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98151));
						}
						// Advances for every item, keeping the written row at the item index plus
						// 1.
						num++;
					}
				}
				// Both flags are false only when no row went into worksheet2 or worksheet3. The
				// label sheet alone is never saved. Closing the wait form first means it is
				// already gone while this message box is up.
				if (!flag2 && !flag)
				{
					frm_Wait.Close();
					MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(93630));
					return;
				}
				// The dialog is only created once there is data to save; its filter comes from the
				// 46805 string.
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(46805);
				SaveFileDialog saveFileDialog2 = saveFileDialog;
				string text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98166);
				DateTime today = DateAndTime.Today;
				// The proposed file name is the 98166 string followed by today's date in the 75499
				// format. DateAndTime.Today carries no time of day, so repeated exports on one day
				// propose the same name.
				saveFileDialog2.FileName = text + today.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(75499));
				// Only an OK result writes the file. On cancel the wait form is closed and the
				// built workbook is not written anywhere.
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					// FileFormat.Excel2007 fixes the output format whatever extension the user
					// typed. If writing fails, the wait form stays open until the catch closes it.
					reoGridControl.Save(saveFileDialog.FileName, FileFormat.Excel2007);
					// The success message is modal and shown before the wait form closes, so the
					// wait form stays visible until the user dismisses the message.
					MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(46893));
					frm_Wait.Close();
				}
				else
				{
					frm_Wait.Close();
				}
			}
			}
			// A failure while building (hidden sheet names and range addresses read as empty here) closes the wait form and is reported.
			catch (Exception ex)
			{
				// This close also covers failures from the save dialog and from Save itself, not
				// only from filling the sheets.
				frm_Wait.Close();
				// Only the exception's Message text reaches the user; its type and stack trace are
				// not shown, and the method then returns normally to its caller.
				MessageBox.Show(ex.Message);
			}
		}
	}
}

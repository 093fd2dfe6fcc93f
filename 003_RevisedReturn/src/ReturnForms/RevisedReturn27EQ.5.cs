/*
 * Part of the revised-return form that totals deductee and challan figures, checks the deductor
 * fields, handles closing, and resets or removes rows in the deductee list. PanCountMessageBox
 * fills the summary boxes on ucDeducteeDetail1 from the party and challan data and the two list
 * views, then sends each failed field check to MainPage1.AddErrorInList under the "Deductor"
 * section, keyed by the field's tab index. The closing handler reads and clears the static flags
 * Class_Util.IsEdited and Class_Util.IsInvalidPan, may save through MainPage1, and returns
 * MainPage1 to its start-up panel and toolbar state. A double-click on the deductee list uses the
 * status in column 30 to restore a row or to offer removal of a linked row through
 * DeleteChallanNotPaid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.Controls;
using System.Drawing;
using WebControl;
using RevisedReturn.Other;
using System.Collections;
using System.Xml.Linq;
using RevisedReturn.BLL;
using BrasatiaDownload;
using unvell.ReoGrid;
using unvell.ReoGrid.DataFormat;
using MySql.Data.MySqlClient;
using Ionic.Zip;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Data.Odbc;
using System.Diagnostics.Eventing;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : Form
    {

        private void PanCountMessageBox()
        {
            // The running totals start at zero, so with no qualifying party rows the boxes show
            // 0.00.
            double PanCount = 0;
            double AmountCredited = 0;
            decimal? TotalChallanTaxDeposited = 0; double ChallanRecordCount = 0;
            double DeducteeRecordCount = 0;
            string FinYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string DeductorType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;

            // Only parties not flagged as deleted (IsDelete == 0) count toward the totals.
            IEnumerable<mstParty> ser = objClass_Data2.GetParty().Where(ss => ss.IsDelete == 0);
            foreach (mstParty oRecord in ser)
            {
                // PanCount sums AmtOfTax and AmountCredited sums TotalAmountOfTaxDeducted; each
                // value goes through a string and Class_Util.ConvertDouble before it is added.
                PanCount += Class_Util.ConvertDouble(oRecord.AmtOfTax.ToString());
                AmountCredited += Class_Util.ConvertDouble(oRecord.TotalAmountOfTaxDeducted.ToString());

            }

            var tax = objClass_Data2.GetChalanDetails();
            // Each challan's TotalTaxAmt is cast to decimal? and a null becomes 0, so the sum is 0
            // when there are no challans rather than null.
            TotalChallanTaxDeposited = tax.Sum(x => (decimal?)x.TotalTaxAmt ?? 0);
            // The record counts come from the rows shown in the two list views, not from the data
            // layer, so they reflect whatever the lists hold at this moment.
            ChallanRecordCount = Class_Util.ConvertDouble(this.lvChallanDetail.Items.Count.ToString());
            DeducteeRecordCount = Class_Util.ConvertDouble(this.lvCollecteeDetails.Items.Count.ToString());

            // "#,##0.00" adds group separators and two decimals, e.g. 1234567.5 shows as
            // 1,234,567.50; the deposited total below uses the default decimal text instead.
            ucDeducteeDetail1.txtTotalAmountPaid.Text = PanCount.ToString("#,##0.00");
            ucDeducteeDetail1.txtTotalTaxDeducted.Text = AmountCredited.ToString("#,##0.00");
            ucDeducteeDetail1.txtTotalTaxDeposited.Text = TotalChallanTaxDeposited.ToString();
            ucDeducteeDetail1.txtTotalChallanRecords.Text = ChallanRecordCount.ToString();
            ucDeducteeDetail1.txtTotalDeducteeRecords.Text = DeducteeRecordCount.ToString();
            // Each check below is independent and only appends an error to MainPage1's list, so
            // one call can report several problems. Nothing stops here, and nothing is cleared
            // first.
            if (!objClsMethods.CheckTAN(ucDeducteeDetail1.txtTANofDeductor.Text))
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtTANofDeductor.TabIndex, "", "TAN", "InValid (TAN) No.");
            // PAN of the deductor is optional; CheckPAN runs only when the box is not blank.
            if (ucDeducteeDetail1.txtPANofDeductor.Text.Trim() != "")
            {
                if (!objClsMethods.CheckPAN(ucDeducteeDetail1.txtPANofDeductor.Text))
                    MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtPANofDeductor.TabIndex, "", "PAN", "InValid (PAN) No.");
            }
            // The responsible person's PAN is checked by length alone: anything other than exactly
            // 10 trimmed characters is reported.
            if (ucDeducteeDetail1.txtRespPan.Text.Trim().Length != 10)
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespPan.TabIndex, "", "RespPAN", "InValid (Resp_PAN) No.");

            // Text limits are 75 characters for names, branch, designation and the responsible
            // flat/door field, and 25 for the deductor flat/door. Blank or over-long text gives
            // the same "Please Enter" message.
            if (ucDeducteeDetail1.txtNameofDeductor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtNameofDeductor.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtNameofDeductor.TabIndex, "", "NameOfDeductor", "Please Enter Name Of Deductor");
            if (ucDeducteeDetail1.txtBranchDivision.Text.Trim().Length > 75 || ucDeducteeDetail1.txtBranchDivision.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtBranchDivision.TabIndex, "", "DeductorBranch", "Please Enter Branch Division");
            if (ucDeducteeDetail1.txtFlatDoor.Text.Trim().Length > 25 || ucDeducteeDetail1.txtFlatDoor.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtFlatDoor.TabIndex, "", "FlatDoorNo", "Please Enter Flat/Door No");
            // SelectedIndex is -1 when nothing is chosen, so a negative index means no selection.
            if (Convert.ToInt32(ucDeducteeDetail1.cboState.SelectedIndex) < 0)
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.cboState.TabIndex, "", "drpState", "Please Select State");
            // PIN boxes fail when blank or longer than 6 characters; shorter non-blank values pass
            // this check.
            if (ucDeducteeDetail1.txtPIN.Text.Trim().Length > 6 || ucDeducteeDetail1.txtPIN.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtPIN.TabIndex, "", "DedPINCode", "Please Enter PIN Code");
            if (ucDeducteeDetail1.txtSTDCode.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtSTDCode.TabIndex, "", "DedSTD", "Please Enter STD");
            if (ucDeducteeDetail1.txtTelephoneNo.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtTelephoneNo.TabIndex, "", "ContactNumber", "Please Enter Contact Number");
            if (Convert.ToInt32(ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedIndex) < 0)
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.cboChangeofAddressDeductor.TabIndex, "", "cboChangeOfAddress", "Please Select Change Of Address");
            if (ucDeducteeDetail1.txtRespPersonName.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespPersonName.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespPersonName.TabIndex, "", "RespPersonName", "Please Enter Responsible Person Name");
            if (Convert.ToInt32(ucDeducteeDetail1.cboDeductorStatus.SelectedIndex) < 0)
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.cboDeductorStatus.TabIndex, "", "drpChangeAddress", "Please Select Deductor Status");

            if (ucDeducteeDetail1.txtRespDesignation.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespDesignation.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespDesignation.TabIndex, "", "RespDesignation", "Please Enter Responsible Person Designation");

            if (ucDeducteeDetail1.txtRespFlatDoor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespFlatDoor.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespFlatDoor.TabIndex, "", "RespFlatDoorBlock", "Please Enter Resp Flat/Door/Block");

            if (Convert.ToInt32(ucDeducteeDetail1.cboRespState.SelectedIndex) < 0)
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.cboRespState.TabIndex, "", "RespState", "Please Select Resp  State");
            if (ucDeducteeDetail1.txtRespPin.Text.Trim().Length > 6 || ucDeducteeDetail1.txtRespPin.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespPin.TabIndex, "", "RespPin", "Please Enter Resp PIN Code");
            if (ucDeducteeDetail1.txtRespMobileNo.Text.Trim().Length > 10 || ucDeducteeDetail1.txtRespMobileNo.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespMobileNo.TabIndex, "", "RespMobileNo", "Please Enter Resp Mobile No");

            // The responsible STD code must have at least 2 characters; a blank value already
            // fails that length test.
            if (ucDeducteeDetail1.txtRespSTDCode.Text.Trim().Length < 2 || ucDeducteeDetail1.txtRespSTDCode.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespSTDCode.TabIndex, "", "RespSTD", "Please Enter Resp STD");


                       
            // A GSTN without a deductor PAN is an error. When both are present, the GSTN must be
            // 15 characters and carry the PAN at positions 2 to 11.
            if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() == "")
                MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", "DeductorGSTN", "PAN No Must be non blank. Validation Failed Status..");
            else if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() != "")
            {
                if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Length == 15)
                {
                    string strExtractedPAN = "";
                    // For a 15-character GSTN such as "27ABCDE1234F1Z5", Substring(2, 10) gives
                    // "ABCDE1234F". It is upper-cased, then compared with the trimmed PAN text as
                    // typed.
                    strExtractedPAN = ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Substring(2, 10);
                    if (strExtractedPAN.Trim().ToUpper() != ucDeducteeDetail1.txtPANofDeductor.Text.Trim())
                        MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", "DeductorGSTN", "PAN Not Found in GSTN. Validation Failed Status..");


                }
                else
                    MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", "DeductorGSTN", "PAN Not Found in GSTN. Validation Failed Status..");


            }
                // The AIN check applies only when FinYear converts to a number above 2012, the
                // deductor type is exactly "DDO" or "MCO", and IsAINRequired returns true.
                if (Class_Util.ConvertInt(FinYear) > 2012)
            {
                if (DeductorType == "DDO" || DeductorType == "MCO")
                {                    
                    if (IsAINRequired())
                    {
                        if (ucDeducteeDetail1.txtAINNo.Text.Trim() == "")
                            MainPage1.AddErrorInList("Deductor", ucDeducteeDetail1.txtAINNo.TabIndex, "", "txtAINNo", "Area Identification Number is Required when State Is ODisha/Jharkhand.");
                    }                    
                   
                }
                
            }

        }

        /// <summary>
        /// Returns true when any party whose taxdepno equals serialnum has IsUpdate, IsAddNew or
        /// IsDelete set to 1. It returns false when no party matches or none carries a flag.
        /// </summary>
        public bool CheckAddModifyDeductee(decimal serialnum, BLL.Class_Data pCData_verify)
        {

            // The party list comes from the Class_Data passed in rather than from the form's own
            // data object, so the caller picks which data set is checked.
            var mstPartyy = pCData_verify.GetParty()
                .Where(ss => ss.taxdepno == serialnum);
            bool f = false;
            foreach (mstParty oParty in mstPartyy)
            {
                if (oParty.IsUpdate == 1)
                {
                    f = true;
                }
                else if (oParty.IsAddNew == 1)
                {
                    f = true;
                }
                else if (oParty.IsDelete == 1)
                {
                    f = true;
                }
            }
            return f;
        
        }


        private void RevisedReturn27EQ_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                // The invalid-PAN flag is cleared on every close, before any save prompt.
                Class_Util.IsInvalidPan = false;
                // Without edits, MainPage1 goes back to its start panel: the error list is
                // emptied, the main list refilled, return-specific tools disabled, and Import and
                // New enabled.
                if (Class_Util.IsEdited == false)
                {
                    MainPage1.LVErrorList.Items.Clear();
                    MainPage1.pnlMain.Visible = true;
                    MainPage1.pnlMain.BringToFront();
                    MainPage1.FillListView();
                    MainPage1.tsGenerate.Enabled = false;
                    MainPage1.tsValidate.Enabled = false;
                    MainPage1.tsSearch.Enabled = false;
                    MainPage1.tsseachDeductee.Enabled = false;
                    MainPage1.tsSave.Enabled = false;
                    MainPage1.tsImport.Enabled = true;
                    MainPage1.validateToolStripMenuItem.Enabled = false;
                    MainPage1.generateToolStripMenuItem.Enabled = false;
                    MainPage1.saveToolStripMenuItem.Enabled = false;
                    MainPage1.tsExportToExcel.Enabled = false;
                    MainPage1.tsExcelExport.Enabled = false;
                    MainPage1.ModifiedExportToExcelMenuItem.Enabled = false;
                    MainPage1.newToolStripMenuItem.Enabled = true;

                }
                else
                {
                    // With edits, "No" drops the changes and reruns this handler. "Yes" saves
                    // through MainPage1.tsSave_Click and then applies the same reset as the
                    // no-edit branch.
                    DialogResult DR = MessageBox.Show("Do you wish to Save Changes Made in Current Return Form ?", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (DR == DialogResult.No)
                    {
                        // The edit flag is cleared so that the second pass of this handler
                        // takes the no-edits branch and does not ask again.
                        Class_Util.IsEdited = false;
                        RevisedReturn27EQ_FormClosing(sender, e);
                        return;
                    }
                    else
                    {
                        // The save runs before the error list is cleared and the panel refilled,
                        // so the main list is rebuilt after the save.
                        MainPage1.tsSave_Click(sender, e);
                        MainPage1.LVErrorList.Items.Clear();
                        MainPage1.pnlMain.Visible = true;
                        MainPage1.pnlMain.BringToFront();
                        MainPage1.FillListView();
                        MainPage1.tsGenerate.Enabled = false;
                        MainPage1.tsValidate.Enabled = false;
                        MainPage1.tsSearch.Enabled = false;
                        MainPage1.tsseachDeductee.Enabled = false;
                        MainPage1.tsSave.Enabled = false;
                        MainPage1.tsExportToExcel.Enabled = false;
                        MainPage1.tsExcelExport.Enabled = false;
                        MainPage1.ModifiedExportToExcelMenuItem.Enabled = false;
                        MainPage1.tsImport.Enabled = true;
                        MainPage1.validateToolStripMenuItem.Enabled = false;
                        MainPage1.generateToolStripMenuItem.Enabled = false;
                        MainPage1.saveToolStripMenuItem.Enabled = false;
                        MainPage1.newToolStripMenuItem.Enabled = true;
                    }
                }
            }
            catch (Exception Exp)
            {
                // Any exception during the close is written to the log with this handler's name
                // and is not rethrown.
                Class_Util.CreateLog(ref Exp, "MainPage.cs", "RevisedReturn27EQ_FormClosing");
            }

        }

        private void lvCollecteeDetails_DoubleClick(object sender, EventArgs e)
        {
            // Column 30 holds the row status. An "Active" row is reset: the value kept in column
            // 24 is copied back into column 2, the status is cleared, and the first 22 cells are
            // repainted. Even-indexed rows get the blue-grey band and odd rows the light grey,
            // matching the alternating list colours.
            if (lvCollecteeDetails.FocusedItem.SubItems[30].Text == "Active")
            {
                lvCollecteeDetails.FocusedItem.SubItems[2].Text = (this.lvCollecteeDetails.FocusedItem.SubItems[24].Text);
                lvCollecteeDetails.FocusedItem.SubItems[30].Text = "";
                if (lvCollecteeDetails.FocusedItem.Index % 2 == 0)
                {
                    for (int i = 0; i < 22; i++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
                    }
                }
                else
                {

                    for (int i = 0; i < 22; i++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
                    }
                }
                
            }
            else if(lvCollecteeDetails.FocusedItem.SubItems[30].Text == "Deleted" 
                && Class_Util.ConvertDouble(lvCollecteeDetails.FocusedItem.SubItems[31].Text) > 0)
            {
                // A "Deleted" row whose column 31 holds a number above zero is tied to a challan.
                // Only if the user answers Yes is the matching row removed before the message is
                // shown.
                DialogResult DR = MessageBox.Show("This Row Is corresponding to deleted Challan. Do You wish to replace Challan as well?", "Confirm Save", MessageBoxButtons.YesNo);
                if (DR == DialogResult.Yes)
                {
                    DeleteChallanNotPaid();
                    ShowChallanNotPaidMSG();
                }
            }
            else if (lvCollecteeDetails.FocusedItem.SubItems[30].Text == "Deleted")
            {
                // A "Deleted" row with no positive value in column 31 only shows the
                // challan-not-paid message; nothing is removed.
                ShowChallanNotPaidMSG();
            }
        }

        /// <summary>
        /// Removes at most one row, the first found scanning from the bottom whose column 34 equals
        /// the focused row's column 31, both trimmed.
        /// </summary>
        private void DeleteChallanNotPaid()
        {
            // Scanning backwards keeps the indexes of unvisited rows valid. Example: with 10 rows
            // and the focused value "5" in column 34 of rows 2 and 7, only row 7 is removed.
            for (int iChallanCount=lvCollecteeDetails.Items.Count-1; iChallanCount >= 0; iChallanCount--)
            {
                if (lvCollecteeDetails.FocusedItem.SubItems[31].Text.Trim() == lvCollecteeDetails.Items[iChallanCount].SubItems[34].Text.Trim())
                {
                    lvCollecteeDetails.Items[iChallanCount].Remove();
                    // Returning right after the removal stops the scan, so any further matches
                    // stay in the list.
                    return;
                }
            }
        }

    }
}

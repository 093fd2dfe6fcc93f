/*
 * Copies values entered on screen into business objects for a tax deduction return.
 * GetDeductorData reads the text boxes and combo boxes on c9bed31d83e98566f62759d50f26e3ade into
 * the Deductordetails member of c2a8e9a39e1a82d99877e7dafc5f317ad, then registers it with
 * AddDeductordetails. GetChallanData24Q walks every row of the c26b90df793708741f33198f250cffacc
 * item list twice. The first pass fills a short record on ca00b96bb9702e20793a8836cfdcb4d6b, and
 * the second maps columns 0 to 36 into the ChalanDetails member of
 * c2a8e9a39e1a82d99877e7dafc5f317ad, adding one record per row. Failures are reported differently:
 * the deductor method logs and swallows exceptions, while the challan method returns the message
 * text, or an empty string on success.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using unvell.ReoGrid;
using RevisedReturn.Controls;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        //Get Basic Deductor Detail
        public void GetDeductorData()
        {
            // Any exception in the steps below jumps to the catch. Causes include a combo box with
            // no selection (other than the two read with null checks) or a year text too short to
            // cut. Fields already copied stay set on Deductordetails, but AddDeductordetails is
            // not reached.
            try
            {
                // Combo boxes are read through SelectedValue.ToString(), so an empty selection
                // throws here. The same applies to the address change and state boxes further
                // down.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.ChangeType = c9bed31d83e98566f62759d50f26e3ade.cboTypeofChange.SelectedValue.ToString();
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TANNo = c9bed31d83e98566f62759d50f26e3ade.txtTANofDeductor.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.PANNo = c9bed31d83e98566f62759d50f26e3ade.txtPANofDeductor.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.NameOFDeductor = c9bed31d83e98566f62759d50f26e3ade.txtNameofDeductor.Text;

                // Both branches store the box's content: a blank box gives an empty string, and
                // any other text is stored as typed.
                if (c9bed31d83e98566f62759d50f26e3ade.txtBranchDivision.Text == "")
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorBranch = "";
                }
                else
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorBranch = c9bed31d83e98566f62759d50f26e3ade.txtBranchDivision.Text;
                }
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorAdd1 = c9bed31d83e98566f62759d50f26e3ade.txtFlatDoor.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorAdd2 = c9bed31d83e98566f62759d50f26e3ade.txtPremisesBuilding.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorAdd3 = c9bed31d83e98566f62759d50f26e3ade.txtRoadStreetLane.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorAdd4 = c9bed31d83e98566f62759d50f26e3ade.txtAreaLocality.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorAdd5 = c9bed31d83e98566f62759d50f26e3ade.txtTownDistrict.Text;
                // A selected value of either "99" or "44882" is stored as "99". Any other value is
                // stored unchanged, so "12" stays "12". The responsible person's state below
                // follows the same rule.
                if (c9bed31d83e98566f62759d50f26e3ade.cboState.SelectedValue.ToString() == "99" || c9bed31d83e98566f62759d50f26e3ade.cboState.SelectedValue.ToString() == "44882")
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorState = "99";
                }
                else
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorState = c9bed31d83e98566f62759d50f26e3ade.cboState.SelectedValue.ToString();
                }
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorPinCode = c9bed31d83e98566f62759d50f26e3ade.txtPIN.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorSTD = c9bed31d83e98566f62759d50f26e3ade.txtSTDCode.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorTelePhone = c9bed31d83e98566f62759d50f26e3ade.txtTelephoneNo.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorEmailID = c9bed31d83e98566f62759d50f26e3ade.txtEMail.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorChAddress = c9bed31d83e98566f62759d50f26e3ade.cboChangeofAddressDeductor.SelectedValue.ToString();
                // Unlike most combo boxes here, a missing status selection is tolerated. A null
                // selection gives type "E"; otherwise the selected value's text is used.
                switch (c9bed31d83e98566f62759d50f26e3ade.cboDeductorStatus.SelectedValue == null)
                {
                    case true:
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorType = "E";
                        break;

                    case false:
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DeductorType = c9bed31d83e98566f62759d50f26e3ade.cboDeductorStatus.SelectedValue.ToString();
                        break;
                }

                // The name first passes through RemoveString, then every run of "000" is deleted,
                // scanning left to right. "RAM000KUMAR" becomes "RAMKUMAR", and "0000" becomes
                // "0". ToString on the resulting string returns the same text.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespName = RemoveString(c9bed31d83e98566f62759d50f26e3ade.txtRespPersonName.Text).Replace("000", "").ToString();
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespDesig = c9bed31d83e98566f62759d50f26e3ade.txtRespDesignation.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespPANNo = c9bed31d83e98566f62759d50f26e3ade.txtRespPan.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespAdd1 = c9bed31d83e98566f62759d50f26e3ade.txtRespFlatDoor.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespAdd2 = c9bed31d83e98566f62759d50f26e3ade.txtRespPremisesBuilding.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespAdd3 = c9bed31d83e98566f62759d50f26e3ade.txtRespRoadStreet.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespAdd4 = c9bed31d83e98566f62759d50f26e3ade.txtRespAreaLocality.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespAdd5 = c9bed31d83e98566f62759d50f26e3ade.txtRespTownDistrictCity.Text;
                if (c9bed31d83e98566f62759d50f26e3ade.cboRespState.SelectedValue.ToString() == "99" || c9bed31d83e98566f62759d50f26e3ade.cboRespState.SelectedValue.ToString() == "44882")
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespState = "99";
                }
                else
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespState = c9bed31d83e98566f62759d50f26e3ade.cboRespState.SelectedValue.ToString();
                }
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespPIN = c9bed31d83e98566f62759d50f26e3ade.txtRespPin.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespSTD = c9bed31d83e98566f62759d50f26e3ade.txtRespSTDCode.Text;
                // The responsible person's telephone field is filled from the mobile number box,
                // not a landline box.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespTelephone = c9bed31d83e98566f62759d50f26e3ade.txtRespMobileNo.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.ChngAddResp = c9bed31d83e98566f62759d50f26e3ade.cboRespChangeofAddress.SelectedValue.ToString();
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.RespEmail = c9bed31d83e98566f62759d50f26e3ade.txtRespEMail.Text;

                // Keeps the first four characters plus the two starting at index 5, dropping the
                // character at index 4: "2024-25" becomes "202425". Text shorter than seven
                // characters throws ArgumentOutOfRangeException and ends the method in the catch.
                // The financial year on the next line is cut the same way.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.Assessmentyear = c9bed31d83e98566f62759d50f26e3ade.txtAssessmentYear.Text.Substring(0, 4) + c9bed31d83e98566f62759d50f26e3ade.txtAssessmentYear.Text.Substring(5, 2);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.FinancialYear = c9bed31d83e98566f62759d50f26e3ade.txtPreviousYear.Text.Substring(0, 4) + c9bed31d83e98566f62759d50f26e3ade.txtPreviousYear.Text.Substring(5, 2);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.Period = c9bed31d83e98566f62759d50f26e3ade.txtQuarter.Text;
                // Totals and record counts go through the Class_Util conversion helpers rather
                // than Convert. How blank or malformed text is handled therefore depends on those
                // helpers.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TotalAmountPaid = Class_Util.ConvertDecimal(c9bed31d83e98566f62759d50f26e3ade.txtTotalAmountPaid.Text);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TotalAmountTaxDeducted = Class_Util.ConvertDecimal(c9bed31d83e98566f62759d50f26e3ade.txtTotalTaxDeducted.Text);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TotalAmountTaxDeposited = Class_Util.ConvertDecimal(c9bed31d83e98566f62759d50f26e3ade.txtTotalTaxDeposited.Text);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TotalChallanRecords = Class_Util.ConvertInt(c9bed31d83e98566f62759d50f26e3ade.txtTotalChallanRecords.Text);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TotalDeducteeRecords = Class_Util.ConvertInt(c9bed31d83e98566f62759d50f26e3ade.txtTotalDeducteeRecords.Text);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.ReceiptNoofOriginalReturn = c9bed31d83e98566f62759d50f26e3ade.txtRecieptNo.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.AcknowledgementNoofTAN = c9bed31d83e98566f62759d50f26e3ade.txtAcknowledgementNo.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TotalAnnexuresenclosed = Class_Util.ConvertInt(c9bed31d83e98566f62759d50f26e3ade.txtTotalAnnexures.Text);
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.OtherInformation = c9bed31d83e98566f62759d50f26e3ade.txtOtherInformation.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.Remark = c9bed31d83e98566f62759d50f26e3ade.txtRemarks.Text;
                // TANNo is written a second time from the same text box, so it ends with the value
                // set at the top of the method.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TANNo = c9bed31d83e98566f62759d50f26e3ade.txtTANofDeductor.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.PreviousRRR = c9bed31d83e98566f62759d50f26e3ade.txtPreviousRRR.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.PAOCode = c9bed31d83e98566f62759d50f26e3ade.txtPOACode.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DDOCode = c9bed31d83e98566f62759d50f26e3ade.txtDDOCode.Text;
                // A ministry box with no selection stores an empty string instead of throwing,
                // unlike the state and change-type boxes.
                if (c9bed31d83e98566f62759d50f26e3ade.txtMinistryCode.SelectedValue != null)
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.Ministry = c9bed31d83e98566f62759d50f26e3ade.txtMinistryCode.SelectedValue.ToString();
                }
                else
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.Ministry = "";
                }
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.OtherMinistry = c9bed31d83e98566f62759d50f26e3ade.txtOtherMinistry.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.PAORegNo = c9bed31d83e98566f62759d50f26e3ade.txtPOARegistration.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.DDORegNo = c9bed31d83e98566f62759d50f26e3ade.txtDDORegistration.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.TAN_Registration = c9bed31d83e98566f62759d50f26e3ade.txtaltTanRegNo.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.AlternativeSTD = c9bed31d83e98566f62759d50f26e3ade.txtaltSTDCode.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.AlternativeTelephone = c9bed31d83e98566f62759d50f26e3ade.txtaltTelephone.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.AlternativeEmail = c9bed31d83e98566f62759d50f26e3ade.txtaltEmail.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.AINo = c9bed31d83e98566f62759d50f26e3ade.txtAINNo.Text;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.GSTNNo = c9bed31d83e98566f62759d50f26e3ade.txtGSTN_Deductor.Text;
                // The file type is not read from this form. It is copied from whatever
                // Class_Dimension.objFileDimension.FormType holds at the moment of the call.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Deductordetails.FileType = Class_Dimension.objFileDimension.FormType;

                // Registration is the last step, so it only happens after every field above has
                // been assigned without an exception.
                c2a8e9a39e1a82d99877e7dafc5f317ad.AddDeductordetails();
            }
            catch (Exception ex)
            {
                // The exception is logged with this method's label and the form name and is not
                // rethrown. The caller receives no signal that the deductor data was not added.
                Class_Util.CreateLog(ref ex, "Get Deductor Data", "frmTDSReturn24Q");
            }
        }
        
        //Store Challan Data into Base Class Object List
        public String GetChallanData24Q(int Finyear)
        {
            // Finyear is used only to decide whether the minor head column is read. Each list is
            // replaced by a new empty one before its loop, so an item list with no rows yields two
            // empty lists and an empty string.
            try
            {
                //Extra Challan
                ca00b96bb9702e20793a8836cfdcb4d6b.ObservChalanDetails = new List<taxDeduction>();
                // The first pass copies only the serial number and column 32 from each row into
                // ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails, then adds it. Each row
                // therefore needs at least 33 sub items.
                for (int intcounter = 0; intcounter < c26b90df793708741f33198f250cffacc.Items.Count; intcounter++)
                {
                    // Column 0 holds the serial number and must parse as an integer. Otherwise the
                    // whole method falls to the catch and returns the error message.
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[0].Text);

                    // A blank or whitespace-only column 32 gives 0. Any other text must parse as
                    // an Int32, or the method returns the conversion error.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[32].Text.Trim() == "")
                    {
                        ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    { ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[32].Text); }

                    // Called once per row while ChalanDetails holds that row's values; the same
                    // member is overwritten on the next iteration.
                    ca00b96bb9702e20793a8836cfdcb4d6b.AddChalanDetails();
                }

                //Challan
                c2a8e9a39e1a82d99877e7dafc5f317ad.ObservChalanDetails = new List<taxDeduction>();
                // The second pass reads the same rows again, now mapping many columns into
                // c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails. Column 36 is read, so every row
                // needs at least 37 sub items. A shorter row throws ArgumentOutOfRangeException
                // and the method returns its message.
                for (int intcounter = 0; intcounter < c26b90df793708741f33198f250cffacc.Items.Count; intcounter++)
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[0].Text);
                    // TaxSection is assigned only when this row's column 33 is blank, and then
                    // from the first row's column 33, not this row's. A non-blank column 33 leaves
                    // TaxSection holding whatever ChalanDetails already had.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[33].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TaxSection = c26b90df793708741f33198f250cffacc.Items[0].SubItems[33].Text;
                    }

                    // Columns 1 to 7 are parsed with Convert.ToDecimal using the current culture
                    // and have no blank check. An empty cell throws FormatException, and the
                    // method returns that message.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.RateAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[1].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[2].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.CessAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[3].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.InterestAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[4].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Latefee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[7].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OthChqno = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[8].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchCode = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[9].Text;
                    // Column 10 is parsed as a date using the current culture. It is read again
                    // below as the fallback for the last deposit date.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.dateOfPayment = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[10].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BookEntry = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[11].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchChallanNo = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[12].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.VoucherNo = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[13].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Remarks = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[14].Text;
                    // Column 15 is parsed only when Finyear is above 2012. A Finyear of 2013
                    // parses the cell, while 2012 or earlier stores 0 without reading it, so a
                    // blank column 15 only fails for later years.
                    if (Finyear > 2012)
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[15].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = 0;
                    }

                    // Columns 16 to 24 follow one rule: an exactly empty cell stores 0, and any
                    // other text must parse. The check is not trimmed, so a cell holding only
                    // spaces reaches Convert and throws.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[16].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[16].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[17].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[17].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[18].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[18].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[19].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[19].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[20].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[20].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[21].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[22].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[23].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[24].Text);
                    }

                    // Column 25 is copied as text with no check, so a blank cell stores an empty
                    // branch code.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastBranchCode = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[25].Text;
                    // A blank column 26 falls back to the column 10 payment date, so the last
                    // deposit date is always filled from one of the two cells.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[26].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[10].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[26].Text);
                    }

                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastVoucherNo = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[27].Text;
                    // Column 30 is stored raw in TypeofChange and also drives the identifier and
                    // flags below. A row marked "Added" keeps "Added" in TypeofChange while its
                    // Identifier becomes "A".
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TypeofChange = c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[30].Text;
                    // Same rule as in the first pass: a blank or whitespace-only column 32 gives
                    // 0; otherwise it must parse as an Int32.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[32].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    { c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[32].Text); }

                    // ChalanDetails is reused for every row, so these three values are reset each
                    // time. Without the reset, an "U" or "Added" row would pass its identifier and
                    // flags on to the rows after it.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "";
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    // "U" (edited in the 24Q editor) marks the row with "U" and IsUpdate = 1. "Added" marks it with
                    // "A" and IsAddNew = 1. Any other text leaves the identifier empty and both
                    // flags at 0.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[30].Text == "U")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "U";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 1;
                    }
                    else if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[30].Text == "Added")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "A";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 1;
                    }

                    // A blank column 36 sets BaseIndexCD to the number of rows in the list. With 5
                    // rows, every row whose column 36 is blank gets 5; otherwise the cell is
                    // parsed as an Int32.
                    if (c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[36].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = c26b90df793708741f33198f250cffacc.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[intcounter].SubItems[36].Text);
                    }

                    // Called only after every field for the row has been set. A row that throws
                    // part way through is never added, and no later rows are read.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddChalanDetails();
                }
                // An empty string is returned on success; a failure returns the error message.
                return "";
            }
            catch (Exception ex)
            {
                // The error message is returned without logging, unlike in GetDeductorData. Rows
                // added before the failing row remain in the lists.
                return ex.Message;
            }
        }
    }
}

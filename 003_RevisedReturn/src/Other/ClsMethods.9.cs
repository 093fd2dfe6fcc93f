/*
 * Moves what the user entered in a ucDeducteeDetail control into the Deductordetails object held
 * by ccc72c95f1bba1d8094e36646767cbd32, then asks that same object to add the record. Text boxes
 * are copied as typed, combo selections are read through SelectedValue, the year boxes are
 * reshaped, and totals and counts are converted through Class_Util. File-level values come from
 * c9a0d90906e7174a75d9cf8cc00dea710.Getfileheader(0) and from the first entry of
 * A.GlobalData.Data.ObservDeductordetails. The Deductordetails object is shared state that this
 * method fills but does not create, so it has to exist before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Controls;

using System.Security.Cryptography;
using System.Net.Mail;
using Ionic.Zip;
using System.Net.Security;
using System.Collections.Concurrent;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {

        #region Function/Sub to Convert from User Controls to Entity

        /// <summary>
        /// Copies every field of the deductor entry form into the header record and then adds it.
        /// Any exception stops the copy partway; it is logged and passed on to the caller, and the
        /// record is not added.
        /// </summary>
        public void DeductorInfoToEntity(ref ucDeducteeDetail uc)
        {
            // Everything up to AddDeductordetails sits in one try block, so a failure at any
            // assignment skips the add. The uc reference is only read and never reassigned, even
            // though it is passed by ref.
            try
            {
                // SelectedValue.ToString() throws when the combo has no selection. The same holds
                // for the state and change-of-address combos below, and the exception reaches the
                // catch.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.ChangeType = uc.cboTypeofChange.SelectedValue.ToString();
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TANNo = uc.txtTANofDeductor.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.PANNo = uc.txtPANofDeductor.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.NameOFDeductor = uc.txtNameofDeductor.Text;

                // An empty Branch/Division box is written as an empty string, and any other text
                // is copied unchanged.
                if (uc.txtBranchDivision.Text == "")
                {
                    ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorBranch = "";
                }
                else
                {
                    ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorBranch = uc.txtBranchDivision.Text;
                }


                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorAdd1 = uc.txtFlatDoor.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorAdd2 = uc.txtPremisesBuilding.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorAdd3 = uc.txtRoadStreetLane.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorAdd4 = uc.txtAreaLocality.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorAdd5 = uc.txtTownDistrict.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorState = uc.cboState.SelectedValue.ToString();
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorPinCode = uc.txtPIN.Text;

                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorSTD = uc.txtSTDCode.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorTelePhone = uc.txtTelephoneNo.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorEmailID = uc.txtEMail.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorChAddress = uc.cboChangeofAddressDeductor.SelectedValue.ToString();

                // Unlike the other combos, a missing status selection does not throw: the value in
                // gStr_Statuscode is used instead.
                if (uc.cboDeductorStatus.SelectedValue == null)
                {
                    ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorType = gStr_Statuscode;
                }
                else
                {
                    ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DeductorType = uc.cboDeductorStatus.SelectedValue.ToString();
                }


                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespName = uc.txtRespPersonName.Text;



                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespDesig = uc.txtRespDesignation.Text;
                // The responsible person's block follows the deductor block: PAN, five address
                // lines, state through SelectedValue, then PIN and STD code.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespPANNo = uc.txtRespPan.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespAdd1 = uc.txtRespFlatDoor.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespAdd2 = uc.txtRespPremisesBuilding.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespAdd3 = uc.txtRespRoadStreet.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespAdd4 = uc.txtRespAreaLocality.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespAdd5 = uc.txtRespTownDistrictCity.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespState = uc.cboRespState.SelectedValue.ToString();
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespPIN = uc.txtRespPin.Text;

                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespSTD = uc.txtRespSTDCode.Text;
                // RespTelephone is filled from the mobile-number box, not from a telephone box.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespTelephone = uc.txtRespMobileNo.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.ChngAddResp = uc.cboRespChangeofAddress.SelectedValue.ToString();
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.RespEmail = uc.txtRespEMail.Text;

                // Both year boxes are expected as four characters, a separator, then two
                // characters. Characters 0-3 and 5-6 are joined, so "1234-56" becomes "123456".
                // Text shorter than seven characters makes Substring throw
                // ArgumentOutOfRangeException, which stops the copy before the add.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.Assessmentyear = uc.txtAssessmentYear.Text.Substring(0, 4) + uc.txtAssessmentYear.Text.Substring(5, 2);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.FinancialYear = uc.txtPreviousYear.Text.Substring(0, 4) + uc.txtPreviousYear.Text.Substring(5, 2);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.Period = uc.txtQuarter.Text;
                // The three amounts go through Class_Util.ConvertDecimal, while the challan,
                // deductee and annexure counts go through ConvertInt. None of them is stored as
                // raw text.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TotalAmountPaid = Class_Util.ConvertDecimal(uc.txtTotalAmountPaid.Text);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TotalAmountTaxDeducted = Class_Util.ConvertDecimal(uc.txtTotalTaxDeducted.Text);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TotalAmountTaxDeposited = Class_Util.ConvertDecimal(uc.txtTotalTaxDeposited.Text);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TotalChallanRecords = Class_Util.ConvertInt(uc.txtTotalChallanRecords.Text);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TotalDeducteeRecords = Class_Util.ConvertInt(uc.txtTotalDeducteeRecords.Text);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.ReceiptNoofOriginalReturn = uc.txtRecieptNo.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.AcknowledgementNoofTAN = uc.txtAcknowledgementNo.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TotalAnnexuresenclosed = Class_Util.ConvertInt(uc.txtTotalAnnexures.Text);
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.OtherInformation = uc.txtOtherInformation.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.Remark = uc.txtRemarks.Text;

                // The record keeps the TAN taken from txtTANofDeductor.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TANNo = uc.txtTANofDeductor.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.PreviousRRR = uc.txtPreviousRRR.Text;

                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.PAOCode = uc.txtPOACode.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DDOCode = uc.txtDDOCode.Text;

                // When no ministry is selected, an empty string is stored instead of throwing.
                if (uc.txtMinistryCode.SelectedValue != null)
                {
                    ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.Ministry = uc.txtMinistryCode.SelectedValue.ToString();
                }
                else
                {
                    ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.Ministry = "";
                }

                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.OtherMinistry = uc.txtOtherMinistry.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.PAORegNo = uc.txtPOARegistration.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.DDORegNo = uc.txtDDORegistration.Text;
                // TAN_Registration takes the alternate-TAN registration box, and the three
                // Alternative fields take the alternate STD, telephone and e-mail boxes.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.TAN_Registration = uc.txtaltTanRegNo.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.AlternativeSTD = uc.txtaltSTDCode.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.AlternativeTelephone = uc.txtaltTelephone.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.AlternativeEmail = uc.txtaltEmail.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.AINo = uc.txtAINNo.Text;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.GSTNNo = uc.txtGSTN_Deductor.Text;

                // Getfileheader(0) is called separately for each of these four fields: file type,
                // uploader type, line count and consolidated flag. All four calls must succeed
                // before the add is reached.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.FileType = c9a0d90906e7174a75d9cf8cc00dea710.Getfileheader(0).f3;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.UploaderType = c9a0d90906e7174a75d9cf8cc00dea710.Getfileheader(0).F7;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.CountofLineinfile = c9a0d90906e7174a75d9cf8cc00dea710.Getfileheader(0).F10;
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.ConsolidateFlage = c9a0d90906e7174a75d9cf8cc00dea710.Getfileheader(0).FlagConsolidated;
                // This is read from the first observed deductor record. If the collection is
                // empty, the indexer throws, the catch logs and rethrows it, and no record is added.
                ccc72c95f1bba1d8094e36646767cbd32.Deductordetails.LastSalaryDetailsRecordNo = A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo;

                // The add is the last step and is reached only when every assignment above has
                // succeeded.
                ccc72c95f1bba1d8094e36646767cbd32.AddDeductordetails();

            }
            catch (Exception ex)
            {
                // The log entry is tagged with an action label and a form name before the
                // exception goes back to the caller.
                Class_Util.CreateLog(ref ex, "Deductor Info to Entity", "frmDeducteeDetails");
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see where the copy failed.
                throw;
            }

        }

        #endregion

    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Controls;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Moves data between an editor's list views and the open return: the Fill… methods fill the
    /// lists from the return handed in, the …ToEntity methods build the revised return that
    /// GetFinalData hands to the save job.
    /// </summary>
    public partial class ClsMethods
    {
        // The form: 24, 26, 27 or 28 for 24Q, 26Q, 27Q and 27EQ.
        int ccd75f8dcd231574241445cfb78f05feb;
        // The open return the lists are filled from.
        Class_Data c9a0d90906e7174a75d9cf8cc00dea710;
        // The revised return built from the lists.
        Class_Data ccc72c95f1bba1d8094e36646767cbd32 = new Class_Data();
        // The deductor status of the open return, kept when the panel has none selected.
        string gStr_Statuscode = "";

        public ClsMethods(int formNo, Class_Data data)
        {
            ccd75f8dcd231574241445cfb78f05feb = formNo;
            c9a0d90906e7174a75d9cf8cc00dea710 = data;
            if (data.ObservDeductordetails.Count > 0)
                gStr_Statuscode = data.ObservDeductordetails[0].DeductorType;
        }

        /// <summary>The revised return, with the open return's form, year, quarter and file header.</summary>
        public Class_Data GetFinalData()
        {
            ccc72c95f1bba1d8094e36646767cbd32.FormType = c9a0d90906e7174a75d9cf8cc00dea710.FormType;
            ccc72c95f1bba1d8094e36646767cbd32.strFinYear = c9a0d90906e7174a75d9cf8cc00dea710.strFinYear;
            ccc72c95f1bba1d8094e36646767cbd32.QtrPeriod = c9a0d90906e7174a75d9cf8cc00dea710.QtrPeriod;
            ccc72c95f1bba1d8094e36646767cbd32.HashValue = c9a0d90906e7174a75d9cf8cc00dea710.HashValue;
            ccc72c95f1bba1d8094e36646767cbd32.Observfileheader = c9a0d90906e7174a75d9cf8cc00dea710.Observfileheader;
            return ccc72c95f1bba1d8094e36646767cbd32;
        }

        /// <summary>
        /// The rows of a challan and a deductee list as they stand (read as Save reads them), each record keyed by its
        /// row in its list (BaseIndexCD, BaseIndexDD): the editors' summary drill-downs list them and lead to the row.
        /// </summary>
        public Class_Data ListedRows(ref ListView challans, ref ListView deductees)
        {
            ChallanDetailsToEntity(ref challans);
            DeducteeDetailsToEntity(ref deductees);
            for (int i = 0; i < ccc72c95f1bba1d8094e36646767cbd32.ObservChalanDetails.Count; i++) ccc72c95f1bba1d8094e36646767cbd32.ObservChalanDetails[i].BaseIndexCD = i;
            for (int i = 0; i < ccc72c95f1bba1d8094e36646767cbd32.ObservParty.Count; i++) ccc72c95f1bba1d8094e36646767cbd32.ObservParty[i].BaseIndexDD = i;
            return GetFinalData();
        }

        /// <summary>
        /// Fills the deductor panel from the open return's deductor record: the inverse of
        /// DeductorInfoToEntity. Each combo lists its codes; a code of the return that the list
        /// lacks is added, so the value read back is the one the return holds.
        /// </summary>
        public void FillDeductorInfo(ref ucDeducteeDetail uc)
        {
            DeductorDetails d = c9a0d90906e7174a75d9cf8cc00dea710.GetDeductordetails(0);
            List<cls_ChangeType> changeTypes = new List<cls_ChangeType> { new cls_ChangeType("N", "No Change"), new cls_ChangeType("Y", "Change") };
            ComboBox combo = uc.cboTypeofChange;
            PopulateChangeType(ref combo, changeTypes);
            combo.SelectedValue = "N";
            combo = uc.cboState;
            PopulateState(ref combo, States(d.DeductorState));
            combo.SelectedValue = d.DeductorState;
            combo = uc.cboRespState;
            PopulateState(ref combo, States(d.RespState));
            combo.SelectedValue = d.RespState;
            combo = uc.cboChangeofAddressDeductor;
            PopulateChangeAddress(ref combo, YesNo(d.DeductorChAddress));
            combo.SelectedValue = d.DeductorChAddress;
            combo = uc.cboRespChangeofAddress;
            PopulateChangeAddress(ref combo, YesNo(d.ChngAddResp));
            combo.SelectedValue = d.ChngAddResp;
            combo = uc.cboDeductorStatus;
            PopulateCompanyType(ref combo, new List<cls_CompanyType> { new cls_CompanyType(d.DeductorType, d.DeductorType) });
            combo.SelectedValue = d.DeductorType;
            combo = uc.txtMinistryCode;
            PopulateMinistry(ref combo, new List<cls_Ministry> { new cls_Ministry(d.Ministry, d.Ministry) });
            combo.SelectedValue = d.Ministry;

            uc.txtTANofDeductor.Text = d.TANNo;
            uc.txtLastTAN.Text = d.TANNo;
            uc.txtPANofDeductor.Text = d.PANNo;
            uc.txtNameofDeductor.Text = d.NameOFDeductor;
            uc.txtBranchDivision.Text = d.DeductorBranch;
            uc.txtFlatDoor.Text = d.DeductorAdd1;
            uc.txtPremisesBuilding.Text = d.DeductorAdd2;
            uc.txtRoadStreetLane.Text = d.DeductorAdd3;
            uc.txtAreaLocality.Text = d.DeductorAdd4;
            uc.txtTownDistrict.Text = d.DeductorAdd5;
            uc.txtPIN.Text = d.DeductorPinCode;
            uc.txtSTDCode.Text = d.DeductorSTD;
            uc.txtTelephoneNo.Text = d.DeductorTelePhone;
            uc.txtEMail.Text = d.DeductorEmailID;
            uc.txtRespPersonName.Text = d.RespName;
            uc.txtRespDesignation.Text = d.RespDesig;
            uc.txtRespPan.Text = d.RespPANNo;
            uc.txtRespFlatDoor.Text = d.RespAdd1;
            uc.txtRespPremisesBuilding.Text = d.RespAdd2;
            uc.txtRespRoadStreet.Text = d.RespAdd3;
            uc.txtRespAreaLocality.Text = d.RespAdd4;
            uc.txtRespTownDistrictCity.Text = d.RespAdd5;
            uc.txtRespPin.Text = d.RespPIN;
            uc.txtRespSTDCode.Text = d.RespSTD;
            uc.txtRespMobileNo.Text = d.RespTelephone;
            uc.txtRespEMail.Text = d.RespEmail;
            // The record holds the years as "201920"; the panel shows "2019-20".
            uc.txtAssessmentYear.Text = d.Assessmentyear.Length == 6 ? d.Assessmentyear.Insert(4, "-") : d.Assessmentyear;
            uc.txtPreviousYear.Text = d.FinancialYear.Length == 6 ? d.FinancialYear.Insert(4, "-") : d.FinancialYear;
            uc.txtQuarter.Text = d.Period;
            uc.txtTotalAmountPaid.Text = d.TotalAmountPaid.ToString("0.00");
            uc.txtTotalTaxDeducted.Text = d.TotalAmountTaxDeducted.ToString("0.00");
            uc.txtTotalTaxDeposited.Text = d.TotalAmountTaxDeposited.ToString("0.00");
            uc.txtTotalChallanRecords.Text = d.TotalChallanRecords.ToString();
            uc.txtTotalDeducteeRecords.Text = d.TotalDeducteeRecords.ToString();
            uc.txtRecieptNo.Text = d.ReceiptNoofOriginalReturn;
            uc.txtAcknowledgementNo.Text = d.AcknowledgementNoofTAN;
            uc.txtTotalAnnexures.Text = d.TotalAnnexuresenclosed.ToString();
            uc.txtOtherInformation.Text = d.OtherInformation;
            uc.txtRemarks.Text = d.Remark;
            uc.txtPreviousRRR.Text = d.PreviousRRR;
            uc.txtPOACode.Text = d.PAOCode;
            uc.txtDDOCode.Text = d.DDOCode;
            uc.txtOtherMinistry.Text = d.OtherMinistry;
            uc.txtPOARegistration.Text = d.PAORegNo;
            uc.txtDDORegistration.Text = d.DDORegNo;
            uc.txtaltTanRegNo.Text = d.TAN_Registration;
            uc.txtaltSTDCode.Text = d.AlternativeSTD;
            uc.txtaltTelephone.Text = d.AlternativeTelephone;
            uc.txtaltEmail.Text = d.AlternativeEmail;
            uc.txtAINNo.Text = d.AINo;
            uc.txtGSTN_Deductor.Text = d.GSTNNo;
        }

        // The state list, with the return's own code where the list lacks it.
        static List<cls_State> States(string code)
        {
            List<cls_State> list = StateData.GetStateData();
            if (!list.Exists(x => x.StateCode == code)) list.Add(new cls_State(code, code));
            return list;
        }

        // The change-of-address codes, with the return's own code where it is another.
        static List<cls_ChangeAddress> YesNo(string code)
        {
            List<cls_ChangeAddress> list = new List<cls_ChangeAddress> { new cls_ChangeAddress("N", "No"), new cls_ChangeAddress("Y", "Yes") };
            if (!list.Exists(x => x.ChangeCode == code)) list.Add(new cls_ChangeAddress(code, code));
            return list;
        }

        /// <summary>The short deductions of the open return go into the revised return as they are; the list only shows them.</summary>
        public void ShortDeductionsToEntity(ref ListView lv)
        {
            foreach (ShortDeductionsDeducteeInfo row in c9a0d90906e7174a75d9cf8cc00dea710.GetShortDeductions())
            {
                ccc72c95f1bba1d8094e36646767cbd32.ShortDeductions = row;
                ccc72c95f1bba1d8094e36646767cbd32.AddShortDeductions();
            }
        }

        /// <summary>Scrolls the list down so that the item stands at the top of the view.</summary>
        public void MoveScaleDown(ListViewItem item, int rowHeight)
        {
            item.ListView.TopItem = item;
        }
    }
}

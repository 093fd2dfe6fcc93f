using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms
{
    /// <summary>
    /// Members the 27Q pieces use but no piece declares: the particulars lists and captions, the
    /// summary double-click, the state check for AIN and the unhooked closing variant's steps.
    /// </summary>
    public partial class RevisedReturn27 : Form
    {
        // Which detail tab a particulars double-click opens (set by setColumns).
        bool GroupISelected = false;
        bool GroupIISelected = false;
        ListViewItem lvItem;
        string[] arrMinorHeads = new string[0];
        // Index (BaseIndexDD) of the deductee row ShowPartyDataOnlist restores.
        string slno = "";

        IEnumerable<taxDeduction> ISection = new List<taxDeduction>();
        IEnumerable<taxDeduction> IISection = new List<taxDeduction>();
        IEnumerable<taxDeduction> IIISection = new List<taxDeduction>();
        IEnumerable<mstParty> IVSection = new List<mstParty>();

        // Particulars captions, as in the readable twins (RevisedReturn24.11 columns, RevisedReturn26A sections).
        readonly string lvParticulars_EmptyColumn = "Index", lvParticulars_SerialNo = "SrNo", lvParticulars_TotalTaxAmt = "Total Amt",
            lvParticulars_BankCode = "BranchCode", lvParticulars_BRCD = "Paymemt Date", lvParticulars_NoCoupleMarried = "ChallanNo",
            lvParticulars_Assessment = "Depositd Amt", lvParticulars_BalanceChallanAmt = "Challan Balance", lvParticulars_EXNo = "Section",
            lvParticulars_EXDT = "EMP. PAN.", lvParticulars_RevisedReturnPage = "Deductee Name", lvParticulars_THName = "Amount Paid",
            lvParticulars_RRPNo = "Date Paid", lvParticulars_RRSLNo = "Rate", lvParticulars_TaxRefund = "Deposit No";
        readonly string grpParticulars_SectionI = "Details of Challans (Based on CD1 Section):",
            grpParticulars_SectionII = "Details of Deductee (Based on DD1 Section):",
            grpParticulars_SectionIII = "*Details of Challans (Based on DD1 Section):",
            grpParticulars_SectionIV = "*Details of Deductees (Based on DD1 Section):";

        /// <summary>
        /// Section lists behind the summary rows, from the lists as they stand (each keyed by its row): I every challan,
        /// II challans with a balance left, III challans changed in this return, IV every deductee.
        /// </summary>
        private void FillParticulars()
        {
            Class_Data rows = new Other.ClsMethods(27, objCData).ListRows(ref lvChallanDetail, ref lvDeducteeDetail);
            ISection = rows.ObservChalanDetails;
            IISection = rows.ObservChalanDetails.Where(c => c.BalanceChallanAmt > 0);
            IIISection = rows.ObservChalanDetails.Where(c => c.TypeofChange != "");
            IVSection = rows.ObservParty;
        }

        private void lvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (lvSummary.FocusedItem == null) return;
            FillParticulars();
            setColumns();
            fillDetails();
        }

        /// <summary>True when the state chosen on the deductor tab differs from the return's.</summary>
        private bool isSTATECDChanged()
        {
            return Convert.ToString(ucDeducteeDetail1.cboState.SelectedValue) != objCData.ObservDeductordetails[0].DeductorState;
        }

        /// <summary>
        /// Revert of a row marked "Original": the row is refilled from its own record of the open
        /// return, the one its index column (43) names (ShowPartyDataOnlist).
        /// </summary>
        private void ReverOriginalDeductee()
        {
            slno = lvDeducteeDetail.FocusedItem.SubItems[43].Text;
            ShowPartyDataOnlist();
            Class_Util.IsEdited = true;
        }

        // Steps of the unhooked closing variant (Form27PreDataControl3_FormClosing).
        private void DisposeValues()
        {
            arrMinorHeads = new string[0];
        }

        private void CalculateTotalAndShow()
        {
            assignDataList();
        }
    }
}

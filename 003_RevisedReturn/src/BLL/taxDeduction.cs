/*
 * Carries one challan record as properties that readers set on Class_Data's current ChalanDetails
 * before AddChalanDetails copies it. Strings start empty, numbers at zero, flags at false and
 * DateTime properties at DateTime.MinValue. Every member is a string or value type, so each copied
 * item is independent of the current one.
 */
using System;

namespace RevisedReturn.BLL
{
    /// <summary>A challan (CD) record of the open return.</summary>
    [Serializable]
    public class taxDeduction
    {
        public decimal AmountDeducted { get; set; }
        public decimal BalanceChallanAmt { get; set; }
        public string BarCode { get; set; } = "";
        public int BaseIndexCD { get; set; }
        public int BaseIndexDD { get; set; }
        public string BookEntry { get; set; } = "";
        public string BranchChallanNo { get; set; } = "";
        public string BranchCode { get; set; } = "";
        public decimal CessAmount { get; set; }
        // Matching of the challan with the bank's records (27EQ editor summary); unmatched until set.
        public string ChallanMatchCategory { get; set; } = "";
        public bool ChallanMatchStatus { get; set; }
        public string ChallanNo { get; set; } = "";
        public string ChallanStatus { get; set; } = "";
        public decimal EducationCessofDeductee { get; set; }
        public int ExptDeducteeSrNo { get; set; }
        public string Identifier { get; set; } = "";
        public string IndexId { get; set; } = "";
        public decimal InterestAmt { get; set; }
        public decimal InterestAmtthisChallan { get; set; }
        public decimal IntrestAmountofDeductee { get; set; }
        public int IsAddNew { get; set; }
        public int IsConcessional { get; set; }
        public bool IsConsole { get; set; }
        public int IsDelete { get; set; }
        public int IsExcessAmount { get; set; }
        public int IsModifiedAmounts { get; set; }
        public int IsUpdate { get; set; }
        public string LastBranchCode { get; set; } = "";
        /// <summary>
        /// Like dateOfPayment, this reads DateTime.MinValue until a reader sets it.
        /// </summary>
        public DateTime LastDateOnWhichTaxDeposited { get; set; }
        public decimal LastTotalTDSDeposit { get; set; }
        public string LastVoucherNo { get; set; } = "";
        public decimal Latefee { get; set; }
        public string Line30 { get; set; } = "";
        public string Line4 { get; set; } = "";
        public int MinorHead { get; set; }
        public string NameType { get; set; } = "";
        /// <summary>
        /// A stored count, not worked out from the deductee list, so it stays 0 unless a reader
        /// sets it.
        /// </summary>
        public int NoofDeductee { get; set; }
        public string OthChqno { get; set; } = "";
        public decimal OtherAmountofDeductee { get; set; }
        public decimal OtherAmtthisChallan { get; set; }
        public decimal Others { get; set; }
        public int PartySerialNo { get; set; }
        public string PartyType { get; set; } = "";
        public string Quatertype { get; set; } = "";
        public decimal RateAmount { get; set; }
        public bool Reconcile { get; set; }
        public string Remarks { get; set; } = "";
        /// <summary>
        /// The key CheckBankTransferDates matches on. If two challans share a SerialNo, a set date
        /// on either one is enough for it to answer true.
        /// </summary>
        public int SerialNo { get; set; }
        public decimal SurchargeAmount { get; set; }
        public decimal SurchargeofDeductee { get; set; }
        public decimal TDSAsPerDeductee { get; set; }
        public string TDSOthers { get; set; } = "";
        public string TDSinterest { get; set; } = "";
        public string TaxDependentID { get; set; } = "";
        public string TaxDepositeNo { get; set; } = "";
        public string TaxSection { get; set; } = "";
        public string TaxSectionGrid { get; set; } = "";
        public string TaxSectionGrid27 { get; set; } = "";
        public string TaxSectionGrid27EQ { get; set; } = "";
        public string TaxSectionText { get; set; } = "";
        public string TaxSectionText27 { get; set; } = "";
        public string TaxSectionText27EQ { get; set; } = "";
        public decimal TotalAmountofDeductee { get; set; }
        /// <summary>
        /// Get_TotalTaxDepositedInBook sums this over every loaded challan, and
        /// Get_NatureOfDefaultsForForm27Q returns the same sum. Get_TotalTaxDepositedInBook_H casts
        /// that sum to double, which keeps only about 15 significant digits.
        /// </summary>
        public decimal TotalTaxAmt { get; set; }
        public decimal TotalTaxDeductedofDeductee { get; set; }
        public decimal TotalTaxDepositedofDeductee { get; set; }
        public string TypeofChange { get; set; } = "";
        public string VoucherNo { get; set; } = "";
        public string charDeducteeReferenceNumber { get; set; } = "";
        public string chvChallanTyp { get; set; } = "";
        /// <summary>
        /// DateTime.MinValue here means no date: CheckBankTransferDates treats a challan as
        /// carrying its deposit date only when this value differs from it.
        /// </summary>
        public DateTime dateOfPayment { get; set; }
        public string formType { get; set; } = "";
        public string taxDeductee { get; set; } = "";
        public int taxdepno { get; set; }
        public int verificationChallan { get; set; }
        public int fileno { get; set; }
        /// <summary>
        /// An int, so a fractional rate cannot be kept here, unlike the decimal RateAmount.
        /// </summary>
        public int DeductionRate { get; set; }
        public int IsCorrect { get; set; }
    }
}

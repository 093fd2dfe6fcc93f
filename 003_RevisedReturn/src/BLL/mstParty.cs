/*
 * Carries one deductee record as properties that readers set on Class_Data's current Party before
 * AddParty copies it. Strings start empty, numbers at zero, flags at false and DateTime properties
 * at DateTime.MinValue, which is how an unset date reads. Every member is a string or value type,
 * so each copied list item holds its own values.
 */
using System;

namespace RevisedReturn.BLL
{
    /// <summary>A deductee (DD) record of the open return.</summary>
    [Serializable]
    public class mstParty
    {
        public string AckNoForm15CA { get; set; } = "";
        public string AddressofDeductee { get; set; } = "";
        /// <summary>
        /// This amount is text, unlike the decimal amount properties, so summing it needs parsing
        /// first.
        /// </summary>
        public string AmountDeducted { get; set; } = "";
        public decimal AmountPaid { get; set; }
        public decimal Amountwithdrawalsec194N { get; set; }
        public decimal Amountwithdrawalsec194NF_1Crore { get; set; }
        public decimal Amountwithdrawalsec194NF_20Lac { get; set; }
        public decimal AmtOfTax { get; set; }
        public decimal BalanceChallanAmt { get; set; }
        public string BankBrCode { get; set; } = "";
        public int BaseIndexCD { get; set; }
        public int BaseIndexDD { get; set; }
        public string BranchChallanNo { get; set; } = "";
        public string BranchCode { get; set; } = "";
        public string CertificateNumber { get; set; } = "";
        public decimal CessAmount { get; set; }
        public string ChallanNo { get; set; } = "";
        public string ChallanNumber_FG { get; set; } = "";
        public string ChallanStatus { get; set; } = "";
        public string CollecteeNonResident { get; set; } = "";
        public string ContactNo_Deductee { get; set; } = "";
        public string CountryCode { get; set; } = "";
        public string CountryCodeText { get; set; } = "";
        public string CountryName { get; set; } = "";
        public string CountryNameGrid { get; set; } = "";
        /// <summary>
        /// Held as float, so serial numbers stay exact only up to 16,777,216.
        /// </summary>
        public float DDSerialNum { get; set; }
        public string DatePayment_FG { get; set; } = "";
        /// <summary>
        /// These three DateTime properties and dteofdeposit stay at DateTime.MinValue until set.
        /// dateOfPayment, by contrast, is text here, though it is a DateTime on taxDeduction.
        /// </summary>
        public DateTime Dateonwhichtaxdeducted { get; set; }
        public string DeducteeCode { get; set; } = "";
        public DateTime DteAmountPaid { get; set; }
        public DateTime DteOfDeduction { get; set; }
        public string Emailid_Deductee { get; set; } = "";
        public string GrossUpIndicator { get; set; } = "";
        public string Identifier { get; set; } = "";
        public string IndexId { get; set; } = "";
        /// <summary>
        /// The flags here are ints rather than bools, and each starts at 0.
        /// </summary>
        public int IsAddNew { get; set; }
        public int IsConcessional { get; set; }
        public bool IsConsole { get; set; }
        public int IsDelete { get; set; }
        public int IsExcessAmount { get; set; }
        public int IsModifiedAmounts { get; set; }
        public int IsPANUpdate { get; set; }
        public int IsUpdate { get; set; }
        public decimal LastAmountPaid { get; set; }
        public decimal LastCess { get; set; }
        public string LastPANNo { get; set; } = "";
        public string LastPartyPANNo { get; set; } = "";
        public decimal LastSurcharge { get; set; }
        public decimal LastTDS { get; set; }
        public decimal LastTotalAmountoftax { get; set; }
        public string Line27 { get; set; } = "";
        public string Line30 { get; set; } = "";
        public string LstPartyEmpPANRefNo { get; set; } = "";
        public int MovedIndexDD { get; set; }
        public string NameType { get; set; } = "";
        public string NatureRemittance { get; set; } = "";
        public string NatureRemittanceNameGrid { get; set; } = "";
        public string NatureRemittancecodeText { get; set; } = "";
        public string PANModifyAllowed { get; set; } = "";
        public string PANNo { get; set; } = "";
        public string PANREFNO { get; set; } = "";
        public int PANStatus { get; set; }
        public string PaidbyBookEntry { get; set; } = "";
        /// <summary>
        /// The one nullable number: null means not set, which keeps it apart from a set value of 0.
        /// </summary>
        public int? PartyType { get; set; }
        // Matching of the collectee with the bank's records (27EQ editor summary); unmatched until set.
        public bool PartyMatchStatus { get; set; }
        public string Permanent_Establishment_India { get; set; } = "";
        public string Quatertype { get; set; } = "";
        public decimal RateAmount { get; set; }
        public decimal RateOfTax { get; set; }
        public string Reason { get; set; } = "";
        public bool Reconcile { get; set; }
        public string Remittancecode { get; set; } = "";
        public string SectionCode27EQ { get; set; } = "";
        public string SectionDetail { get; set; } = "";
        /// <summary>
        /// SerialNo and SrNo are separate properties, so setting one leaves the other at 0.
        /// </summary>
        public int SerialNo { get; set; }
        public int SrNo { get; set; }
        public string StatusCode { get; set; } = "";
        public decimal SurchargeAmount { get; set; }
        public string TDSCODE { get; set; } = "";
        public string TDSOthers { get; set; } = "";
        public string TDSinterest { get; set; } = "";
        public string TaxDependentID { get; set; } = "";
        public string TaxDepositeNo { get; set; } = "";
        public string TaxIdentificationNo_Deductee { get; set; } = "";
        public string TaxSectionGrid { get; set; } = "";
        public string TaxSectionGrid27 { get; set; } = "";
        public string TaxSectionGrid27EQ { get; set; } = "";
        public string TaxSectionText { get; set; } = "";
        public string TaxSectionText27 { get; set; } = "";
        public string TaxSectionText27EQ { get; set; } = "";
        /// <summary>
        /// Get_TDSPayable sums this over every loaded party, and Get_TDSPayable_H and
        /// Get_TotalTaxDeducted_H return that sum unchanged. TotalAmountoftax differs only in
        /// letter case, but it is a separate property that the sum does not read.
        /// </summary>
        public decimal TotalAmountOfTaxDeducted { get; set; }
        public decimal TotalAmountoftax { get; set; }
        public decimal TotalTDS { get; set; }
        /// <summary>
        /// Text here, while taxDeduction.TotalTaxAmt is decimal, so moving a value between the two
        /// needs a conversion.
        /// </summary>
        public string TotalTaxAmt { get; set; } = "";
        public decimal TotalValueofPurchases { get; set; }
        public string TypeofChange { get; set; } = "";
        public string Whether_TDS_Deducted_FG { get; set; } = "";
        public string charDeducteeReferenceNumber { get; set; } = "";
        public string chvChallanTyp { get; set; } = "";
        public string dateOfPayment { get; set; } = "";
        public DateTime dteofdeposit { get; set; }
        public string formType { get; set; } = "";
        public string pname { get; set; } = "";
        public string taxDeductee { get; set; } = "";
        /// <summary>
        /// GetSrNo counts the loaded parties whose taxdepno equals a challan number and adds one:
        /// with two such parties on challan 5, the next serial is 3.
        /// </summary>
        public int taxdepno { get; set; }
        public string CompanyDeductor { get; set; } = "";
        public int fileno { get; set; }
        public string TAN { get; set; } = "";
        public int RemOver { get; set; }
        public string party_acdeleted { get; set; } = "";
        /// <summary>
        /// Defaults to false, so a new record starts unselected.
        /// </summary>
        public bool IsSelect { get; set; }
        public int SalaryID { get; set; }
        public int Partyid { get; set; }
    }
}

/*
 * Carries the deductor record as settable properties with empty-string defaults, so an unfilled
 * text field reads as "" rather than null, while numbers start at zero and flags at false.
 * FFinYear and FFinancialYear hold no value of their own and are worked out from FinancialYear on
 * every read, so only FinancialYear has to be set.
 */
using System;

namespace RevisedReturn.BLL
{
    /// <summary>The deductor record (BH) of the open return.</summary>
    [Serializable]
    public class DeductorDetails
    {
        public string AINo { get; set; } = "";
        public string AcknowledgementNoofTAN { get; set; } = "";
        public string AlternativeEmail { get; set; } = "";
        public string AlternativeSTD { get; set; } = "";
        public string AlternativeTelephone { get; set; } = "";
        public string Assessmentyear { get; set; } = "";
        public string ChangeType { get; set; } = "";
        public string ChngAddResp { get; set; } = "";
        public string ChngAddResp1 { get; set; } = "";
        public bool ConsolidateFlage { get; set; }
        /// <summary>
        /// A line count held as text, so code that needs the number must parse it first.
        /// </summary>
        public string CountofLineinfile { get; set; } = "";
        public string DDOCode { get; set; } = "";
        public string DDORegNo { get; set; } = "";
        public string DeductorAdd1 { get; set; } = "";
        public string DeductorAdd2 { get; set; } = "";
        public string DeductorAdd3 { get; set; } = "";
        public string DeductorAdd4 { get; set; } = "";
        public string DeductorAdd5 { get; set; } = "";
        public string DeductorBranch { get; set; } = "";
        public string DeductorChAddress { get; set; } = "";
        public string DeductorEmailID { get; set; } = "";
        public string DeductorPinCode { get; set; } = "";
        public string DeductorSTD { get; set; } = "";
        public string DeductorState { get; set; } = "";
        public string DeductorTelePhone { get; set; } = "";
        public string DeductorType { get; set; } = "";
        /// <summary>
        /// This and ExptChallanNo are held as float, where whole numbers are exact only up to
        /// 16,777,216, so a larger record number would round when stored.
        /// </summary>
        public float ExpectedChallanRecordNo { get; set; }
        public float ExptChallanNo { get; set; }
        // The year of FinancialYear ("202425") as "2024" and as "2024-25", kept with it through save and reopen.
        public string FFinYear => FinancialYear.Length == 6 ? FinancialYear.Substring(0, 4) : FinancialYear;
        /// <summary>
        /// Inserts a hyphen after the fourth character only when FinancialYear is exactly six
        /// characters: "201920" gives "2019-20", while "2019" or "" come back unchanged.
        /// </summary>
        public string FFinancialYear => FinancialYear.Length == 6 ? FinancialYear.Insert(4, "-") : FinancialYear;
        public string FileType { get; set; } = "";
        /// <summary>
        /// Both computed year properties read its Length, so setting it to null makes either of
        /// them throw NullReferenceException on read.
        /// </summary>
        public string FinancialYear { get; set; } = "";
        public string FormName { get; set; } = "";
        public string GSTNNo { get; set; } = "";
        public string LastSalaryDetailsRecordNo { get; set; } = "";
        public string LastTANNO { get; set; } = "";
        public string Ministry { get; set; } = "";
        public string NameOFDeductor { get; set; } = "";
        public string OtherInformation { get; set; } = "";
        public string OtherMinistry { get; set; } = "";
        public string PANNo { get; set; } = "";
        public string PAOCode { get; set; } = "";
        public string PAORegNo { get; set; } = "";
        public string Period { get; set; } = "";
        public string PreviousRRR { get; set; } = "";
        public string ReceiptNoofOriginalReturn { get; set; } = "";
        public string Remark { get; set; } = "";
        public string RespAdd1 { get; set; } = "";
        public string RespAdd2 { get; set; } = "";
        public string RespAdd3 { get; set; } = "";
        public string RespAdd4 { get; set; } = "";
        public string RespAdd5 { get; set; } = "";
        public string RespDesig { get; set; } = "";
        public string RespEmail { get; set; } = "";
        public string RespName { get; set; } = "";
        public string RespPANNo { get; set; } = "";
        public string RespPIN { get; set; } = "";
        public string RespSTD { get; set; } = "";
        public string RespState { get; set; } = "";
        public string RespTelephone { get; set; } = "";
        public string TANNo { get; set; } = "";
        public string TAN_Registration { get; set; } = "";
        /// <summary>
        /// The totals are decimal, so paise amounts add exactly: 0.10 plus 0.20 is 0.30, with no
        /// binary rounding.
        /// </summary>
        public decimal TotalAmountPaid { get; set; }
        public decimal TotalAmountTaxDeducted { get; set; }
        public decimal TotalAmountTaxDeposited { get; set; }
        /// <summary>
        /// The counts are ints that stay 0 until set, so a zero total cannot be told apart from an
        /// unset one.
        /// </summary>
        public int TotalAnnexuresenclosed { get; set; }
        public int TotalChallanRecords { get; set; }
        public int TotalDeducteeRecords { get; set; }
        public string UploaderType { get; set; } = "";
    }
}

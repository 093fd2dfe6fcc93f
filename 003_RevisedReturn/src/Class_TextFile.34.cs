/*
 * Builds the challan lines of a delimited text return. One method handles parties with Reconcile
 * true and the other handles parties with Reconcile false, and their bodies otherwise match. Each
 * walks the parties sorted by taxdepno, finds the challans whose SerialNo matches, writes one
 * fixed-position challan line and appends the text GenerateDetailRecord returns for that challan.
 * Both methods share class state: they increment the record counter
 * c55d2e15c59b420199601615a9670e148 and never reset it, append the string in
 * cb9f6ffe0182e5d28bebc9f407f189a9e after every field, read flRowBatch and set the flag
 * c0918a9d0e0aceac4fcbba4279ed433ca, so the order in which callers invoke them decides the
 * numbering.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DALC;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using RevisedReturn.BLL;
using WebControl;
namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region CreateFVU(CSV)
        /// <summary>
        /// Returns the challan and detail text for parties with Reconcile true, or an empty string
        /// when none has a qualifying challan; FinYear is passed on to GenerateDetailRecord and
        /// also decides whether the BookEntry column near the end is filled.
        /// </summary>
        private String GetCompanyDetail_Form27Q(string FinYear)
        {
            // breaktag holds the value of the next field; several branches below leave it
            // untouched, and in each such case it was last set to an empty string, so that field
            // is written empty.
            string breaktag = "";
            // taxno1 remembers the taxdepno of the last party that produced a line; it starts at
            // 0, so a party whose taxdepno is 0 never produces one.
            int taxno1 = 0;
            StringBuilder sbpar = new StringBuilder();
            // Sorting by taxdepno keeps parties with equal taxdepno next to each other, which lets
            // the single remembered value in taxno1 suppress repeats.
            var Pdetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(i => i.taxdepno).Where(i => i.Reconcile == true);
            foreach (var x in Pdetails)
            {
                // The challan list is fetched again for each party and narrowed to challans whose
                // SerialNo equals this party's taxdepno.
                var chalan = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(i => i.SerialNo == x.taxdepno);
                foreach (taxDeduction cln in chalan)// Challaandetails
                {
                    // Every challan here has SerialNo equal to x.taxdepno, so once one line is
                    // written taxno1 matches and the rest are skipped, giving at most one line per
                    // taxdepno; for example parties 3, 3, 5 with two challans numbered 3 and one
                    // numbered 5 give one line for 3 and one for 5.
                    if (cln.SerialNo == taxno1)
                        continue;
                    taxno1 = x.taxdepno;
                    // The counter is a class field, so numbering continues from its value before
                    // the call and across both methods.
                    c55d2e15c59b420199601615a9670e148++;
                    sbpar.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Fields one to six are the counter, the literal C10, flRowBatch, SerialNo,
                    // the count from fnGetDeducteeCount and C when TotalTaxAmt is above zero, else
                    // D. Each line has 39 fields, each followed by the separator, plus one extra
                    // separator before the newline, so moving or removing any Append shifts every
                    // later column.
                    breaktag = "C10";
                    sbpar.Append("C10" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = flRowBatch.ToString();
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = cln.SerialNo.ToString();
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = fnGetDeducteeCount(cln.SerialNo).ToString();
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    if (cln.TotalTaxAmt > 0)
                        breaktag = "C";
                    else
                        breaktag = "D";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Fields seven to ten are written empty.
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Field eleven: for 26Q it is BranchChallanNo only when TotalTaxAmt is
                    // non-zero and both BranchChallanNo and trimmed BranchCode are non-empty;
                    // Company or Govt deductors use the same test without the amount check; other
                    // deductors get LastVoucherNo whenever BranchChallanNo is non-empty; every
                    // other case stays empty.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        if (cln.TotalTaxAmt == 0)
                            breaktag = "";
                        else if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim() == "")
                            breaktag = "";
                        else if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim().Length > 0)
                            breaktag = cln.BranchChallanNo;

                    }
                    else
                        {
                        // GetDeductordetails is indexed at 0, so for forms other than 26Q the
                        // deductor list must hold at least one entry; the challan's
                        // BranchChallanNo, BranchCode, LastVoucherNo and VoucherNo must be
                        // non-null since Length and Trim are called on them.
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Company" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Govt")
                        {
                            if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim() == "")
                                breaktag = "";
                            else if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim().Length > 0)
                                breaktag = cln.BranchChallanNo;
                        }
                        else
                        {
                            if (cln.BranchChallanNo.Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else
                                breaktag = "";

                        }

                        }
                        sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//CHalaanNo
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//amt-matching
                    // Any BookEntry other than D sets the class flag to 1, and this method never
                    // clears it, so a single such challan leaves it at 1 after the call.
                    if (cln.BookEntry == "D")
                        breaktag = "";
                    else
                        c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                    // Field thirteen is LastVoucherNo when trimmed BranchChallanNo is blank and
                    // trimmed BranchCode is not, and empty otherwise; for 26Q this applies only
                    // when BookEntry is C or D, while other forms' non-Company, non-Govt deductors
                    // get LastVoucherNo whenever VoucherNo is non-blank. Example: 26Q, BookEntry
                    // C, BranchChallanNo "", BranchCode "12345", LastVoucherNo "V9" writes V9.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        if (cln.BookEntry == "C" || cln.BookEntry == "D")
                        {
                            if (cln.BranchChallanNo.Trim().Length > 0)
                                breaktag = "";
                            else if (cln.BranchCode.Trim().Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else if (cln.LastVoucherNo.Trim() == "" && cln.BranchCode.Trim() == "")
                                breaktag = "";
                            else
                                breaktag = "";
                        }
                    }
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Company" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Govt")
                        {
                            if (cln.BranchChallanNo.Trim().Length > 0)
                                breaktag = "";
                            else if (cln.BranchCode.Trim().Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else if (cln.LastVoucherNo.Trim() == "" && cln.BranchCode.Trim() == "")
                                breaktag = "";
                            else
                                breaktag = "";
                        }
                        else
                        {
                            if (cln.VoucherNo.Trim().Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else
                                breaktag = "";

                        }
                        }
                        sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//BookEntry
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Field fifteen is Right applied to BranchCode with 7 when BranchCode is
                    // non-blank; forms other than 26Q also need a non-blank LastVoucherNo,
                    // otherwise the field is empty.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        if (cln.BranchCode.Trim().Length > 0)
                            breaktag = Right(cln.BranchCode, 7);
                        else
                            breaktag = "";
                    }
                    else
                    {
                        if (cln.LastVoucherNo.Trim().Length > 0)
                        {
                            if (cln.BranchCode.Trim().Length > 0)
                                breaktag = Right(cln.BranchCode, 7);
                            else
                                breaktag = "";
                        }
                        else
                            breaktag = "";
                    }
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//Branchcode
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//BankAccNo
                // In a custom format, "/" stands for the culture's date separator, so the invariant
                // culture is used to keep 5 April 2010 as 05/04/2010 on every culture.
                breaktag = cln.dateOfPayment.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("-", "");
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//DateofChallanDep
                // Fields eighteen to twenty-seven are empty.
                breaktag = "";
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                // N2 uses the current culture's group and decimal separators with two decimals, so
                // 12345.5 becomes 12,345.50 under an en-US culture.
                breaktag = cln.TotalTaxAmt.ToString("N2");//Amount
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Fields twenty-nine to thirty-six are empty.
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Field thirty-seven carries BookEntry only when Class_Util.ConvertDouble
                    // gives more than 2009 for FinYear: "2010" writes it, "2009" leaves it empty.
                    if (Class_Util.ConvertDouble(FinYear) > 2009)
                        breaktag = cln.BookEntry;
                    else
                        breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // After the two empty fields the line gets one more separator and the newline,
                    // and this challan's detail text follows directly, with SerialNo passed as
                    // both of the first two arguments.
                    sbpar.Append(cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                    sbpar.Append(GenerateDetailRecord(cln.SerialNo, cln.SerialNo, FinYear));
                }
            }
            return sbpar.ToString();
        }
        /// <summary>
        /// Mirrors the reconciled method field for field for parties with Reconcile false, so a
        /// column changed in only one of the two methods makes their lines differ in layout.
        /// </summary>
        private String GetCompanyDetail_Form26Q(string FinYear)
        {
            string breaktag = "";
            // This skip tracker is local to the call, so a taxdepno already written by the
            // reconciled method can still produce a line here.
            int taxno1 = 0;
            StringBuilder sbpar = new StringBuilder();
            // Only parties with Reconcile false are taken; those with Reconcile true are handled
            // by the reconciled method.
            var Pdetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(i => i.taxdepno).Where(i => i.Reconcile == false);
            foreach (var x in Pdetails)
            {
                var chalan = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(i => i.SerialNo == x.taxdepno);
                foreach (taxDeduction cln in chalan)//ChalanDetails
                {
                    if (cln.SerialNo == taxno1)
                        continue;
                    taxno1 = x.taxdepno;
                    // The counter is shared with the reconciled method, so calling this one second
                    // numbers its lines after the reconciled ones.
                    c55d2e15c59b420199601615a9670e148++;
                    sbpar.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = "C10";
                    sbpar.Append("C10" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = flRowBatch.ToString();
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = cln.SerialNo.ToString();
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = fnGetDeducteeCount(cln.SerialNo).ToString();
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    if (cln.TotalTaxAmt > 0)
                        breaktag = "C";
                    else
                        breaktag = "D";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Field eleven follows the same FormType and deductor type rules as the
                    // reconciled method.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        if (cln.TotalTaxAmt == 0)
                            breaktag = "";
                        else if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim() == "")
                            breaktag = "";
                        else if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim().Length > 0)
                            breaktag = cln.BranchChallanNo;

                    }
                    else
                    {
                        // Here too the deductor list must hold an entry at index 0 when FormType
                        // is not 26Q.
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Company" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Govt")
                        {
                            if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim() == "")
                                breaktag = "";
                            else if (cln.BranchChallanNo.Length > 0 && cln.BranchCode.Trim().Length > 0)
                                breaktag = cln.BranchChallanNo;
                        }
                        else
                        {
                            if (cln.BranchChallanNo.Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else
                                breaktag = "";

                        }

                    }
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//CHalaanNo
                breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//amt-matching
                // Sets the same class flag as the reconciled method for any BookEntry other than
                // D.
                if (cln.BookEntry == "D")
                        breaktag = "";
                    else
                        c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                    // Field thirteen follows the same voucher rules as the reconciled method.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        if (cln.BookEntry == "C" || cln.BookEntry == "D")
                        {
                            if (cln.BranchChallanNo.Trim().Length > 0)
                                breaktag = "";
                            else if (cln.BranchCode.Trim().Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else if (cln.LastVoucherNo.Trim() == "" && cln.BranchCode.Trim() == "")
                                breaktag = "";
                            else
                                breaktag = "";
                        }
                    }
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Company" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Govt")
                        {
                            if (cln.BranchChallanNo.Trim().Length > 0)
                                breaktag = "";
                            else if (cln.BranchCode.Trim().Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else if (cln.LastVoucherNo.Trim() == "" && cln.BranchCode.Trim() == "")
                                breaktag = "";
                            else
                                breaktag = "";
                        }
                        else
                        {
                            if (cln.VoucherNo.Trim().Length > 0)
                                breaktag = cln.LastVoucherNo;
                            else
                                breaktag = "";

                        }

                    }
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//BookEntry
                breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The branch code field keeps the same LastVoucherNo condition for forms other
                    // than 26Q.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        if (cln.BranchCode.Trim().Length > 0)
                            breaktag = Right(cln.BranchCode, 7);
                        else
                            breaktag = "";
                    }
                    else
                    {
                        if (cln.LastVoucherNo.Trim().Length > 0)
                        {
                            if (cln.BranchCode.Trim().Length > 0)
                                breaktag = Right(cln.BranchCode, 7);
                            else
                                breaktag = "";
                        }
                        else
                            breaktag = "";
                    }
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//Branchcode
                breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//BankAccNo
                // The same separator handling as the reconciled method applies, so the date is
                // written as dd/MM/yyyy on every culture.
                breaktag = cln.dateOfPayment.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("-", "");
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);//DateofChallanDep
                // Ten empty fields come before the amount.
                breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The amount uses the current culture's N2 formatting, as in the reconciled
                    // method.
                    breaktag = cln.TotalTaxAmt.ToString("N2");//Amount
                sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // A FinYear above 2009 writes BookEntry here too.
                    if (Class_Util.ConvertDouble(FinYear) > 2009)
                        breaktag = cln.BookEntry;
                    else
                        breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    breaktag = "";
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbpar.Append(breaktag + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Closes the line and follows it with this challan's detail records.
                    sbpar.Append(cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                    sbpar.Append(GenerateDetailRecord(cln.SerialNo, cln.SerialNo, FinYear));
                }
            }
            // Returns an empty string when no unreconciled party has a qualifying challan.
            return sbpar.ToString();
        }
        #endregion CreateFVU(CSV)
    }
}

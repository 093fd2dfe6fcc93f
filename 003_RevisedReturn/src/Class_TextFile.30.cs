/*
 * Builds the deductee detail lines for one challan of a return text file. GetChallanString walks
 * the active parties whose taxdepno matches the given challan number and writes one delimited line
 * for each match. Each value is followed by the separator held in
 * cb9f6ffe0182e5d28bebc9f407f189a9e. Which columns get values and which stay blank depends on the
 * form type in c3874b8e0a785fea9c178c866d84267f3 and on the numeric year in yearendcode. The
 * record counter c55d2e15c59b420199601615a9670e148 is class state, so numbering carries on across
 * calls and depends on the order in which challans are written.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region Challans
        /// <summary>
        /// Returns the lines of all matching parties joined in one string, or an empty string when
        /// no active party has this chlndocno. The value of totalltamt is copied unchanged into
        /// every line.
        /// </summary>
        private string GetChallanString(double chlndocno,double totalltamt, string yearendcode)
        {
            string s = "";
            // Despite its name this is a per-challan counter: the first matching party gets 1 and
            // the second gets 2. It is written as the deductee's serial number within the challan.
            double totalamount = 0;
            StringBuilder SW = new StringBuilder();
            // Only parties whose activeflag is true are considered, and lines come out in the
            // order GetParty returns them.
            foreach (mstParty objmstParty in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(p => p.activeflag == true))
            {
                if (objmstParty.taxdepno == chlndocno)
                {
                    totalamount = totalamount + 1;
                    // The class-level counter is not reset here. If it stands at 5 before the call
                    // and two parties match, their lines get 6 and 7, while the per-challan
                    // counter gives them 1 and 2.
                    c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
                    SW.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = Resources.strTransactionCode;
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = c20af0a7598133280e48e9aedda2647eb.ToString();
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = totalltamt.ToString();
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    SW.Append(totalamount + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = Resources.strDeductorType;
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // An empty string still appends a separator, so each blank keeps the column
                    // positions fixed. Dropping one would shift every later field.
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The status code is left blank for 24Q and taken from the party for every
                    // other form type.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q)
                    {
                        s = "";
                    }
                    else
                    {
                        s = objmstParty.StatusCode;
                    }
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";

                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = objmstParty.PANNo.ToUpper();
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // For 24Q and 27EQ the PAN reference column is always blank. For other forms,
                    // a null or whitespace-only value also gives a blank, and anything else goes
                    // through PadString with width 10.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q || c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str27EQ)
                    {
                        s = "";
                    }
                    else
                    {
                        if (objmstParty.PANREFNO == null)
                            s = "";
                        else if (objmstParty.PANREFNO.Trim() == "")
                            s = "";
                        else
                            s = PadString(objmstParty.PANREFNO, 10);
                    }
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = objmstParty.pname;
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // totaltax is only read further down, to decide whether the deduction date is
                    // written.
                    double totaltax = 0;
                    // Amounts are formatted with two decimals, so 1250.5 is written as 1250.50.
                    s = objmstParty.RateAmount.ToString("f2");
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = objmstParty.SurchargeAmount.ToString("f2");
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = objmstParty.CessAmount.ToString("f2");
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The formatted total is parsed back into a number here so that it can be
                    // tested for being positive.
                    totaltax = Class_Util.ConvertDouble(objmstParty.TotalAmountoftax.ToString());
                    s = objmstParty.TotalAmountoftax.ToString("f2");
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = objmstParty.AmountPaid.ToString("f2");
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    //Added for 27EQ
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str27EQ)
                    {
                        SW.Append(objmstParty.TotalValueofPurchases.ToString("F2") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e); // Total Value of Purchases
                    }
                    SW.Append(objmstParty.AmtOfTax.ToString("f2") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // A date whose formatted text contains Resources.strInvalidDate has that text
                    // replaced by an empty string, which blanks the column.
                    s = objmstParty.DteAmountPaid.ToString("dd/MM/yyyy").Replace(Resources.strInvalidDate, "");
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The deduction date appears only when the total tax is positive. A zero total
                    // leaves the column blank even if a date is stored.
                    if (totaltax > 0)
                        s = objmstParty.Dateonwhichtaxdeducted.ToString("dd/MM/yyyy").Replace(Resources.strInvalidDate, "");
                    else
                        s = "";

                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The deposit date is written only for 24Q; all other forms leave this column
                    // empty.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q)
                    {
                        s = objmstParty.dteofdeposit.ToString("dd/MM/yyyy").Replace(Resources.strInvalidDate, "");
                    }
                    else
                    {
                        s = "";

                    }
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The rate of tax is blank for 24Q and written with two decimals for the other
                    // forms.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q)
                    {
                        s = "";
                    }
                    else
                    {
                        s = objmstParty.RateOfTax.ToString("f2");
                    }
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // For year codes up to 2012, forms other than 24Q write PaidbyBookEntry here.
                    // From 2013 on this column is blank, and the book-entry flag instead drives
                    // the remark column further down. A year code of 2013, for example, takes the
                    // first branch.
                    if (Class_Util.ConvertDouble(yearendcode) > 2012)
                        s = "";
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q)
                        {
                            s = "";
                        }
                        else
                        {
                            s = objmstParty.PaidbyBookEntry;
                        }
                    }
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // For 24Q with a year code of 2009 or earlier, a reason equal to
                    // Resources.str0 after trimming is written as blank. For later years and for
                    // other forms the reason is copied as stored.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q)
                    {
                        if (Class_Util.ConvertDouble(yearendcode) > 2009)
                            s = objmstParty.Reason;
                        else
                        {
                            if (objmstParty.Reason.Trim() == Resources.str0)
                                s = "";
                            else
                                s = objmstParty.Reason;
                        }
                    }
                    else
                    {
                        s = objmstParty.Reason;
                    }
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    s = "";
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // From year code 2013 on, this column carries a form-specific value. For 24Q
                    // it is the challan-number text or the payment-date text, chosen by whether
                    // PaidbyBookEntry trims to Resources.strN. For 26, 27Q and 27EQ it is the
                    // section code mapped from the party's own section text field for that form.
                    if (Class_Util.ConvertDouble(yearendcode) > 2012)
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q)
                        {
                            if (objmstParty.PaidbyBookEntry.Trim() == Resources.strN)
                                s = Resources.strChallanNo;
                            else
                                s = Resources.strdateofpayment;
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str26)
                        {
                            s = Class_Util.GetSectionText(objmstParty.TaxSectionText);
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str27Q)
                        {
                            s = Class_Util.GetSectionText27(objmstParty.TaxSectionText27);
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str27EQ)
                        {
                            s = Class_Util.GetSectionText27EQ(objmstParty.TaxSectionText27EQ);
                        }
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        // The certificate number follows the section column and is copied as
                        // stored.
                        s = objmstParty.CertificateNumber;

                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        // Year codes up to 2012 keep both the section column and the certificate
                        // column blank.
                        s = "";
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }

                    // The tail closes the line. For 24Q, 26 and 27EQ from 2013 on, it writes eight
                    // blank columns, and the last one is followed by a line break.
                    if (Class_Util.ConvertDouble(yearendcode) > 2012)
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str24Q || c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str26 ||
                            c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str27EQ)
                        {
                            s = "";
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == Resources.str27Q)
                        {
                            s = objmstParty.TDSCODE;
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            s = Class_Util.GetRemittanceCode(objmstParty.NatureRemittancecodeText.Trim());
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            s = objmstParty.AckNoForm15CA;
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            s = Class_Util.GetCountryCode(objmstParty.CountryCodeText.Trim());
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            s = "";
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e); 
                            SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                        }
                    }
                    else
                    {
                        // Up to 2012 every form ends with eight blank columns and a line break,
                        // the same column count as the 24Q, 26 and 27EQ branch above.
                        s = "";
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        s = "";

                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        SW.Append(s + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                    }
                }
            }
            // Each matching party contributes one line that ends in Environment.NewLine, so the
            // caller can append the result directly after the challan's own line.
            return SW.ToString();
        }

        #endregion
    }
}

/*
 * Builds the challan and deductee lines of a delimited return text file from the selected parties
 * and challan details. GetFormSetting_Form27EQ walks the selected parties in tax deduction number
 * order and writes one "C" line per challan serial number. Right after each "C" line it appends
 * that challan's deductee lines from GenerateDetailRecord. DeducteeDetails writes one "D" line per
 * selected party whose taxdepno matches a given tax deduction number. Both methods number their
 * lines from the shared counter c55d2e15c59b420199601615a9670e148, so the record numbers run on
 * across challan and deductee lines. Every field is followed by the separator in
 * cb9f6ffe0182e5d28bebc9f407f189a9e, and several fields depend on FormType and the financial year.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using RevisedReturn.BLL;
using System.Text;

namespace RevisedReturn
{
    /// <summary>
    /// Contain the function required to create a Text File
    /// </summary>
    public partial class Class_TextFile
    {
        #region "Deductee and challan records"

        /// <summary>
        /// Creates the Deductee detailed record 
        /// </summary>
        /// <param name="taxDeductNo">The tax Deduction number</param>
        /// <param name="challanSerialNo">The serial number of the challan the deductees belong to</param>
        /// <param name="financialYear">the financial year for which return is prepare</param>
        /// <returns>string of deductee details</returns>
        private string DeducteeDetails(double taxDeductNo, double challanSerialNo, string financialYear)
        {
            // temp is reused for every field; some branches append it without assigning, so they
            // rely on it still being "" from the previous step.
            string temp = "";
            // Local count restarted on every call, so deductees are numbered 1, 2, 3 within the
            // one tax deduction number passed in.
            double deducteeDetails = 0;
            StringBuilder returnString = new StringBuilder();

            //Deductee that belongs to the "Tax Deduction No"
            var Lquery = from p in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where
                             (x => x.IsSelect)
                         where p.taxdepno == taxDeductNo
                         select p;

            // Each matching selected party produces exactly one newline-terminated line; no match
            // gives an empty string.
            foreach (mstParty party in Lquery)
            {
                // For three matching parties this gives 1, 2 and 3, written as field 5 of each
                // line.
                deducteeDetails = deducteeDetails + 1;// deductee reference number
                c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
                // Field 1 is the running line number; each later field is written as its text
                // followed by the separator.
                returnString.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);//1

                temp = "D";//2
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // flRowBatch is the same for every line of the run, and the challan writer puts it
                // in the same position.
                temp = flRowBatch.ToString();//3
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // The challan serial number passed in by the caller ties this deductee line to its
                // "C" line.
                temp = challanSerialNo.ToString();//4
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                returnString.Append(deducteeDetails + cb9f6ffe0182e5d28bebc9f407f189a9e);//5

                temp = "F";// transaction type
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // Status code is left blank when FormType equals the string from
                // c3f845ff5541adc7e53aeec69b39bf406(182) and is taken from the party otherwise.
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                {
                    temp = "";
                }
                else
                {
                    temp = party.StatusCode;
                }
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // PANNo is upper-cased before writing, so "abcde1234f" is written as "ABCDE1234F".
                temp = party.PANNo.ToUpper();
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //PAN Reference Number
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) || c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                {
                    temp = "";
                }
                else
                {
                    // For the other forms, a PAN reference that is null, empty or only spaces
                    // becomes blank; otherwise it is passed through Right with length 10.
                    if (party.PANREFNO == null)
                        temp = "";
                    else if (party.PANREFNO.Trim() == "")
                        temp = "";
                    else
                        temp = Right(party.PANREFNO, 10);
                }

                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = party.pname;
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // The "f" format writes fixed-point text, for example 1500 becomes "1500.00" under
                // a culture with two decimal digits.
                temp = party.RateAmount.ToString("f");
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = party.SurchargeAmount.ToString("f");
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = party.CessAmount.ToString("f");
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //Calculate total tax amount
                double amtOfTax = 0.00;
                // The total is also kept as a number so that the deduction date further down is
                // written only when it is above zero.
                amtOfTax = Class_Util.ConvertDouble(party.TotalAmountoftax.ToString());
                temp = party.TotalAmountoftax.ToString("f");

                // Total tax is written from the party value, not from amtOfTax.
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = party.AmountPaid.ToString("f");
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //TotalValueOfPurchase
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                {
                    temp = party.TotalValueofPurchases.ToString("f");
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                else
                {
                    // For forms other than 27EQ the purchase value field is written empty, since
                    // temp is still "" from two steps above.
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }

                //Amount of tax
                temp = party.AmtOfTax.ToString("f");
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //DateOfAmountPaid
                temp = party.DteAmountPaid.ToString("dd/MMM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Dates use the invariant culture, so 5 January 2013 is always written as
                // "05/Jan/2013", whatever the machine's language.
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //Date On which tax is deducted
                if (amtOfTax > 0)
                {
                    // With a total of 0 the deduction date field is written blank; with 250.00 it
                    // holds the date.
                    temp = party.Dateonwhichtaxdeducted.ToString("dd/MMM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    temp = "";
                }
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //Date of tax deposited
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                {
                    // Deposit date is written only for the form matching key 182; other forms get
                    // a blank field.
                    temp = party.dteofdeposit.ToString("dd/MMM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    temp = "";
                }
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                //Tax rate
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                {
                    temp = "";
                }
                else
                {
                    // Rate of tax is blank for the key 182 form and is written in "f" format for
                    // the others.
                    temp = party.RateOfTax.ToString("f");
                }
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // The year is compared as a number: "2013" gives a blank field, while "2012" falls
                // through to the form check below.
                if (Class_Util.ConvertDouble(financialYear) > 2012)
                    temp = "";
                else
                {
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                    {
                        temp = "";
                    }
                    else
                    {
                        temp = party.PaidbyBookEntry;
                    }
                }
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                {
                    // For the key 182 form in years up to 2009, a Reason of "0" is written blank;
                    // after 2009 Reason is written as it is.
                    if (Class_Util.ConvertDouble(financialYear) > 2009)
                    {
                        temp = party.Reason;
                    }
                    else
                    {
                        if (party.Reason.Trim() == "0")
                            temp = "";
                        else
                            temp = party.Reason;
                    }
                }
                else
                {
                    temp = party.Reason;
                }
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                // The same empty temp is appended twice, giving two consecutive blank fields.
                temp = "";
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                if (Class_Util.ConvertDouble(financialYear) > 2012)
                {
                    // After 2012 two fields follow: a section code chosen by form, then the
                    // certificate number.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                    {
                        // For the key 182 form the section field is one of two strings, chosen by
                        // whether PaidbyBookEntry matches the key 25167 string.
                        if (party.PaidbyBookEntry.Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                        {
                            temp = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                        }
                        else
                        {
                            temp = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                        }
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                    {
                        // For 26Q, 27Q and 27EQ the section text is mapped through the matching
                        // Class_Util helper; a form matching none of them leaves temp at "" from
                        // above.
                        temp = Class_Util.GetSectionText(party.TaxSectionText);
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q")
                    {
                        temp = Class_Util.GetSectionGrid27(party.TaxSectionText27);
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                    {
                        temp = Class_Util.GetSectionGrid27EQ(party.TaxSectionText27EQ);
                    }

                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // The certificate number is written for every form once the year is past 2012.
                    temp = party.CertificateNumber;
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                else
                {
                    // Up to 2012 both the section and certificate fields are written blank, so the
                    // line keeps the same number of fields.
                    temp = "";
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                if (Class_Util.ConvertDouble(financialYear) > 2012)
                {
                    // Every branch below writes eight trailing fields and ends the line, so line
                    // length in fields does not depend on the form.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) || c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q" || c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                    {
                        // For these forms all eight trailing fields are blank, and the last one
                        // carries the line break.
                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);


                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);


                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);


                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);


                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q")
                    {
                        // For 27Q the first four trailing fields hold the TDS code, remittance
                        // code, Form 15CA acknowledgement and country code, followed by four
                        // blanks.
                        temp = party.TDSCODE;
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The remittance and country texts are trimmed before being looked up in
                        // Class_Util.
                        temp = Class_Util.GetRemittanceCode(party.NatureRemittancecodeText.Trim());
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = party.AckNoForm15CA;
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = Class_Util.GetCountryCode(party.CountryCodeText.Trim());
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                    }
                }
                else
                {
                    // Years up to 2012 get the same eight blank trailing fields as the non-27Q
                    // forms.
                    temp = "";
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    temp = "";

                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                }
            }

            // The lines are joined in query order, each ending with Environment.NewLine.
            return returnString.ToString();
        }

        /// <summary>
        /// Creates the challan detailed records, each followed by the records of its deductees
        /// </summary>
        /// <param name="financialYear">the financial year for which return is prepare</param>
        /// <returns>string of challan and deductee details</returns>
        private string GetFormSetting_Form27EQ(string financialYear)
        {
            // Some branches below append temp without setting it first, so its value carries over
            // from the last blank assignment.
            string temp = "";
            // Holds the serial number of the last challan written; it starts at 0, so a challan
            // whose SerialNo is 0 is never written.
            int lastSerialNo = 0;
            StringBuilder returnString = new StringBuilder();

            //Selected parties ordered by their tax deduction number
            var Lquery = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(x => x.taxdepno).Where(x => x.IsSelect);

            // Parties are ordered by taxdepno, so parties that share a number come one after
            // another, and the serial check below writes that challan only once.
            foreach (mstParty party in Lquery)
            {
                //Challans that belong to the party's tax deduction number
                var challans = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(c => c.SerialNo == party.taxdepno);

                foreach (taxDeduction challan in challans)
                {
                    // Example: parties with taxdepno 1, 1 and 2 produce challan lines for 1 and 2
                    // only. Several challans with the same SerialNo also yield a single line.
                    if (challan.SerialNo != lastSerialNo)
                    {
                        // party.taxdepno equals challan.SerialNo because of the filter above, so
                        // either value records what was just written.
                        lastSerialNo = party.taxdepno;
                        // Shares the line counter with DeducteeDetails, so challan and deductee
                        // lines are numbered in one sequence.
                        c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
                        returnString.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "C";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = flRowBatch.ToString();
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = challan.SerialNo.ToString();
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The deductee count comes from fnGetDeducteeCount for this serial number.
                        temp = fnGetDeducteeCount(challan.SerialNo).ToString();
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // Which of the two strings is written depends only on whether TotalTaxAmt
                        // is positive; 0 selects the key 25167 string.
                        if (challan.TotalTaxAmt > 0)
                        {
                            temp = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                        }
                        else
                        {
                            temp = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167);
                        }
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        //Challan number
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                        {
                            // For the key 182 form: zero tax gives a blank; a branch challan
                            // number without branch code gives a blank; both present give
                            // BranchChallanNo. An empty BranchChallanNo leaves temp at "" from
                            // above.
                            if (challan.TotalTaxAmt == 0)
                            {
                                temp = "";
                            }
                            else if (challan.BranchChallanNo.Length > 0 && challan.BranchCode.Trim() == "")
                            {
                                temp = "";
                            }
                            else if (challan.BranchChallanNo.Length > 0 && challan.BranchCode.Trim().Length > 0)
                            {
                                temp = challan.BranchChallanNo;
                            }
                        }
                        else
                        {
                            // Only the first deductor entry is read, so GetDeductordetails must
                            // return at least one.
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                            {
                                if (challan.BranchChallanNo.Length > 0 && challan.BranchCode.Trim() == "")
                                {
                                    temp = "";
                                }
                                else if (challan.BranchChallanNo.Length > 0 && challan.BranchCode.Trim().Length > 0)
                                {
                                    temp = challan.BranchChallanNo;
                                }
                            }
                            else
                            {
                                // For other deductor types a non-empty BranchChallanNo writes
                                // LastVoucherNo instead of the challan number.
                                if (challan.BranchChallanNo.Length > 0)
                                {
                                    temp = challan.LastVoucherNo;
                                }
                                else
                                {
                                    temp = "";
                                }
                            }
                        }
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The class field is set to 1 whenever a challan's BookEntry differs from
                        // the key 25167 string. It is never reset to 0 here, so one such challan
                        // keeps it at 1 for the rest of the run.
                        if (challan.BookEntry != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                        {
                            c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                        }

                        //Voucher number
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                        {
                            // Voucher number for the key 182 form is worked out only when
                            // BookEntry matches the key 189 or key 25167 string; otherwise temp
                            // stays "" from above.
                            if (challan.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189)
                                || challan.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                            {
                                if (challan.BranchChallanNo.Trim().Length > 0)
                                {
                                    temp = "";
                                }
                                else if (challan.BranchCode.Trim().Length > 0)
                                {
                                    temp = challan.LastVoucherNo;
                                }
                                else if (challan.LastVoucherNo.Trim() == "" && challan.BranchCode.Trim() == "")
                                {
                                    temp = "";
                                }
                                else
                                {
                                    temp = "";
                                }
                            }
                        }
                        else
                        {
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                            {
                                if (challan.BranchChallanNo.Trim().Length > 0)
                                {
                                    temp = "";
                                }
                                else if (challan.BranchCode.Trim().Length > 0)
                                {
                                    temp = challan.LastVoucherNo;
                                }
                                else if (challan.LastVoucherNo.Trim() == "" && challan.BranchCode.Trim() == "")
                                {
                                    temp = "";
                                }
                                else
                                {
                                    temp = "";
                                }
                            }
                            else
                            {
                                // For other deductor types LastVoucherNo is written whenever
                                // VoucherNo has non-blank text.
                                if (challan.VoucherNo.Trim().Length > 0)
                                {
                                    temp = challan.LastVoucherNo;
                                }
                                else
                                {
                                    temp = "";
                                }
                            }
                        }
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        //Branch code
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                        {
                            // For the key 182 form the branch code goes through Right with length
                            // 7 whenever it has non-blank text.
                            if (challan.BranchCode.Trim().Length > 0)
                            {
                                temp = Right(challan.BranchCode, 7);
                            }
                            else
                            {
                                temp = "";
                            }
                        }
                        else
                        {
                            // For the other forms the branch code is written only when
                            // LastVoucherNo is also non-blank.
                            if (challan.LastVoucherNo.Trim().Length > 0)
                            {
                                if (challan.BranchCode.Trim().Length > 0)
                                {
                                    temp = Right(challan.BranchCode, 7);
                                }
                                else
                                {
                                    temp = "";
                                }
                            }
                            else
                            {
                                temp = "";
                            }
                        }
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        //Date of payment
                        temp = challan.dateOfPayment.ToString("dd/MMM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        // Payment date uses the same invariant "dd/MMM/yyyy" form as the deductee
                        // dates.
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        //Total tax amount
                        temp = challan.TotalTaxAmt.ToString("f");
                        // The challan total is written in "f" format, for example 12000 becomes
                        // "12000.00".
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        //Book entry
                        if (Class_Util.ConvertDouble(financialYear) > 2009)
                        {
                            // Book entry is written only for years after 2009, so "2009" gives a
                            // blank and "2010" the challan value.
                            temp = challan.BookEntry;
                        }
                        else
                        {
                            temp = "";
                        }
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        temp = "";
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        // The challan line ends here. The deductee lines from GenerateDetailRecord
                        // follow at once, with the challan serial passed as both of its first two
                        // arguments.
                        returnString.Append(temp + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                        //Deductee records of this challan
                        returnString.Append(GenerateDetailRecord(challan.SerialNo, challan.SerialNo, financialYear));
                    }
                }
            }

            // The result holds each written challan line followed by its deductee lines, in
            // taxdepno order.
            return returnString.ToString();
        }

        #endregion
    }
}

/*
 * Builds the deductee detail lines for one challan as a single string, one line for each party
 * that GetParty returns with IsOthersPartyNumber set and a taxdepno equal to the given challan
 * number. Each line is a fixed sequence of fields, and each field is followed by the value in
 * cb9f6ffe0182e5d28bebc9f407f189a9e. Which fields are filled and which are left blank depends on
 * FormType and on the financial year. The instance counter c55d2e15c59b420199601615a9670e148 is
 * not reset here, so line numbers continue across calls on the same object.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using copyfrompc;

namespace RevisedReturn
{
	public partial class Class_TextFile
	{
		/// <summary>
		/// Returns an empty string when no party matches the challan. challanRecordNumber is copied
		/// into every line unchanged, while the per-challan sequence starts again at 1 on each
		/// call.
		/// </summary>
		private string BuildDeducteeRecords(double challanNumber, double challanRecordNumber, string financialYear)
		{
			// Holds the current field's text before it is appended with the trailing separator.
			// Blank fields are written by setting this to "" so the column count stays fixed.
			string field = "";
			// Position of the deductee within this challan only. For example, the third party
			// matching challanNumber gets 3, even if unmatched parties came between them.
			double recordCount = 0;
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			// Every party is visited, and the challan match is tested inside the loop, so the
			// order of lines follows the order GetParty returns.
			foreach (RevisedReturn.BLL.mstParty party in from c in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty()
			         where ((c.IsOthersPartyNumber))
			         select c)
			{
                // taxdepno and challanNumber are both compared as numbers here. A party belonging
                // to another challan adds nothing and does not advance either counter.
                if (party.taxdepno == challanNumber)
                {
                    recordCount += 1;
                    // This counter lives on the instance and is written first, so it runs across
                    // all challans built by the same object, not just this one. Resetting it is
                    // left to the caller.
                    this.c55d2e15c59b420199601615a9670e148 += 1;
                    builder.Append(this.c55d2e15c59b420199601615a9670e148.ToString() + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The literal "A" is always the second field of every deductee line.
                    field = "A";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The third field is the instance value c20af0a7598133280e48e9aedda2647eb. It
                    // is the same on every line.
                    field = this.c20af0a7598133280e48e9aedda2647eb.ToString();
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = challanRecordNumber.ToString();
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // recordCount is appended directly, so it is written as a plain integer. A
                    // value of 2.0 prints as 2.
                    builder.Append(recordCount + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215);
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // For the FormType matching the first comparison, StatusCode is left blank.
                    // For every other form type, the party's StatusCode is written.
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                    {
                        field = "";
                    }
                    else
                    {
                        field = party.StatusCode;
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The PAN is upper-cased before writing. A null PANNo would throw here, since
                    // no null check is made.
                    field = party.PANNo.ToUpper();
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The reference field is blank for two of the form types and when PANREFNO is
                    // null or only whitespace. Otherwise it goes through
                    // c1cd72bad38dc3095b2539a3bd8931619 with 10 as the second argument.
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) || this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                    {
                        field = "";
                    }
                    else if (party.PANREFNO == null)
                    {
                        field = "";
                    }
                    else if (party.PANREFNO.Trim() == "")
                    {
                        field = "";
                    }
                    else
                    {
                        field = this.c1cd72bad38dc3095b2539a3bd8931619(party.PANREFNO, 10);
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = party.pname;
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // totalTax is used only to decide, further down, whether the deduction date is
                    // written. It is not output itself.
                    double totalTax;
                    // All the amounts use the same format string from A, so they line up in one
                    // numeric style.
                    field = party.RateAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = party.SurchargeAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = party.CessAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    totalTax = 0;
                    // The tax total is turned into text and parsed back through
                    // Class_Util.ConvertDouble, so totalTax holds whatever that parser returns for
                    // the formatted value.
                    totalTax = Class_Util.ConvertDouble(party.TotalAmountoftax.ToString());
                    field = party.TotalAmountoftax.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = party.AmountPaid.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Both branches append exactly one field, which keeps the columns aligned. The
                    // purchases value is written only for the FormType in this comparison, and a
                    // blank is written otherwise.
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                    {
                        field = party.TotalValueofPurchases.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    field = party.AmtOfTax.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The date is formatted and then one substring is removed with Replace. The
                    // result depends on both format values from A.
                    field = party.DteAmountPaid.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The deduction date is written only when the parsed total tax is above zero.
                    // A zero or negative total gives a blank field.
                    if (totalTax > 0)
                    {
                        field = party.Dateonwhichtaxdeducted.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                    }
                    else
                    {
                        field = "";
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The deposit date is filled only for the FormType in this comparison. The
                    // rate of tax just below takes the opposite rule and is blank for that same
                    // form type.
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                    {
                        field = party.dteofdeposit.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                    }
                    else
                    {
                        field = "";
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                    {
                        field = "";
                    }
                    else
                    {
                        field = party.RateOfTax.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35618));
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The year is compared as a number. For example, "2013" is greater than 2012,
                    // so this field is blank. For "2012" or earlier, PaidbyBookEntry is written
                    // unless FormType matches the first comparison.
                    if (Class_Util.ConvertDouble(financialYear) > 2012)
                    {
                        field = "";
                    }
                    else
                    {
                        if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                        {
                            field = "";
                        }
                        else
                        {
                            field = party.PaidbyBookEntry;
                        }
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // For the FormType in this comparison, a year above 2009 writes Reason as is.
                    // For example, "2009" with a Reason of "NOT" (after trimming) writes a blank,
                    // and any other Reason is written. Other form types always write Reason.
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                    {
                        if (Class_Util.ConvertDouble(financialYear) > 2009)
                        {
                            field = party.Reason;
                        }
                        else
                        {
                            if (party.Reason.Trim() == "NOT")
                            {
                                field = "";
                            }
                            else
                            {
                                field = party.Reason;
                            }
                        }
                    }
                    else
                    {
                        field = party.Reason;
                    }
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Two blank fields follow Reason, both using the same empty field.
                    field = "";
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // After 2012, a section code and CertificateNumber are written. Before that,
                    // two blanks are written in their place, so the column count matches either
                    // way.
                    if (Class_Util.ConvertDouble(financialYear) > 2012)
                    {
                        // For the first FormType, the section code is one of two fixed values,
                        // chosen by comparing the trimmed PaidbyBookEntry. The other three form
                        // types each map their own section text through their own Class_Util
                        // lookup.
                        if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                        {
                            if (party.PaidbyBookEntry.Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                            {
                                field = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                            }
                            else
                            {
                                field = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                            }
                        }
                        else if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                        {
                            field = Class_Util.GetSectionText(party.TaxSectionText);
                        }
                        else if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                        {
                            field = Class_Util.GetSectionText27(party.TaxSectionText27);
                        }
                        else if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                        {
                            field = Class_Util.GetSectionText27EQ(party.TaxSectionText27EQ);
                        }
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        field = party.CertificateNumber;
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        field = "";
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    // The last group of fields ends the line with Environment.NewLine. Years up to
                    // 2012 and three of the form types get eight blank fields. One form type
                    // instead writes its TDS code, remittance code, acknowledgement number and
                    // country code, followed by four blanks.
                    if (Class_Util.ConvertDouble(financialYear) > 2012)
                    {
                        if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) || this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650) || this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                        {
                            field = "";
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                        }
                        else if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                        {
                            field = party.TDSCODE;
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // The remittance and country texts are trimmed before their Class_Util
                            // lookups, so padding with spaces does not change the code returned.
                            field = Class_Util.GetRemittanceCode(party.NatureRemittancecodeText.Trim());
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            field = party.AckNoForm15CA;
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            field = Class_Util.GetCountryCode(party.CountryCodeText.Trim());
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            field = "";
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                            builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                        }
                    }
                    else
                    {
                        field = "";
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                        builder.Append(field + this.cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                    }
                }
                }
			// The lines are returned in the order built, each ending in Environment.NewLine from
			// the last field group.
			return builder.ToString();
		}
	}
}

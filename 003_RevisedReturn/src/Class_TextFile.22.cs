/*
 * Builds delimited text rows, one for each active party whose taxdepno equals the given code.
 * GetExcelText reads every party from db, keeps those with IsActive == 1, and writes each match as
 * fields separated by lineDelimiter into a StringBuilder. Which value goes into each column
 * depends on the party's IsAddNew, IsUpdate and IsDelete flags, on the form type in d.FormType,
 * and on whether the financial year is above 2009 or above 2012. The method advances the rowCount
 * field and reads CountRow, so row numbers carry on from whatever value earlier calls left behind.
 */
using DALC;
using RevisedReturn;
using RevisedReturn.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebControl;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Columns that do not apply are written as blanks so positions stay aligned across
        /// branches. The first 32 fields are always written, the year-2012 block adds 2 and the
        /// closing block adds 13. A row that reaches the newline therefore has 47 fields, and each
        /// of them, the last included, is followed by lineDelimiter.
        /// </summary>
        private string GetExcelText(int chCode, string fyear)
        {
            // str is reused as scratch for every column and is reassigned before each append, so a
            // value from one column does not leak into the next.
            string str = "";
            System.Text.StringBuilder strexcel = new System.Text.StringBuilder();
            var listdata = db.GetParty();
            // Only parties with IsActive == 1 are kept here, and the taxdepno match is checked
            // inside the loop. Inactive parties, and parties with another code, produce no output
            // and do not advance rowCount.
            IEnumerable<mstParty> result =
                from r in listdata
                where r.IsActive == 1
                select r;


            foreach (var cur in result)
            {
                if (cur.taxdepno == chCode)
                {
                    // rowCount is a field and is not reset in this method. If it is 5 on entry and
                    // two parties match, the rows are numbered 6 and 7.
                    rowCount = rowCount + 1;
                    strexcel.Append(rowCount.ToString() + lineDelimiter);
                    str = MyThaiStr(35613);
                    strexcel.Append(str + lineDelimiter);
                    str = CountRow.ToString();
                    strexcel.Append(str + lineDelimiter);
                    str = chCode.ToString() + lineDelimiter;
                    strexcel.Append(str);
                    // A new party gets its serial number from GetIsAddNewSrNo using its taxdepno,
                    // which equals chCode at this point. Existing parties write their stored SrNo.
                    if (cur.IsAddNew == 1)
                        str = GetIsAddNewSrNo(cur.taxdepno).ToString();
                    else
                        str = cur.SrNo.ToString();
                    strexcel.Append(str + lineDelimiter);
                    // The checks run in the order update, then delete, then add. A party flagged
                    // both updated and deleted is written as an update. If no flag is set, the
                    // field is left blank.
                    if (cur.IsUpdate == 1)
                        str = MyThaiStr(67110);
                    else if (cur.IsDelete == 1)
                        str = MyThaiStr(4167);
                    else if (cur.IsAddNew == 1)
                        str = MyThaiStr(4161);
                    else
                        str = "";
                    strexcel.Append(str + lineDelimiter);
                    // str is cleared first, so the paths below that assign nothing leave this
                    // column blank.
                    str = "";
                    // This column is filled only for form type MyThaiStr(182). For years after
                    // 2009 it is filled for any party. For earlier years it is filled only for
                    // added or updated parties.
                    if (d.FormType == MyThaiStr(182))
                    {
                        // fyear arrives as a string and is compared as a number. "2010" passes the
                        // check, while "2009" falls through to the older rules.
                        if (Class_Util.ConvertDouble(fyear) > 2009)
                        {
                            if (cur.PANNo == MyThaiStr(63948) || cur.PANNo == MyThaiStr(63948) || cur.PANNo == MyThaiStr(63948))
                                str = getchrt(cur.PANREFNO, 9);
                            else
                            {
                                // When PANNo is not the marker value, PANREFNO is written only if
                                // it has 1 to 9 characters. A 5-character reference goes through
                                // getchrt, and a 10-character or empty one leaves the column
                                // blank.
                                if (cur.PANREFNO.Length > 0 && cur.PANREFNO.Length < 10)
                                    str = getchrt(cur.PANREFNO, 9);
                                else
                                    str = "";
                            }
                        }
                        else
                        {
                            if (cur.IsAddNew == 1 || cur.IsUpdate == 1)
                            {
                                if (cur.PANNo == MyThaiStr(63948) || cur.PANNo == MyThaiStr(63948) || cur.PANNo == MyThaiStr(63948))
                                    str = getchrt(cur.PANREFNO, 9);
                                else
                                {
                                    if (cur.PANREFNO.Length > 0 && cur.PANREFNO.Length < 10)
                                        str = getchrt(cur.PANREFNO, 9);
                                    else
                                        str = "";
                                }
                            }
                        }
                    }
                    else
                        str = "";
                    strexcel.Append(str + lineDelimiter);
                    // Deleted parties leave the deductee code blank. New parties write StatusCode,
                    // except for form type MyThaiStr(182), where the column is blank. All other
                    // parties write DeducteeCode.
                    if (cur.IsDelete == 1)
                        str = "";
                    else if (cur.IsAddNew == 1)
                    {
                        if (d.FormType == MyThaiStr(182))
                            str = "";
                        else
                            str = cur.StatusCode;
                    }
                    else
                        str = cur.DeducteeCode;
                    strexcel.Append(str + lineDelimiter);
                    // This column stays blank for new parties and holds PANNo for all others. The
                    // next column holds PANNo for every party.
                    if (cur.IsAddNew == 1)
                        str = "";
                    else
                    {
                        string strtemppan = cur.PANNo as string;
                        if (validatePAN(strtemppan))
                            str = cur.PANNo;
                        else
                            str = cur.PANNo;
                    }
                    strexcel.Append(str + lineDelimiter);
                    if (cur.IsAddNew == 1)
                        str = cur.PANNo;
                    else
                        str = cur.PANNo;
                    strexcel.Append(str + lineDelimiter);
                    // The earlier reference number is blank for form type MyThaiStr(182) and for
                    // new parties. Otherwise it comes from LstPartyEmpPANRefNo, which must be
                    // non-null and hold more than whitespace, and is passed through getchrt with
                    // 10.
                    if (d.FormType == MyThaiStr(182))
                        str = "";
                    else
                    {
                        if (cur.IsAddNew == 1)
                            str = "";
                        else
                        {
                            if ((cur.LstPartyEmpPANRefNo as string) == null)
                                str = "";
                            else if ((cur.LstPartyEmpPANRefNo as string) != null)
                            {
                                if ((cur.LstPartyEmpPANRefNo as string).Trim() == "")
                                    str = "";
                                else
                                    str = getchrt(cur.LstPartyEmpPANRefNo as string, 10);
                            }
                        }
                    }
                    strexcel.Append(str + lineDelimiter);
                    // For years after 2009, added and updated parties write their current
                    // PANREFNO. Deleted parties write LstPartyEmpPANRefNo. Unchanged parties write
                    // PANREFNO only if LstPartyEmpPANRefNo holds more than whitespace. For earlier
                    // years, only deleted parties fill this column.
                    if (Class_Util.ConvertDouble(fyear) > 2009)
                    {
                        if (cur.IsAddNew == 1 || cur.IsUpdate == 1)
                            str = getchrt(cur.PANREFNO, 10);
                        else
                        {
                            if (cur.IsDelete == 1)
                            {
                                // Unlike the column above, LstPartyEmpPANRefNo is read here
                                // without a null check, so these paths need it to be non-null.
                                if (cur.LstPartyEmpPANRefNo.Length > 0)
                                    str = getchrt(cur.LstPartyEmpPANRefNo, 10);
                                else
                                    str = "";
                            }
                            else
                            {
                                if ((cur.LstPartyEmpPANRefNo.Trim().Length > 0))
                                    str = getchrt(cur.PANREFNO, 10);
                                else
                                    str = "";
                            }
                        }
                    }
                    else
                    {
                        if (cur.IsDelete == 1)
                        {
                            if (cur.LstPartyEmpPANRefNo.Length > 0)
                                str = getchrt(cur.LstPartyEmpPANRefNo, 10);
                            else
                                str = "";
                        }
                        else
                            str = "";
                    }
                    strexcel.Append(str + lineDelimiter);
                    // Deleted parties get a blank name. Every other party's pname has each
                    // occurrence of the MyThaiStr(44035) text removed.
                    if (cur.IsDelete == 1)
                        str = "";
                    else
                        str = cur.pname.Replace(MyThaiStr(44035), "");
                    strexcel.Append(str + lineDelimiter);
                    // All amount columns use the same format string, MyThaiStr(35604), so they
                    // share one numeric layout.
                    str = cur.RateAmount.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    str = cur.SurchargeAmount.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    str = cur.CessAmount.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    str = cur.TotalAmountoftax.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    // New parties have no earlier figures, so the last-paid amount and, further
                    // on, the last total tax are written blank.
                    if (cur.IsAddNew == 1)
                        str = "";
                    else
                        str = cur.LastAmountPaid.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    str = cur.AmountPaid.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    if (cur.IsAddNew == 1)
                        str = "";
                    else
                        str = cur.LastTotalAmountoftax.ToString(MyThaiStr(35604));
                    strexcel.Append(str + lineDelimiter);
                    // The purchase value column is filled only for form type MyThaiStr(34664).
                    if (d.FormType == MyThaiStr(34664))
                        str = cur.TotalValueofPurchases.ToString(MyThaiStr(35604));
                    else
                        str = "";
                    strexcel.Append(str + lineDelimiter);
                    // Both branches write exactly three columns to keep positions fixed. Deleted
                    // parties get three blanks. Other parties get the tax amount, the payment
                    // date, and then the deduction date, which is written only when
                    // TotalAmountoftax is above zero and is blank otherwise.
                    if (cur.IsDelete == 1)
                    {
                        str = "";
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                    }
                    else
                    {
                        str = cur.AmtOfTax.ToString(MyThaiStr(35604));
                        strexcel.Append(str + lineDelimiter);
                        // Dates are formatted with MyThaiStr(3282), and then every occurrence of
                        // the MyThaiStr(34778) text is removed from the result.
                        str = cur.DteAmountPaid.ToString(MyThaiStr(3282)).Replace(MyThaiStr(34778), "");
                        strexcel.Append(str + lineDelimiter);
                        if (cur.TotalAmountoftax > 0)
                        {
                            str = cur.Dateonwhichtaxdeducted.ToString(MyThaiStr(3282)).Replace(MyThaiStr(34778), "");
                            strexcel.Append(str + lineDelimiter);
                        }
                        else
                        {
                            str = "";
                            strexcel.Append(str + lineDelimiter);
                        }
                    }
                    // The deposit date is written only for form type MyThaiStr(182) and only for
                    // parties that are not deleted.
                    if (d.FormType == MyThaiStr(182))
                    {
                        if (cur.IsDelete == 1)
                            str = "";
                        else
                            str = cur.dteofdeposit.ToString(MyThaiStr(3282)).Replace(MyThaiStr(34778), "");
                    }
                    else
                        str = "";
                    strexcel.Append(str + lineDelimiter);
                    // The rate of tax covers the other form types and uses its own format string,
                    // MyThaiStr(35618).
                    if (d.FormType == MyThaiStr(182))
                        str = "";
                    else
                    {
                        if (cur.IsDelete == 1)
                            str = "";
                        else
                            str = cur.RateOfTax.ToString(MyThaiStr(35618));
                    }
                    strexcel.Append(str + lineDelimiter);
                    str = "";
                    strexcel.Append(str + lineDelimiter);
                    // The book-entry value is written only for years up to 2012, for parties that
                    // are not deleted, and for form types other than MyThaiStr(182). With fyear
                    // "2012" it is written, and with "2013" it is blank.
                    if (Class_Util.ConvertDouble(fyear) > 2012)
                        str = "";
                    else
                    {
                        if (cur.IsDelete == 1)
                            str = "";
                        else
                        {
                            if (d.FormType == MyThaiStr(182))
                                str = "";
                            else
                                str = cur.PaidbyBookEntry.ToString();
                        }
                    }
                    strexcel.Append(str + lineDelimiter);
                    str = "";
                    strexcel.Append(str + lineDelimiter);
                    // For deleted parties, the reason is blanked when its trimmed, upper-cased
                    // text equals one of three MyThaiStr values. Otherwise the untrimmed Reason is
                    // written as stored.
                    if (cur.IsDelete == 1)
                    {
                        if (cur.Reason.Trim().ToUpper() == MyThaiStr(4161) || cur.Reason.Trim().ToUpper() == MyThaiStr(4197) || cur.Reason.Trim().ToUpper() == MyThaiStr(25167))
                            str = "";
                        else
                            str = cur.Reason;
                    }
                    else
                        str = cur.Reason;
                    strexcel.Append(str + lineDelimiter);
                    str = "";
                    strexcel.Append(str + lineDelimiter);
                    strexcel.Append(str + lineDelimiter);
                    // Years after 2012 write two columns for parties that are not deleted: a code
                    // chosen by form type, then CertificateNumber. If the form type matches none
                    // of the four, str still holds the empty string set just above, so the first
                    // column is blank.
                    if (Class_Util.ConvertDouble(fyear) > 2012)
                    {
                        if (cur.IsDelete == 1)
                        {
                            str = "";
                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);
                        }
                        else
                        {
                            if (d.FormType == MyThaiStr(182))
                            {
                                // For form type MyThaiStr(182), the code depends only on whether
                                // the trimmed PaidbyBookEntry equals MyThaiStr(25167).
                                if (cur.PaidbyBookEntry.Trim() == MyThaiStr(25167))
                                    str = MyThaiStr(51830);
                                else
                                    str = MyThaiStr(51950);
                            }
                            else if (d.FormType == MyThaiStr(34650))
                                str = Class_Util.GetSectionText(cur.TaxSectionText.Trim());
                            else if (d.FormType == MyThaiStr(34657))
                                str = Class_Util.GetSectionText27(cur.TaxSectionText27.Trim());
                            else if (d.FormType == MyThaiStr(34664))
                                str = Class_Util.GetSectionText27EQ(cur.TaxSectionText27EQ.Trim());
                            strexcel.Append(str + lineDelimiter);
                            str = cur.CertificateNumber;
                            strexcel.Append(str + lineDelimiter);
                        }
                    }
                    else
                    {
                        str = "";
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                    }
                    // The closing block writes 13 more columns and then the newline. Form type
                    // MyThaiStr(34657) fills the first four with TDSCODE, the remittance code, the
                    // Form 15CA acknowledgement number and the country code, followed by nine
                    // blanks. Deleted parties, other form types and years up to 2012 write 13
                    // blanks.
                    if (Class_Util.ConvertDouble(fyear) > 2012)
                    {
                        if (cur.IsDelete == 1)
                        {
                            str = "";

                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);

                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);

                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);

                            strexcel.Append(str + lineDelimiter);
                            strexcel.Append(str + lineDelimiter);

                            // The newline comes after the final delimiter, so every finished row
                            // ends with a trailing lineDelimiter.
                            strexcel.Append(str + lineDelimiter + System.Environment.NewLine);


                        }
                        else
                        {
                            if (d.FormType == MyThaiStr(182) || d.FormType == MyThaiStr(34650) || d.FormType == MyThaiStr(34664))
                            {
                                str = "";
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                str = "";
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter + System.Environment.NewLine);
                            }
                            else if (d.FormType == MyThaiStr(34657))
                            {
                                str = cur.TDSCODE;
                                strexcel.Append(str + lineDelimiter);

                                // The remittance and country columns write codes that Class_Util
                                // looks up from the trimmed text fields, not the text itself.
                                str = Class_Util.GetRemittanceCode(cur.NatureRemittancecodeText.Trim());
                                strexcel.Append(str + lineDelimiter);
                                str = cur.AckNoForm15CA;
                                strexcel.Append(str + lineDelimiter);
                                str = Class_Util.GetCountryCode(cur.CountryCodeText.Trim());
                                strexcel.Append(str + lineDelimiter);
                                str = "";
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter);
                                strexcel.Append(str + lineDelimiter + System.Environment.NewLine);
                            }


                        }


                    }
                    else
                    {
                        str = "";
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        str = "";
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter);
                        strexcel.Append(str + lineDelimiter + System.Environment.NewLine);
                    }

                }
            }
            // All rows are returned as one string. If no active party matches chCode, the result
            // is empty and rowCount is unchanged.
            return strexcel.ToString();
        }

    }
}

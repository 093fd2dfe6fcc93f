/*
 * Builds a delimited text block with one line per party record that is not flagged as deleted and
 * whose taxdepno equals the given DedID. GenerateTextFile pulls all parties from objParty and
 * walks the matching ones in the order returned. For each party it appends a fixed sequence of 47
 * fields, each followed by CONSEPARETOR, and ends the line with Environment.NewLine. Which value
 * goes into a field depends on the row's IsAddNew, IsUpdate and IsDelete flags, on
 * objData.FormType (24Q, 26Q, 27Q or 27EQ), and on the numeric value of _calenderrev. The method
 * reads and changes shared class state: the running counter countnumber, plus planID, objData and
 * objParty.
 */
using RevisedReturn.BLL;
using System;
using System.Linq;
using System.Text;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        private String GenerateTextFile(int DedID, String _calenderrev)
        {
            // strText is one scratch value reused for every field. Some appends write whatever it
            // was last set to, such as the blank section field after STAXONEMI, so setting it
            // before an append changes what later appends write.
            String strText = "";

            // One builder collects every row; its contents are returned in one piece at the end.
            StringBuilder strBuilder = new StringBuilder();
            // All parties are fetched, and rows with IsDelete equal to 1 are dropped before the
            // loop. Only the remaining rows for this DedID produce output.
            var lstmstparty = objParty.GetParty();
            var lstParty = lstmstparty.Where(x => x.IsDelete != 1);
            foreach (var itempar in lstParty)
            {
                
                    if (itempar.taxdepno == DedID)
                    {
                        // countnumber is a class field and is not reset here, so the serial number
                        // keeps counting from the value it held before this call. Calling the
                        // method twice without resetting it numbers the second run from where the
                        // first stopped.
                        countnumber = countnumber + 1;



                        // SR NO
                        strBuilder.Append(countnumber.ToString() + CONSEPARETOR);

                        // Transaction Unique Code
                        strText = "202200000000000000000000000000XXXXX0000X00";
                        // The same fixed literal is written unchanged as the second field of every
                        // row.
                        strBuilder.Append(strText + CONSEPARETOR);


                        // DEDUCTOR Plan Id
                        strText = planID.ToString();
                        // planID comes from class state and is the same for every row, while the
                        // next field repeats the DedID this call filters on.
                        strBuilder.Append(strText + CONSEPARETOR);

                        // DEDUCTEE Plan id
                        strText = DedID.ToString();
                        strBuilder.Append(strText + CONSEPARETOR);

                        // sr no
                        if (itempar.IsAddNew == 1)
                        {
                            // New rows get a fresh serial from GetNextSrNo for their taxdepno;
                            // existing rows reuse their stored SrNo.
                            strText = GetNextSrNo(itempar.taxdepno).ToString();
                        }
                        else
                        {
                            strText = itempar.SrNo.ToString();
                        }

                        strBuilder.Append(strText + CONSEPARETOR);

                        // Action
                        if (itempar.IsUpdate == 1)
                        {
                            // IsUpdate is tested before IsAddNew, so a row flagged as both update
                            // and add is written with the action "Normal".
                            strText = "Normal";
                        }
                        else if (itempar.IsDelete == 1)
                        {
                            strText = "Delete";
                        }
                        else if (itempar.IsAddNew == 1)
                        {
                            strText = "Add";
                        }
                        strBuilder.Append(strText + CONSEPARETOR);

                        // PAN REFERENCE No
                        strText = "";
                        // The PAN reference field is filled only for form 24Q; every other form
                        // type writes a blank here.
                        if (objData.FormType == "24Q")
                        {
                            // When _calenderrev converts to a number above 2009, the reference is
                            // written for the listed PAN value or for a non-empty PANREFNO. At or
                            // below that value it is written only for added or updated rows.
                            if (Class_Util.ConvertDouble(_calenderrev) > 2009)
                            {
                                if (itempar.PANNo == "AAAAA9999A" || itempar.PANNo == "AAAAA9999A" || itempar.PANNo == "AAAAA9999A")
                                {
                                    strText = PadLeftMax(itempar.PANREFNO, 10);
                                }
                                else
                                {
                                    if (itempar.PANREFNO.Length > 0)
                                    {
                                        strText = PadLeftMax(itempar.PANREFNO, 10);
                                    }
                                }
                            }
                            else
                            {
                                if (itempar.IsAddNew == 1 || itempar.IsUpdate == 1)
                                {
                                    strText = PadLeftMax(itempar.PANREFNO, 10);
                                }
                            }
                        }
                        else
                        {
                            strText = "";
                        }
                           
                       
                        strBuilder.Append(strText + CONSEPARETOR);

                        // Deducted Code
                        if (itempar.IsDelete == 1)
                        {
                            strText = "";
                        }
                        else if (itempar.IsAddNew == 1)
                        {
                            // For added rows, 24Q leaves the deducted code blank and other forms
                            // use StatusCode. Rows that are neither deleted nor added use
                            // DeducteeCode.
                            if (objData.FormType == "24Q")
                            {
                                strText = "";
                            }
                            else
                            {
                                strText = itempar.StatusCode;
                            }

                        }
                        else
                        {
                            strText = itempar.DeducteeCode;
                        }
                        strBuilder.Append(strText + CONSEPARETOR);

                        // PATNREFTNO

                        if (itempar.IsAddNew == 1)
                        {
                            // Added rows leave this PAN column blank; all other rows carry PANNo.
                            strText = "";
                        }
                        else
                        {
                            if (TestChar(itempar.PANNo))
                            {
                                strText = itempar.PANNo;
                            }
                            else
                            {
                                strText = itempar.PANNo;
                            }
                        }
                        strBuilder.Append(strText + CONSEPARETOR);

                        //PANR
                        if (itempar.IsAddNew == 1)
                        {
                            // Both branches write PANNo, so this column is PANNo for every row.
                            strText = itempar.PANNo;
                        }
                        else
                        {
                            strText = itempar.PANNo;
                        }
                        strBuilder.Append(strText + CONSEPARETOR);

                        //LMPRSP
                        if (objData.FormType == "24Q")
                        {
                            strText = "";
                        }
                        else
                        {
                            // FOR ADD
                            if (itempar.IsAddNew == 1)
                            {
                                strText = "";
                            }
                            else
                            {
                                // FOR UPDATE OR DELETE
                                // Null Check
                                if (itempar.LstPartyEmpPANRefNo == null)
                                {
                                    strText = "";
                                }
                                else if (itempar.LstPartyEmpPANRefNo != null)
                                {
                                    // Empty Check
                                    if (itempar.LstPartyEmpPANRefNo.Trim() == "")
                                    {
                                        strText = "";
                                    }
                                    else
                                    {
                                        strText = PadLeftMax(itempar.LstPartyEmpPANRefNo, 10);
                                    }
                                }
                            }



                        }


                        strBuilder.Append(strText + CONSEPARETOR);


                        // PANREFNO
                        if (itempar.IsAddNew == 1 || itempar.IsUpdate == 1)
                        {
                            if (itempar.PANREFNO == null)
                            {
                                strText = "";
                            } else if (itempar.PANREFNO != null)
                            {
                                // Empty Check
                                if (itempar.PANREFNO.Trim() == "")
                                {
                                    strText = "";
                                }
                                else
                                {
                                    strText = PadLeftMax(itempar.PANREFNO, 10);
                                }
                            }
                        }
                        else if (itempar.IsDelete == 1)
                        {
                            // Modified After Text File Upload
                            strText = PadLeftMax(itempar.LstPartyEmpPANRefNo, 10);
                        }
                        else
                        {
                            // AS IT IS - Present Task
                            if (itempar.LstPartyEmpPANRefNo.Trim().Length > 0)
                                strText = PadLeftMax(itempar.PANREFNO, 10);
                            else
                                strText = "";
                        }

                        strBuilder.Append(strText + CONSEPARETOR);

                        // NAME
                        if (itempar.IsDelete == 1)
                        {
                            strText = "";
                        }
                        else
                        {
                            // Every double-quote character is stripped from the party name before
                            // it is written.
                            strText = itempar.pname.Replace(@"""", "");
                        }
                        strBuilder.Append(strText + CONSEPARETOR);

                        // Percentage
                        strText = itempar.RateAmount.ToString("#.##");
                        strBuilder.Append(strText + CONSEPARETOR);

                        // SURCHARGE
                        strText = itempar.SurchargeAmount.ToString("#.##");
                        strBuilder.Append(strText + CONSEPARETOR);

                        // CESS
                        strText = itempar.CessAmount.ToString("#.##");
                        strBuilder.Append(strText + CONSEPARETOR);

                        // TOTAL AMOUNT
                        strText = itempar.TotalAmountoftax.ToString("#.##");
                        strBuilder.Append(strText + CONSEPARETOR);

                        // Last Paid Amount
                        if (itempar.IsAddNew == 1)
                        {
                            strText = "";
                        }
                        else
                        {
                            strText = itempar.LastAmountPaid.ToString("#.##");
                        }
                        strBuilder.Append(strText + CONSEPARETOR);
                       

                        //AMOUNT PAID
                        strText = itempar.AmountPaid.ToString("#.##");
                        strBuilder.Append(strText + CONSEPARETOR);

                        // LAST TOTAL AMOUNT
                        if (itempar.IsAddNew == 1)
                        {
                            strText = "";
                        }
                        else
                        {
                            strText = itempar.LastTotalAmountoftax.ToString("#.##");
                        }
                        strBuilder.Append(strText + CONSEPARETOR);

                        // TOTAL VALUE OF PURCHASE
                        if (objData.FormType == "27EQ")
                        {
                            strText = itempar.TotalValueofPurchases.ToString("#.##");
                        }
                        else
                        {
                            strText = "";
                        }

                        strBuilder.Append(strText + CONSEPARETOR);

                   
                        // This block always writes exactly three fields (amount, paid date and
                        // cheque date), so the column count is the same whichever branch runs.
                        if (itempar.IsDelete == 1)
                        {  
                            strText = "";

                            // Amount
                            strBuilder.Append(strText + CONSEPARETOR);
                            // PaidDate
                            strBuilder.Append(strText + CONSEPARETOR);
                            // Chq Date
                            strBuilder.Append(strText + CONSEPARETOR);
                        }
                        else
                        {

                            // AMOUNT
                            strText = itempar.AmtOfTax.ToString("#.##");
                            strBuilder.Append(strText + CONSEPARETOR);


                            //PAID DATE
                            strText = itempar.DteAmountPaid.ToString("dd-MMM-yyyy").Replace("-", "");
                            strBuilder.Append(strText + CONSEPARETOR);

                            // DTEOFDEPOSITCHEQUE
                            if (itempar.TotalAmountoftax > 0)
                            {
                                strText = itempar.Dateonwhichtaxdeducted.ToString("dd-MMM-yyyy").Replace("-", "");
                                strBuilder.Append(strText + CONSEPARETOR);
                            }
                            else
                            {
                                strText = "";
                                strBuilder.Append(strText + CONSEPARETOR);
                            }
                        }

                        
                        // DTEOFDEPOSIT
                        if (objData.FormType == "24Q")
                        {
                            if (itempar.IsDelete == 1)
                            {
                                strText = "";
                            }
                            else
                            {
                                strText = itempar.dteofdeposit.ToString("dd-MMM-yyyy").Replace("-", "");
                            }
                        }
                        else
                            strText = "";

                        strBuilder.Append(strText + CONSEPARETOR);

                        // RATE OF TAX
                        if (objData.FormType == "24Q")
                            strText = "";
                        else
                        {
                            if (itempar.IsDelete == 1)
                            {
                                strText = "";
                            }
                            else
                            {
                                // The "P" format multiplies by 100 and adds the culture's percent
                                // sign with two decimals, so a RateOfTax of 0.1 is written as
                                // 10.00 with a percent sign. Form 24Q leaves this field blank.
                                strText = itempar.RateOfTax.ToString("P");
                            }
                        }

                        strBuilder.Append(strText + CONSEPARETOR);

                        // TDS PAIDOPTION
                        strText = "";
                        strBuilder.Append(strText + CONSEPARETOR);

                        // BE
                        if (Class_Util.ConvertDouble(_calenderrev) > 2012)
                        {
                            strText = "";
                        }
                        else
                        {
                            if (itempar.IsDelete == 1)
                            {
                                strText = "";
                            }
                            else
                            {
                                // Hard Coding for Form 24Q - @03-May-2014
                                if (objData.FormType == "24Q")
                                {
                                    strText = "";
                                }
                                else
                                {
                                    strText = itempar.PaidbyBookEntry.ToString();
                                }
                            }
                        }
                           

                        strBuilder.Append(strText + CONSEPARETOR);


                        // DTEREMITTANCE
                        strText = "";
                        strBuilder.Append(strText + CONSEPARETOR);

                        // REMARKS
                        if (itempar.IsDelete == 1)
                        {
                            if (itempar.Reason.Trim().ToUpper() == "Add" || itempar.Reason.Trim().ToUpper() == "UPDATE" || itempar.Reason.Trim().ToUpper() == "No")
                            {
                                strText = "";
                            }
                            else
                                strText = itempar.Reason;
                        }
                        else

                            strText = itempar.Reason;

                        strBuilder.Append(strText + CONSEPARETOR);

                   
                        //STAXONEMI
                        strText = "";
                        strBuilder.Append(strText + CONSEPARETOR);
                       


                        // SECTIONCD
                        strBuilder.Append(strText + CONSEPARETOR);

                        // Above 2012 the section code is looked up per form type from the trimmed
                        // section text. At or below that value both fields are written blank, so
                        // the column count stays the same either way.
                        if (Class_Util.ConvertDouble(_calenderrev) > 2012)
                        {
                            if (itempar.IsDelete == 1)
                            {
                                strText = "";
                                strBuilder.Append(strText + CONSEPARETOR);

                                // Certificate Number
                                strBuilder.Append(strText + CONSEPARETOR);
                            }
                            else
                            {
                                if (objData.FormType == "24Q")
                                {
                                    // For 24Q the section column is one of two fixed codes, chosen
                                    // by whether the trimmed PaidbyBookEntry equals "No".
                                    if (itempar.PaidbyBookEntry.Trim() == "No")
                                    {
                                        strText = "C192102184";
                                    }
                                    else
                                    {
                                        strText = "C192102185";
                                    }
                                }
                                else if (objData.FormType == "26Q")
                                {
                                    // 26Q, 27Q and 27EQ each read a different section-text
                                    // property and pass it to their own Class_Util lookup. Any
                                    // other form type leaves the blank set before the previous
                                    // append.
                                    strText = Class_Util.GetSectionText(itempar.TaxSectionText.Trim());
                                }
                                else if (objData.FormType == "27Q")
                                {
                                    strText = Class_Util.GetSectionText27(itempar.TaxSectionText27.Trim());
                                }
                                else if (objData.FormType == "27EQ")
                                {
                                    strText = Class_Util.GetSectionText27EQ(itempar.TaxSectionText27EQ.Trim());
                                }


                                strBuilder.Append(strText + CONSEPARETOR);


                                // Certificate Number
                                strText = itempar.CertificateNumber;
                                strBuilder.Append(strText + CONSEPARETOR);
                            }


                        }
                        else
                        {
                            // Two blanks stand in for the section code and certificate number so
                            // that later fields keep their positions.
                            strText = "";
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                        }


                        // FOR 27Q WE DEVIATION IN XSD SO EXTRA FLD TO BE ADDED - @12-Oct-2013
                        if (Class_Util.ConvertDouble(_calenderrev) > 2012)
                        {
                            if (itempar.IsDelete == 1)
                            {
                                strText = "";
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);
                                strBuilder.Append(strText + CONSEPARETOR);

                                strBuilder.Append(strText + CONSEPARETOR + Environment.NewLine);
                            }
                            else
                            {
                                // For 24Q, 26Q and 27EQ all thirteen trailing fields are blank.
                                // Only these three and 27Q reach a branch here that writes the
                                // trailing fields and the line break.
                                if (objData.FormType == "24Q" || objData.FormType == "26Q" || objData.FormType == "27EQ")
                                {
                                    strText = "";
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR);

                                    strBuilder.Append(strText + CONSEPARETOR + Environment.NewLine);
                                }
                                else if (objData.FormType == "27Q")
                                {

                                    // For 27Q the first four trailing fields are filled: TDSCODE,
                                    // the remittance code looked up from its trimmed text, the
                                    // Form 15CA acknowledgement, and the country code looked up
                                    // from its trimmed text. The remaining nine are blank.
                                    strText = itempar.TDSCODE;
                                    strBuilder.Append(strText + CONSEPARETOR);

                                    strText = Class_Util.GetRemittanceCode(itempar.NatureRemittancecodeText.Trim());
                                    strBuilder.Append(strText + CONSEPARETOR);


                                    strText = itempar.AckNoForm15CA;
                                    strBuilder.Append(strText + CONSEPARETOR);

                                    strText = Class_Util.GetCountryCode(itempar.CountryCodeText.Trim());
                                    strBuilder.Append(strText + CONSEPARETOR);

                                    // strText is reset to blank here, so every append from this
                                    // point to the end of the row writes an empty field.
                                    strText = "";

                                    strBuilder.Append(strText + CONSEPARETOR);

                                    strBuilder.Append(strText + CONSEPARETOR);

                                    strBuilder.Append(strText + CONSEPARETOR); // 15ACA NO

                                    // FILL CODE
                                    strBuilder.Append(strText + CONSEPARETOR);

                                    strBuilder.Append(strText + CONSEPARETOR);

                                    // PARTICULAR OF REMITTANCE

                                    strBuilder.Append(strText + CONSEPARETOR);
                                    strBuilder.Append(strText + CONSEPARETOR); // FILL DATE


                                    strBuilder.Append(strText + CONSEPARETOR);


                                    // This thirteenth trailing append ends the 27Q row with the
                                    // separator and the line break, like the other branches.
                                    strBuilder.Append(strText + CONSEPARETOR + Environment.NewLine);
                                }
                            }
                        }
                        else
                        {
                            // At or below 2012 the thirteen trailing fields are all blank, keeping
                            // every row at the same width.
                            strText = "";
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);
                            strBuilder.Append(strText + CONSEPARETOR);

                            strBuilder.Append(strText + CONSEPARETOR + Environment.NewLine);
                        }
                    }
            }

            // If no party matches DedID, nothing is appended and an empty string is returned.
            return strBuilder.ToString();
        }
    }

}

/*
 * Builds the delimited text for the party records that belong to one tax-deduction id. It reads
 * every party from dblcntrl1.GetParty(), keeps those whose taxdepno equals tanid, and writes one
 * record per party into a StringBuilder. What goes in each column depends on the party's IsAddNew,
 * IsUpdate and IsDelete flags, on dblcntrl.FormType compared with codes from
 * Class_Util.ConvertFromString, and on strVersion read as a number. The method uses the shared
 * counter srno and the class's type and cdelimit values, and returns the joined text, which is
 * empty when no party matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RevisedReturn.BLL;
using System.Data;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns one delimiter-separated record per matching party; the caller must keep srno at
        /// the last serial already written, since numbering continues from it.
        /// </summary>
        private string ReturnTextTan26QAndOthers(int tanid, string strVersion)  //Text For TAN Party
        {
            // Scratch value reused for each column: it is set, then appended with cdelimit, so
            // every column, the last included, is followed by the delimiter.
            string s1 = "";
            System.Text.StringBuilder sbTan = new System.Text.StringBuilder();

            //2
            
            List<mstParty> list_party = dblcntrl1.GetParty().Where(prt => prt.taxdepno == tanid).ToList();
            // Parties are written in the order the filtered list holds them, one record each.
            foreach (mstParty party in list_party)
            {
                if (party.taxdepno == tanid)
                {

                    // srno is incremented before use and is not reset here; if it is 5 on entry
                    // and two parties match, they get 6 and 7 and srno stays 7 for the next
                    // section.
                    srno++;

                    // Column 1 is the running record number.
                    sbTan.Append(srno.ToString() + cdelimit);

                    // Column 2 is the fixed code from ConvertFromString(35613), the same for every
                    // record.
                    s1 = Class_Util.ConvertFromString(35613);
                    //3
                    sbTan.Append(s1 + cdelimit);

                    // Column 3 is the class's type value; column 4 is the tanid passed in.
                    s1 = type.ToString();
                    //4
                    sbTan.Append(s1 + cdelimit);

                    s1 = tanid.ToString();
                    //5
                    sbTan.Append(s1 + cdelimit);

                    // Newly added parties take a serial from GetSerialNumber for their taxdepno;
                    // existing parties keep their stored SrNo.
                    if (party.IsAddNew == 1)
                    {
                        s1 = GetSerialNumber(party.taxdepno).ToString();
                    }
                    else
                    {
                        s1 = party.SrNo.ToString();
                    }

                    //6
                    sbTan.Append(s1 + cdelimit);

                    //7
                    if (party.IsUpdate == 1)
                        s1 = Class_Util.ConvertFromString(67110);
                    else if (party.IsDelete == 1)
                        s1 = Class_Util.ConvertFromString(4167);
                    else if (party.IsAddNew == 1)
                        s1 = Class_Util.ConvertFromString(4161);
                    else
                        s1 = "";

                    // The action code is chosen by priority: update, then delete, then add. A
                    // party with both IsUpdate and IsDelete set to 1 gets the update code, and one
                    // with no flag set gets a blank column.
                    sbTan.Append(s1 + cdelimit);
                    //8

                    if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                    {
                        // strVersion is compared as a number: "2010" gives 2010 > 2009 and takes
                        // this branch, while "2009" falls to the older rule below.
                        if (Class_Util.ConvertDouble(strVersion) > 2009)
                        {
                            // When PANNo equals the ConvertFromString(63948) value, the reference
                            // number is written even if it is empty; for any other PANNo it is
                            // written only when non-empty, which needs PANREFNO to be non-null.
                            if (party.PANNo == Class_Util.ConvertFromString(63948) || party.PANNo == Class_Util.ConvertFromString(63948) || party.PANNo == Class_Util.ConvertFromString(63948))
                            {
                                s1 = ReplaceSpecialChar(party.PANREFNO, 10);
                            }
                            else
                            {
                                if (party.PANREFNO.Length > 0)
                                {
                                    s1 = ReplaceSpecialChar(party.PANREFNO, 10);
                                }
                                else s1 = "";
                            }
                        }
                        else
                        {
                            // For versions up to 2009 the reference number is written only for new
                            // or updated parties.
                            if (party.IsAddNew == 1 || party.IsUpdate == 1)
                            {
                                s1 = ReplaceSpecialChar(party.PANREFNO, 10);
                            }
                            else s1 = "";
                        }
                    }
                    else
                    {
                        // Form types other than the ConvertFromString(182) one leave this column
                        // blank.
                        s1 = "";
                    }
                    sbTan.Append(s1 + cdelimit);

                    // Deleted parties get a blank code column, new parties get StatusCode (blank
                    // for the ConvertFromString(182) form type), and all other parties get their
                    // stored DeducteeCode.
                    if (party.IsDelete == 1)
                    {
                        s1 = "";
                    }
                    else if (party.IsAddNew == 1)
                    {
                        if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                        {
                            s1 = "";
                        }
                        else
                        {
                            s1 = party.StatusCode;
                        }
                    }
                    else
                    {
                        s1 = party.DeducteeCode;
                    }

                    sbTan.Append(s1 + cdelimit);
                    //9
                    if (party.IsAddNew == 1)
                    {
                        // New parties leave this column blank; other parties write their stored
                        // PANNo here.
                        s1 = "";
                    }
                    else
                    {
                        if ((IsPANValid(party.PANNo) == true))
                        {
                            s1 = party.PANNo;
                        }
                        else
                        {
                            s1 = party.PANNo;
                        }
                    }
                    sbTan.Append(s1 + cdelimit);

                    //10
                    if (party.IsAddNew == 1)
                    {
                        s1 = party.PANNo;
                    }
                    else
                    {
                        s1 = party.PANNo;
                    }
                    // The next column holds PANNo for new and existing parties alike.
                    sbTan.Append(s1 + cdelimit);

                    //11
                    if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                    {
                        // The previous reference number is blank for the ConvertFromString(182)
                        // form type, for new parties, and when the stored value is null or only
                        // whitespace; otherwise it is cleaned by ReplaceSpecialChar with 10 as the
                        // second argument.
                        s1 = "";
                    }
                    else
                    {
                        if (party.IsAddNew == 1)
                        {
                            s1 = "";
                        }
                        else
                        {
                            if (party.LstPartyEmpPANRefNo == null)
                            {
                                s1 = "";
                            }
                            else
                            {
                                if (party.LstPartyEmpPANRefNo != null)
                                {
                                    if (party.LstPartyEmpPANRefNo.Trim() == "")
                                    {
                                        s1 = "";
                                    }
                                    else
                                    {
                                        s1 = ReplaceSpecialChar(party.LstPartyEmpPANRefNo, 10);
                                    }
                                }
                            }
                        }
                    }

                    sbTan.Append(s1 + cdelimit);
                    //12
                    if (party.IsAddNew == 1 || party.IsUpdate == 1)
                    {
                        // New or updated parties write their current PANREFNO, blank when it is
                        // null or whitespace only.
                        if (party.PANREFNO == null)
                        {
                            s1 = "";
                        }
                        else
                        {
                            if (party.PANREFNO != null)
                            {
                                if (party.PANREFNO.Trim() == "")
                                {
                                    s1 = "";
                                }
                                else
                                {
                                    s1 = ReplaceSpecialChar(party.PANREFNO, 10);
                                }
                            }
                        }
                    }
                    else if (party.IsDelete == 1)
                    {
                        // Deleted parties write the previous reference number instead of the
                        // current one.
                        s1 = ReplaceSpecialChar(party.LstPartyEmpPANRefNo, 10);
                    }
                    else
                    {
                        // Unchanged parties write the current PANREFNO only when a non-blank
                        // previous reference exists; otherwise the column is blank.
                        if (party.LstPartyEmpPANRefNo != null && party.LstPartyEmpPANRefNo.Trim().Length > 0)
                        {
                            s1 = ReplaceSpecialChar(party.PANREFNO, 10);
                        }
                        else s1 = "";
                    }
                    sbTan.Append(s1 + cdelimit);
                    //13
                    if (party.IsDelete == 1)
                    {
                        s1 = "";
                    }
                    else
                    {
                        // The party name has every occurrence of the ConvertFromString(44035) text
                        // removed; pname must be non-null for non-deleted parties because Replace
                        // is called on it. Deleted parties get a blank name.
                        s1 = party.pname.Replace(Class_Util.ConvertFromString(44035), "");
                    }
                    sbTan.Append(s1 + cdelimit);
                    //14
                    s1 = party.RateAmount.ToString("0.00");
                    // Rate, surcharge, cess and total tax are written for every party, including
                    // deleted ones.
                    sbTan.Append(s1 + cdelimit);
                    //15
                    s1 = party.SurchargeAmount.ToString("0.00");
                    sbTan.Append(s1 + cdelimit);
                    //16
                    s1 = party.CessAmount.ToString("0.00");
                    sbTan.Append(s1 + cdelimit);
                    //17
                    s1 = party.TotalAmountoftax.ToString("0.00");
                    sbTan.Append(s1 + cdelimit);
                    //18
                    if (party.IsAddNew == 1)
                    {
                        // Previous totals are blank for new parties because they have no earlier
                        // filing to compare with.
                        s1 = "";
                    }
                    else
                    {
                        s1 = party.LastTotalAmountoftax.ToString("0.00");
                    }
                    sbTan.Append(s1 + cdelimit);
                    //19
                    s1 = party.AmountPaid.ToString("0.00");
                    // AmountPaid is written for every party; the previous amount paid that follows
                    // is blank for new parties.
                    sbTan.Append(s1 + cdelimit);
                    //20
                    if (party.IsAddNew == 1)
                    {
                        s1 = "";
                    }
                    else
                    {
                        s1 = party.LastAmountPaid.ToString("0.00");
                    }
                    sbTan.Append(s1 + cdelimit);
                    //21

                    if (dblcntrl.FormType == Class_Util.ConvertFromString(34664))
                    {
                        // Purchase value is filled only for the ConvertFromString(34664) form
                        // type.
                        s1 = party.TotalValueofPurchases.ToString("0.00");
                    }
                    else
                    {
                        s1 = "";
                    }
                    sbTan.Append(s1 + cdelimit);

                    //22
                    if (party.IsDelete == 1)
                    {
                        // Deleted parties get three blank columns here so they have as many
                        // columns as the three written in the other branch.
                        s1 = "";
                        sbTan.Append(s1 + cdelimit);
                        sbTan.Append(s1 + cdelimit);
                        sbTan.Append(s1 + cdelimit);
                    }
                    else
                    {
                        s1 = party.AmtOfTax.ToString("0.00");
                        sbTan.Append(s1 + cdelimit);
                        //23
                        s1 = party.DteAmountPaid.ToString(Class_Util.ConvertFromString(3282)).Replace(Class_Util.ConvertFromString(34778), "");
                        sbTan.Append(s1 + cdelimit);
                        //24
                        if (party.TotalAmountoftax > 0)
                        {
                            s1 = party.Dateonwhichtaxdeducted.ToString(Class_Util.ConvertFromString(3282)).Replace(Class_Util.ConvertFromString(34778), "");
                            sbTan.Append(s1 + cdelimit);
                        }
                        else
                        {
                            s1 = "";
                            sbTan.Append(s1 + cdelimit);
                        }
                    }

                    //25
                    if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                    {
                        // The deposit date is written only for the ConvertFromString(182) form
                        // type and only for parties that are not deleted.
                        if (party.IsDelete == 1)
                        {
                            s1 = "";
                        }
                        else
                        {
                            s1 = party.dteofdeposit.ToString(Class_Util.ConvertFromString(3282)).Replace(Class_Util.ConvertFromString(34778), "");
                        }
                    }
                    else s1 = "";
                    sbTan.Append(s1 + cdelimit);

                    //26
                    if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                    {
                        // Rate of tax is blank for the ConvertFromString(182) form type and for
                        // deleted parties; otherwise it is formatted with the pattern from
                        // ConvertFromString(35618).
                        s1 = "";
                    }
                    else
                    {
                        if (party.IsDelete == 1)
                        {
                            s1 = "";
                        }
                        else
                        {
                            s1 = party.RateOfTax.ToString(Class_Util.ConvertFromString(35618));
                        }
                    }
                    //27
                    sbTan.Append(s1 + cdelimit);
                    // GrossUpIndicator is written for every party, including deleted ones.
                    s1 = party.GrossUpIndicator.ToString();
                    sbTan.Append(s1 + cdelimit);
                    //28
                    if (Class_Util.ConvertDouble(strVersion) > 2012)
                    {
                        // The book-entry column is blank for versions above 2012 (such as 2013),
                        // for deleted parties and for the ConvertFromString(182) form type; in
                        // those versions the book-entry flag is used later to choose a code
                        // instead.
                        s1 = "";
                    }
                    else
                    {
                        if (party.IsDelete == 1)
                        {
                            s1 = "";
                        }
                        else
                        {
                            if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                            {
                                s1 = "";
                            }
                            else
                            {
                                s1 = party.PaidbyBookEntry.ToString();
                            }
                        }
                    }
                    //29
                    sbTan.Append(s1 + cdelimit);
                    //30
                    s1 = "";
                    // Blank column that keeps the positions of the later columns fixed.
                    sbTan.Append(s1 + cdelimit);

                    // For deleted parties, Reason is blanked when its trimmed upper-case text
                    // matches one of three coded values. Reason must be non-null for deleted
                    // parties because Trim is called on it.
                    if (party.IsDelete == 1)
                    {
                        if (party.Reason.Trim().ToUpper() == Class_Util.ConvertFromString(4161) || party.Reason.Trim().ToUpper() == Class_Util.ConvertFromString(4197) || party.Reason.Trim().ToUpper() == Class_Util.ConvertFromString(25167))
                        {
                            s1 = "";
                        }
                        else s1 = party.Reason;
                    }
                    else s1 = party.Reason;
                    sbTan.Append(s1 + cdelimit);
                    // Two more blank columns follow the reason column.
                    s1 = "";
                    sbTan.Append(s1 + cdelimit);
                    sbTan.Append(s1 + cdelimit);

                    // Versions above 2012 add a section-code column and a certificate column;
                    // deleted parties and older versions get two blanks, so every path adds
                    // exactly two columns.
                    if (Class_Util.ConvertDouble(strVersion) > 2012)
                    {
                        if (party.IsDelete == 1)
                        {
                            s1 = "";
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                        }
                        else
                        {
                            if (dblcntrl.FormType == Class_Util.ConvertFromString(182))
                            {
                                // For the ConvertFromString(182) form type the code depends on
                                // PaidbyBookEntry: a match with ConvertFromString(25167) gives the
                                // ConvertFromString(51830) code, and any other value gives the
                                // ConvertFromString(51950) code. PaidbyBookEntry must be non-null.
                                if (party.PaidbyBookEntry.Trim() == Class_Util.ConvertFromString(25167))
                                {
                                    s1 = Class_Util.ConvertFromString(51830);
                                }
                                else
                                {
                                    s1 = Class_Util.ConvertFromString(51950);
                                }
                            }
                            else if (dblcntrl.FormType == Class_Util.ConvertFromString(34650))
                            {
                                // The other three form types map their own section text through
                                // the matching Class_Util lookup; if FormType matches none of the
                                // four, s1 still holds the empty string set above.
                                s1 = Class_Util.GetSectionText(party.TaxSectionText.Trim());
                            }
                            else if (dblcntrl.FormType == Class_Util.ConvertFromString(34657))
                            {
                                s1 = Class_Util.GetSectionText27(party.TaxSectionText27.Trim());
                            }
                            else if (dblcntrl.FormType == Class_Util.ConvertFromString(34664))
                            {
                                s1 = Class_Util.GetSectionText27EQ(party.TaxSectionText27EQ.Trim());
                            }
                            sbTan.Append(s1 + cdelimit);
                            // The certificate number is written as stored, without trimming or
                            // cleaning.
                            s1 = party.CertificateNumber;
                            sbTan.Append(s1 + cdelimit);
                        }
                    }
                    else
                    {
                        s1 = "";
                        sbTan.Append(s1 + cdelimit);
                        sbTan.Append(s1 + cdelimit);
                    }


                    // The remaining columns form a 13-column tail: four remittance columns, four
                    // contact columns and five blanks. The last column appends the newline that
                    // ends the record.
                    if (Class_Util.ConvertDouble(strVersion) > 2012)
                    {
                        if (party.IsDelete == 1)
                        {
                            // Deleted parties fill all 13 tail columns with blanks and end the
                            // record.
                            s1 = "";
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit + System.Environment.NewLine);	// End of Record
                        }
                        else
                        {
                            // These three form types do not use the remittance or contact columns,
                            // so all 13 tail columns are blank.
                            if (dblcntrl.FormType == Class_Util.ConvertFromString(182) || dblcntrl.FormType == Class_Util.ConvertFromString(34650) || dblcntrl.FormType == Class_Util.ConvertFromString(34664))
                            {
                                s1 = "";
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit);
                                sbTan.Append(s1 + cdelimit + System.Environment.NewLine);	// End of Record
                            }
                            else if (dblcntrl.FormType == Class_Util.ConvertFromString(34657))
                            {
                                // For the ConvertFromString(34657) form type the tail starts with
                                // TDSCODE, the remittance code looked up from NatureRemittance,
                                // AckNoForm15CA and the country code looked up from CountryName.
                                s1 = party.TDSCODE;
                                sbTan.Append(s1 + cdelimit);
                                s1 = Class_Util.GetRemittanceCode(party.NatureRemittance.Trim());
                                sbTan.Append(s1 + cdelimit);
                                s1 = party.AckNoForm15CA;
                                sbTan.Append(s1 + cdelimit);
                                s1 = Class_Util.GetCountryCode(party.CountryName.Trim());
                                sbTan.Append(s1 + cdelimit);
                                // From version 2016 the four contact fields follow, trimmed, so
                                // they must be non-null, then five blanks; earlier versions write
                                // nine blanks. Both paths reach 13 tail columns.
                                if (Class_Util.ConvertDouble(strVersion) >= 2016)
                                {
                                    s1 = party.Emailid_Deductee.Trim();
                                    sbTan.Append(s1 + cdelimit);
                                    s1 = party.ContactNo_Deductee.Trim();
                                    sbTan.Append(s1 + cdelimit);
                                    s1 = party.AddressofDeductee.Trim();
                                    sbTan.Append(s1 + cdelimit);
                                    s1 = party.TaxIdentificationNo_Deductee.Trim();
                                    sbTan.Append(s1 + cdelimit);
                                    s1 = "";
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit + System.Environment.NewLine);	// End of Record
                                }
                                else
                                {
                                    s1 = "";
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);
                                    sbTan.Append(s1 + cdelimit);

                                    sbTan.Append(s1 + cdelimit + System.Environment.NewLine);	// End of Record
                                }
                            }
                        }
                    }
                    else
                    {
                        // Versions up to 2012 write four blank remittance columns and then nine
                        // more columns, 13 in total, so these records have the same column count
                        // as newer ones.
                        s1 = "";
                        sbTan.Append(s1 + cdelimit);
                        sbTan.Append(s1 + cdelimit);
                        sbTan.Append(s1 + cdelimit);
                        sbTan.Append(s1 + cdelimit);
                        if (Class_Util.ConvertDouble(strVersion) >= 2016)
                        {
                            s1 = party.Emailid_Deductee.Trim();
                            sbTan.Append(s1 + cdelimit);
                            s1 = party.ContactNo_Deductee.Trim();
                            sbTan.Append(s1 + cdelimit);
                            s1 = party.AddressofDeductee.Trim();
                            sbTan.Append(s1 + cdelimit);
                            s1 = party.TaxIdentificationNo_Deductee.Trim();
                            sbTan.Append(s1 + cdelimit);
                            s1 = "";
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit + System.Environment.NewLine);	// End of Record
                        }
                        else
                        {
                            s1 = "";
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit);
                            sbTan.Append(s1 + cdelimit + System.Environment.NewLine);	// End of Record
                        }
                    }
                }
            }
            // Returns every record built for this tanid, or an empty string when no party matched.
            return sbTan.ToString(); 

        }
    }


}

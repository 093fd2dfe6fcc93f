/*
 * Builds one batch-header line for the return file as a single string. Each field is the value
 * followed by cb9f6ffe0182e5d28bebc9f407f189a9e, and the last field also gets a newline. Values
 * come from the deductor, chalan and party data of c2a8e9a39e1a82d99877e7dafc5f317ad and from this
 * class's totals helpers. Which values are written, or blanked, depends mainly on RCorFormType,
 * the deductor's ChangeType and Fyear. The order of the appends is the field layout of the record,
 * so steps cannot be reordered, and blanked fields still write their separator to keep later
 * columns in place.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// RCorFormType picks the per-type rules ("24", "26", "27", "28" or anything else). Fyear
        /// must parse as an integer, because Convert.ToInt32 at the tail runs on every call. Every
        /// [0] index below reads the first deductor record, so at least one must exist.
        /// </summary>
        private string GetDedPayBatchHeader(string RCorFormType, string Fyear)
        {
            // Holds "F" or "O" from the ChangeType test further down. Only the AINo field in the
            // Fyear > 2012 tail reads it, so types that skip that test leave it "".
            string e = "";
            // Scratch value reused for every field. Each block sets it and then appends it with
            // the separator.
            string dd = "";
            StringBuilder sb = new StringBuilder();
            // The pre-increment changes the shared counter before it is written, so consecutive
            // headers get consecutive numbers. Calling this method also changes state for later
            // records.
            sb.Append(++c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            sb.Append(formno + cb9f6ffe0182e5d28bebc9f407f189a9e);
            sb.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
            string numofbatches = "";
            if (RCorFormType == "24")
            {
                // For "24" the batch count is whatever Get_NumberOfPayrollEmployees returns for
                // the number of chalans whose trimmed taxDeductee equals the trimmed
                // TDDeducteeCode.
                numofbatches = Get_NumberOfPayrollEmployees(c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.taxDeductee.Trim() == TDDeducteeCode.Trim()).Count()).ToString();
            }
            else
                if (RCorFormType == "26")
                {
                    // cno counts distinct deductor-party taxdepno values that have at least one
                    // "26Q" chalan with the same SerialNo. dno remembers the last taxdepno
                    // counted.
                    int cno = 0, dno = 0;
                    // This is a deferred LINQ query, so the chalan list is filtered again on each
                    // pass of the outer loop.
                    var chalans = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.taxDeductee.Trim() == "26Q");
                    // Only parties with NameType "D" are grouped. Each group is one distinct
                    // taxdepno, so the outer loop sees every value once.
                    foreach (var x in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => x.NameType == "D")
                        .GroupBy(x => x.taxdepno).Select(g => new { taxdepno = g.Key, Parties = g }))
                    {
                        foreach (var y in chalans)
                        {
                            // Example: groups 1, 2 and 3 with "26Q" chalans of SerialNo 1, 1 and
                            // 3. Group 1 matches twice but counts once through dno, group 2 has no
                            // match, and group 3 counts. The result is "2".
                            if (y.SerialNo == x.taxdepno)
                            {
                                // dno starts at 0, so a group with taxdepno 0 is never counted
                                // even when a chalan has SerialNo 0.
                                if (x.taxdepno != dno)
                                {
                                    dno = x.taxdepno;
                                    cno++;
                                }
                            }
                        }
                    }
                    numofbatches = cno.ToString();   

                }
                else
                    if (RCorFormType == "27")
                    {
                        int cno = 0, dno = 0;
                        // Parties with taxdepno 0 are skipped, so a 0 held in cno never hides a
                        // real match. Parties are grouped by taxdepno, so each is counted once.
                        foreach (var x in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => x.taxdepno != 0 && x.NameType == "D").GroupBy(x => x.taxdepno).Select(g => g.First()))
                        {
                            // The inner query already keeps only "27Q" chalans whose SerialNo
                            // equals this party's taxdepno. Every y here therefore matches x.
                            foreach (var y in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(c => c.taxDeductee.Trim() == "27Q" && c.SerialNo == x.taxdepno))
                            {
                                // Skips further chalans for the same taxdepno.
                                if (y.SerialNo == cno)
                                {
                                    continue;
                                }
                                else
                                {
                                    // cno records the taxdepno just counted and dno is the running
                                    // total. Example: parties with taxdepno 5, 5 and 7 and "27Q"
                                    // chalans 5, 5 and 7 give dno = 2.
                                    cno = x.taxdepno;
                                    
                                    dno++;
                                    
                                }
                            }
                        }
                        numofbatches = dno.ToString();

                    }
                else
                        if (RCorFormType == "24")
                        {
                            numofbatches = (c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.DeductionRate == 2).Count()).ToString();
                            
                        }
                        else
                        {
                            // Any other RCorFormType writes an empty batch-count field.
                            numofbatches = "";
                        }
            sb.Append(numofbatches + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // This second type field is driven by FormType on c3874b8e0a785fea9c178c866d84267f3,
            // not by RCorFormType. If FormType is none of the four codes, nothing is appended
            // here, not even the separator, and every later field moves one column left.
            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26")
            {
                sb.Append("26" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            }
            else
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27")
                {
                    StringBuilder dd2 = sb.Append("27" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                else
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24")
                    {
                        sb.Append("24" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "28")
                        {
                            sb.Append("28" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
            
            // The RCorFormType argument is written as its own field right after the FormType
            // marker.
            sb.Append(RCorFormType + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // For "24", "26", "27" and "28" this field is blank. Any other value writes "F" when
            // ChangeType is "N" and "O" otherwise, and e keeps the same letter for the AINo field
            // near the end.
            if (RCorFormType == "24" || RCorFormType == "26" || RCorFormType == "27" || RCorFormType == "28")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                { dd = "F"; e = "F"; }
                else
                { dd = "O"; e = "O"; }               
            }
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The original-return receipt number and PreviousRRR are written for every type.
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].ReceiptNoofOriginalReturn;
            StringBuilder ss2 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].PreviousRRR;
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Two consecutive empty fields follow.
            dd = "";
            StringBuilder ss3 =sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = "";
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The TAN goes into two fields. The second copy is blanked only for "27".
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].TANNo;
            StringBuilder ss4 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27")
            {
                dd = "";
            }
            else
            {
                dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].TANNo;
            }
            StringBuilder ss5 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = "";
            StringBuilder ss6 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The PAN is written only for types outside "24", "27" and "28" and only when
            // ChangeType is "N". For "26" with any other ChangeType the field is empty.
            if (RCorFormType == "24" || RCorFormType == "27" || RCorFormType == "28")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].PANNo;
                }
                else
                { dd = ""; }
            }
            StringBuilder ss7 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Assessment year, financial year and period are written for every type, in this
            // order.
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].Assessmentyear;
            StringBuilder ss8 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].FinancialYear;
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].Period;
            StringBuilder ss9 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The deductor name goes through RemoveString and then has "M/S" removed.
            // String.Replace is case-sensitive, so "m/s" stays.
            dd = RemoveString(c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].NameOFDeductor).Replace("M/S", "");
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // flag = 1 means ChangeType is "N". Many of the address and contact fields below
            // depend on it.
            int flag = 0;
            if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
            {
                flag = 1;
            }
            // Branch: blank for "24", "27" and "28". For "26" it is always written. For other
            // types it is written only when flag is 1.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType == "26")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DeductorBranch;
                }
                else
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DeductorBranch;
                    }
                    else dd = "";
            }
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd1;
                }
                else
                { dd = ""; }
            }
            StringBuilder ss10 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType == "26")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd2;
                }
                else
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd2;
                    }
                    else
                        dd = "";
            }
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType == "26")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd3;
                }
                else
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd3;
                    }
                    else
                        dd = "";
            }
            StringBuilder ss11 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType == "26")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd4;
                }
                else
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd4;
                    }
                    else
                        dd = "";
            }
            StringBuilder ss12 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
                if (flag == 1)
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorAdd5;
                }
                else
                    dd = "";
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = "";
            // The state is written for every type as the value Statecodes returns for
            // DeductorState with argument 2.
            dd = Statecodes(c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorState, 2);
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorPinCode;
                }
                else
                    dd = "";
            }
            StringBuilder ss13 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Email and STD code repeat the branch rule: "26" always writes them and other allowed
            // types need flag = 1.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType == "26")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorEmailID;
                }
                else
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorEmailID;
                    }
                    else
                        dd = "";
            }
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType == "26")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorSTD;
                }
                else
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorSTD;
                    }
                    else
                        dd = "";
            }
            StringBuilder ss14 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Telephone and the change-of-address value need flag = 1 even for "26".
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (flag == 1)
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorTelePhone;
                }
                else
                    dd = "";
            }
            StringBuilder ss15 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (flag == 1)
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorChAddress;
                }
                else
                    dd = "";
            }
            StringBuilder ss16 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The deductor type is written unconditionally, between the deductor block and the
            // responsible-person block.
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorType;
            StringBuilder ss17 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Each of the three branches writes exactly ten fields, either the responsible
            // person's name, designation, five address lines, state, PIN and email, or ten blanks.
            // This keeps the column count the same either way.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
                StringBuilder ss18 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss19 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss20 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss21 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss22 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss23 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss24 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss25 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss26 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                 StringBuilder ss27 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            }
            else
            {
                if (flag == 1)
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespName;
                    StringBuilder ss18 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespDesig;
                    StringBuilder ss19 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespAdd1;
                    StringBuilder ss20 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespAdd2;
                    StringBuilder ss21 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespAdd3;
                    StringBuilder ss22 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespAdd4;
                    StringBuilder ss23 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespAdd5;
                    StringBuilder ss24 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // RespState is trimmed before writing, unlike the other responsible-person
                    // values. The Trim call requires the value to be non-null.
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespState.Trim();
                    StringBuilder ss25 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespPIN;
                    StringBuilder ss26 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespEmail;
                    StringBuilder ss27 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                else
                {
                    dd = "";
                    StringBuilder ss18 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss19 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss20 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss21 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss22 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss23 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss24 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss25 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss26 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    StringBuilder ss27 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
            }
            // RespTelephone is written only when Fyear is above 2009. Example: "26" with Fyear
            // "2010" and ChangeType "O" gives an empty field. A type outside "24", "26", "27" and
            // "28" with Fyear "2010" writes the telephone whatever the flag.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (Convert.ToInt32(Fyear) > 2009)
                {
                    if (RCorFormType == "26" || RCorFormType == "24")
                    {
                        if (flag == 1)
                        {
                            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespTelephone;
                        }
                        else
                            dd = "";
                    }
                    else
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespTelephone;
                }
                else
                    dd = "";
            }
            StringBuilder ss28 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The responsible person's STD code is written only when flag is 1 and the type is
            // outside "24", "27" and "28".
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType != "27" || RCorFormType != "28" || RCorFormType != "24")
                {
                    if (flag == 1)
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespSTD;
                    }
                    else
                        dd = "";
                }
                else
                {
                    dd = "";
                }
            }
            StringBuilder ss29 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // RespTelephone is written a second time here, again only when flag is 1.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (RCorFormType != "27" || RCorFormType != "28" || RCorFormType != "24")
                {
                    if (flag == 1)
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].RespTelephone;
                    else
                        dd = "";
                }
                else
                    dd = "";
            }
            StringBuilder ss30 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Change-of-address field for ChangeType "N": when the Y/y test on ChngAddResp passes,
            // that value itself is written. Otherwise DeductorChAddress is written.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChngAddResp == "Y" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].ChngAddResp == "y")
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChngAddResp;
                    }
                    else
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorChAddress;
                    }
                }
                else
                {
                    dd = "";
                }
            }
            StringBuilder ss31 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Amount field: "26" uses Get_TotalTaxDepositedInBook, "24" uses Get_TDSPayable and
            // "28" uses Get_NatureOfDefaultsForForm27Q. "27" and all other types leave it blank.
            dd = "";
            if (RCorFormType == "26")
            {
                decimal tt1 = Get_TotalTaxDepositedInBook();
                // The "0.00" format always gives two decimals, for example 1234.5 becomes
                // "1234.50". The decimal separator comes from the current culture.
                dd = tt1.ToString("0.00");
            }
            else
                if (RCorFormType == "24")
                {
                    decimal tt1 = Get_TDSPayable();
                    dd = tt1.ToString("0.00");
                }
                else if (RCorFormType == "27")
                {
                    dd = "";
                }
                else if (RCorFormType == "28")
                {
                    decimal tt1 = Get_NatureOfDefaultsForForm27Q();
                    dd = tt1.ToString("0.00");
                }
                else if (RCorFormType == "27")
                {
                    dd = "";
                }
            StringBuilder ss32 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // This empty field is always written. dd stays "" for the next field unless a branch
            // below replaces it.
            dd = "";
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Only when FormType is "26" and RCorFormType is "24" or "27" does this field get a
            // value, written with plain ToString and no fixed decimals. Other RCorFormType values
            // under FormType "26" keep the "" from the line above.
            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26")
            {
                if (RCorFormType == "24")
                {
                    dd = Get_TDSPayable_H().ToString();
                }
                else if (RCorFormType == "27")
                {
                    dd = Get_TotalTaxDeducted_H().ToString();
                }
            }
            else
            {
                dd = "";
            }          
            StringBuilder ss33 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27")
            {
                // Only "27" fills this field, from a double total formatted to two decimals.
                double tt1 = Get_TotalTaxDepositedInBook_H();
                dd = tt1.ToString("0.00");
            }
            else
            {
                dd = "";
            }
            StringBuilder ss34 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // dd is set to the separator itself, so this append writes two separators in a row.
            // That is two empty fields where each other step writes one.
            dd = cb9f6ffe0182e5d28bebc9f407f189a9e;
            StringBuilder ss35 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            dd = "";
            StringBuilder ss36 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                // DeductorType is written a second time here, only for ChangeType "N" and types
                // outside "24", "27" and "28".
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorType;
                }
                else
                {
                    dd = "";
                }
            }
            sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    // The raw DeductorState value, not the state code from Statecodes, is written
                    // when the deductor-type test on this line passes.
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorType == "C" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "P" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "S" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "y")
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorState;
                    }
                    else
                    {
                        dd = "";
                    }
                }
                else
                    dd = "";
            }
            StringBuilder ss37 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    // The PAO code is written only for deductor type "B". A blank or whitespace
                    // PAOCode is replaced by the fixed default "BB1010". Trim requires PAOCode to
                    // be non-null.
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].DeductorType == "B")
                    {
                        if (c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].PAOCode.Trim() == "")
                        {
                            dd = "BB1010";
                        }
                        else
                        {
                            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].PAOCode;
                        }
                    }
                    else
                        dd = "";
                }
                else
                    dd = "";
            }
            StringBuilder ss38 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    // Same rule for the DDO code, with the fixed default "BB101010" when DDOCode
                    // is blank. This test reads DeductorType from ObservDeductordetails instead of
                    // GetDeductordetails.
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DeductorType == "B")
                    { 
                        if (c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DDOCode.Trim() == "")
                        {
                            dd = "BB101010";
                        }
                        else
                        {
                            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DDOCode;
                        }
                      }
                    else
                        dd = "";
                }
                else
                    dd = "";
            }
            StringBuilder ss39 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Ministry and other-ministry are always written as a pair of fields. They hold values
            // only for ChangeType "N" when the deductor-type test passes, and are blank otherwise.
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
                StringBuilder ss40 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss41 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DeductorType == "B" || c3874b8e0a785fea9c178c866d84267f3.ObservDeductordetails[0].DeductorType == "C" || c3874b8e0a785fea9c178c866d84267f3.ObservDeductordetails[0].DeductorType == "S")
                    {
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].Ministry;
                        StringBuilder ss40 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].OtherMinistry;
                        StringBuilder ss41 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else
                    {
                        dd = "";
                        StringBuilder ss40 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        dd = "";
                        StringBuilder ss41 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                }
                else
                {
                    dd = "";
                    StringBuilder ss40 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = "";
                    StringBuilder ss41 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
            }
            // The responsible person's PAN is written for every type.
            dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].RespPANNo;
            StringBuilder ss42 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The PAO and DDO registration numbers are likewise always two fields. They are filled
            // only for ChangeType "N" and types outside "24", "27" and "28".
            if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
            {
                dd = "";
                StringBuilder ss43 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss44 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
            }
            else
            {
                if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].ChangeType == "N")
                {
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].PAORegNo;
                    StringBuilder ss43 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = c2a8e9a39e1a82d99877e7dafc5f317ad.ObservDeductordetails[0].DDORegNo;
                    StringBuilder ss44 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
                else
                {
                    dd = "";
                    StringBuilder ss43 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    dd = "";
                    StringBuilder ss44 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                }
            }
            // Only one of the two tail blocks runs for any integer Fyear: below 2013 the first,
            // from 2013 on the second. Each writes ten fields ending with a newline, and GSTNNo is
            // the eighth in both. Example: "2012" runs this block only.
            if (Convert.ToInt32(Fyear) < 2013)
            {
                dd = "";
                StringBuilder ss45 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss46 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss47 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss48 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss49 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss50 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss51 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                // GSTNNo comes after seven blanks. In the later tail the seventh slot holds AINo
                // instead, so GSTN keeps the same column.
                dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].GSTNNo;
                StringBuilder ss52 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss53 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                // The newline follows the last separator and ends the record line.
                sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
            }
            if (Convert.ToInt32(Fyear) > 2012)
            {
                dd = "";
                StringBuilder ss54 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss55 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss56 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss57 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss58 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                StringBuilder ss59 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                // AINo is filled only when e is "F". That needs a type outside "24", "26", "27"
                // and "28" with ChangeType "N", because e is set only in that earlier branch. For
                // "26" this field is therefore always blank.
                if (RCorFormType == "27" || RCorFormType == "28" || RCorFormType == "24")
                {
                    dd = "";
                }
                else
                {
                    if (e == "F")
                    {
                        // The AINo value goes through RemoveString and then has every "No" removed
                        // (case-sensitive).
                        dd = RemoveString(c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].AINo).Replace("No", "");
                    }
                    else
                    {
                        dd = "";
                    }
                }
                sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                dd = c2a8e9a39e1a82d99877e7dafc5f317ad.GetDeductordetails()[0].GSTNNo;
                StringBuilder ss60 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e);
                dd = "";
                // The final blank field carries the newline that ends the record.
                StringBuilder ss61 = sb.Append(dd + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
            }
            // The returned string holds the whole header line, including its trailing newline.
            return sb.ToString();
    }
}

}

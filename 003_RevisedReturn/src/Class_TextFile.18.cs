using System;
using System.Data;
using RevisedReturn.BLL; // BLL object
using AxWMPLib;  // AxWindows Media Player Library

using Microsoft.VisualBasic;
using System.Windows.Forms; // Message box function
using System.Text;          // StringBuilder
using System.Linq;

namespace RevisedReturn
{

    public partial class Class_TextFile
    {

        private string Sec_226VII(string financialyear)
        {
            // Form_Type is declared once for the whole method and is not cleared per party. A
            // branch that does not assign it writes the value left over from an earlier party.
            string Form_Type = "";

            StringBuilder Data = new StringBuilder();
            // VNo holds the taxdepno of the last party written. Comparing against it lets only one
            // challan record be written per party, even though the loops below can visit the same
            // party several times.
            int VNo = 0;
            // Parties are read in ascending taxdepno order, and those with taxdepno 0 or below are
            // skipped. Their output therefore follows that order, and so do the Party_Cnt values
            // they receive.
            foreach (mstParty mp in BllObj.GetParty().OrderBy(x => x.taxdepno).Where(x => x.taxdepno > 0))
            {

                // TD is the challan whose fields fill the record. Because of the VNo check, only
                // the first challan returned for a party ever reaches the output.
                foreach (taxDeduction TD in BllObj.GetChalanDetails().Where(x => x.taxdepno == mp.taxdepno))
                {
                    // Inside this loop at least one challan matched mp.taxdepno, so this count is
                    // always greater than zero here.
                    if (BllObj.GetChalanDetails().Where(x => x.taxdepno == mp.taxdepno).Count() > 0)
                    {
                        // Chalan is read directly only for the SerialNo comparison and for the
                        // 27EQ section text at 458. Every other field in the record comes from TD.
                        foreach (taxDeduction Chalan in BllObj.GetChalanDetails().Where(x => x.taxdepno == mp.taxdepno))
                        {
                            // A challan whose SerialNo equals the party's taxdepno writes nothing.
                            // If all of a party's challans match that way, VNo is not updated and
                            // the party produces no record.
                            if (Chalan.SerialNo != mp.taxdepno)
                            {
                                // This guard is what limits output to one record per party. If it
                                // is removed, a party with n qualifying challans gets n identical
                                // records and n counter increments.
                                if (mp.taxdepno != VNo)
                                {
                                    // VNo is set before anything is appended, so the remaining
                                    // iterations for this party fall through without writing.
                                    VNo = mp.taxdepno;
                                    // Party_Cnt is a class field and is not reset in this method.
                                    // Numbering continues from its value when the method is
                                    // called; for example, a starting value of 3 makes the first
                                    // record here number 4.
                                    Party_Cnt++;
                                    Data.Append(Party_Cnt.ToString() + comma);
                                    // PartyName is reused as a scratch buffer for every column.
                                    // Any branch that appends it without assigning it first writes
                                    // whatever was stored last, so the order of assignments
                                    // matters.
                                    string PartyName = Class_Util.uGetCodedString(35599);
                                    Data.Append(PartyName + comma);
                                    Data.Append(Batch_No + comma);

                                    // The challan serial number comes from TD, the same challan
                                    // whose amounts and references are written below.
                                    Data.Append(TD.SerialNo + comma);
                                    // This value is looked up per party by taxdepno, not per
                                    // challan.
                                    int TaxId = FetchThisForTextFile(mp.taxdepno);


                                    Data.Append(TaxId + comma);
                                    // This nil flag depends only on TotalTaxAmt. A zero or
                                    // negative total selects the second code.
                                    if (TD.TotalTaxAmt > 0)
                                    {
                                        PartyName = Class_Util.uGetCodedString(189);
                                    }
                                    else
                                    {
                                        PartyName = Class_Util.uGetCodedString(25167);
                                    }

                                    Data.Append(PartyName + comma);

                                    // IsUpdateF records the update decision written in this
                                    // column. Later columns read it: the five amounts, the counter
                                    // reference length before 2010, the section code before 2010,
                                    // the cheque column, the late fee and the minor head all
                                    // depend on it being 1.
                                    int IsUpdateF = 0;
                                    // update

                                    if (TD.InterestAmt > 0 || TD.Others > 0)
                                    {
                                        // When a positive revised deducted amount exists,
                                        // ExistingUpdates is consulted in every year, not only
                                        // before 2013.
                                        if (getRevisedDeducted(TD.SerialNo) > 0)
                                        {
                                            if (ExistingUpdates(TD.SerialNo))
                                            {
                                                // The coded flag value is written here while
                                                // IsUpdateF is set to 1. The two must stay
                                                // consistent, because later columns test IsUpdateF
                                                // and not the written text.
                                                Data.Append(Class_Util.uGetCodedString(41409) + comma);
                                                IsUpdateF = 1;
                                            }
                                            else
                                            {
                                                // TD.IsUpdate is both written and copied into
                                                // IsUpdateF. A stored value other than 1 turns off
                                                // every IsUpdateF == 1 branch below.
                                                Data.Append(TD.IsUpdate + comma);
                                                IsUpdateF = TD.IsUpdate;
                                            }
                                        }
                                        else
                                        {

                                            // The year string is parsed to a number before
                                            // comparing. A year of 2012 takes this branch, while
                                            // 2013 and later always use the stored TD.IsUpdate.
                                            if (Class_Util.ConvertDouble(financialyear) < 2013)
                                            {
                                                if (ExistingUpdates(TD.SerialNo))
                                                {
                                                    Data.Append(Class_Util.uGetCodedString(41409) + comma);
                                                    IsUpdateF = 1;
                                                }
                                                else
                                                {
                                                    Data.Append(TD.IsUpdate + comma);
                                                    IsUpdateF = TD.IsUpdate;
                                                }
                                            }
                                            else
                                            {
                                                Data.Append(TD.IsUpdate + comma);
                                                IsUpdateF = TD.IsUpdate;
                                            }

                                        }

                                    }
                                    else
                                    {
                                        // This branch has the same year rule as 84 but applies
                                        // when there is no interest and no other amount.
                                        if (Class_Util.ConvertDouble(financialyear) < 2013)
                                        {
                                            if (ExistingUpdates(TD.SerialNo))
                                            {
                                                Data.Append(Class_Util.uGetCodedString(41409) + comma);
                                                IsUpdateF = 1;
                                            }
                                            else
                                            {
                                                Data.Append(TD.IsUpdate + comma);
                                                IsUpdateF = TD.IsUpdate;
                                            }
                                        }
                                        else
                                        {
                                            Data.Append(TD.IsUpdate + comma);
                                            IsUpdateF = TD.IsUpdate;
                                        }
                                    }
                                    // Original (Updated)  Deductor_Ref_No                        
                                    Data.Append(comma);
                                    // This reads element 0 of the file header. An empty header
                                    // list throws here.
                                    if (Form_Row.Getfileheader()[0].FlagConsolidated)
                                    {
                                        Data.Append(comma);
                                    }
                                    else
                                    {
                                        Data.Append(comma);
                                    }
                                    // Original Provisional Receipt Number
                                    Data.Append(comma);
                                    // A book-entry value equal to the first coded value, or an
                                    // empty value, writes the last voucher number only when a
                                    // branch challan number is present. The branch challan number
                                    // is written in both cases.
                                    if (TD.BookEntry == Class_Util.uGetCodedString(189) || TD.BookEntry == "")
                                    {
                                        if (TD.BranchChallanNo.Trim().Length > 0)
                                        {
                                            PartyName = TD.LastVoucherNo;
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                        Data.Append(PartyName + comma);
                                        Data.Append(TD.BranchChallanNo + comma);
                                    }
                                    else
                                    {
                                        // This reads element 0 of the deductor details; an empty
                                        // list throws. For the two deductor types listed here,
                                        // both reference columns are left empty.
                                        if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                        {
                                            Data.Append(comma);
                                            Data.Append(comma);
                                        }
                                        else
                                        {
                                            if (TD.BranchChallanNo.Trim().Length > 0)
                                            {
                                                PartyName = TD.LastVoucherNo;
                                            }
                                            // When BranchChallanNo is blank, PartyName is not
                                            // reassigned before this append. The column then
                                            // carries the value last stored at 61.
                                            Data.Append(PartyName + comma);
                                            Data.Append(TD.BranchChallanNo + comma);
                                        }
                                    }

                                    // Check_Cert_No is the numeric form of the certificate number
                                    // written at 240. Only a value above zero lets 288 write the
                                    // voucher number in the counter reference column.
                                    int Check_Cert_No = 0;
                                    // Original_Certificate_No_of_Tax_Deducted
                                    if (TD.BookEntry == Class_Util.uGetCodedString(189))
                                    {

                                        PartyName = "";
                                        Check_Cert_No = 0;

                                    }
                                    else
                                    {

                                        // Before 2010 and from 2010 on, the branches differ in
                                        // digit count and in whether Check_Cert_No is set: 9
                                        // digits versus 5 for other deductor types.
                                        if (Class_Util.ConvertDouble(financialyear) < 2010)
                                        {
                                            if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                            {
                                                // This branch is taken only when the trimmed voucher
                                                // is empty, so the value written is empty and
                                                // ConvertInt gets an empty string.
                                                if (TD.LastVoucherNo.Trim() == "")
                                                {
                                                    PartyName = TD.LastVoucherNo.Trim();
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    // Check_Cert_No is not set on this path, so it stays
                                                    // 0 and the counter reference at 288 is empty even
                                                    // though a certificate number is written.
                                                    PartyName = uGetNumericOnly(TD.LastVoucherNo, 9);
                                                }
                                            }
                                            else
                                            {
                                                // The test is on VoucherNo, but the digits are taken
                                                // from LastVoucherNo.
                                                if (TD.VoucherNo.Trim().Length > 0)
                                                {
                                                    PartyName = uGetNumericOnly(TD.LastVoucherNo, 9);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                                // Check_Cert_No is recomputed from PartyName
                                                // whichever branch ran, so an empty PartyName always
                                                // leaves it at the ConvertInt result for an empty
                                                // string.
                                                Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                            }
                                        }
                                        else
                                        {
                                            if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                            {
                                                if (TD.LastVoucherNo.Trim() == "")
                                                {
                                                    PartyName = TD.LastVoucherNo.Trim();
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    PartyName = uGetNumericOnly(TD.LastVoucherNo.Trim(), 9);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                            }
                                            else
                                            {
                                                if (TD.VoucherNo.Trim().Length > 0)
                                                {
                                                    // From 2010, non-listed deductor types keep at most
                                                    // 5 digits where earlier years kept 9. The exact
                                                    // trimming depends on uGetNumericOnly.
                                                    PartyName = uGetNumericOnly(TD.LastVoucherNo, 5);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                                Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                            }
                                        }
                                    }
                                    Data.Append(PartyName + comma);

                                    // Original Challan Counter Reference Number
                                    if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                    {
                                        // VoucherNo and BranchChallanNo are compared with ""
                                        // without trimming here, so a value made only of spaces
                                        // takes the non-empty path.
                                        if (TD.VoucherNo == "")
                                        {
                                            if (TD.BranchChallanNo == "")
                                            {
                                                PartyName = "";
                                            }
                                            else
                                            {
                                                PartyName = uGetNumericOnly(TD.BranchChallanNo, 9);
                                            }
                                        }
                                        else
                                        {
                                            if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                            {
                                                PartyName = uGetNumericOnly(TD.BranchChallanNo, 9);
                                            }
                                            else
                                            {
                                                // For other deductor types, years after 2009 always
                                                // keep 5 digits. Before that, the length follows
                                                // IsUpdateF: 9 digits when updating, 5 otherwise.
                                                if (Class_Util.ConvertDouble(financialyear) > 2009)
                                                {
                                                    PartyName = uGetNumericOnly(TD.VoucherNo, 5);
                                                }
                                                else
                                                {
                                                    if (IsUpdateF == 1)
                                                    {
                                                        PartyName = uGetNumericOnly(TD.VoucherNo, 9);
                                                    }
                                                    else
                                                    {
                                                        PartyName = uGetNumericOnly(TD.VoucherNo, 5);
                                                    }
                                                }

                                            }
                                        }

                                    }
                                    else
                                    {
                                        if (Check_Cert_No > 0)
                                        {
                                            PartyName = TD.VoucherNo;
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                    }

                                    Data.Append(PartyName + comma);
                                    // updated process level

                                    if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                    {
                                        if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                        {
                                            if (Class_Util.ConvertDouble(financialyear) > 2009)
                                            {
                                                // If BranchCode is blank after 2009, neither
                                                // PartyName nor Form_Type is reassigned, so both
                                                // columns repeat earlier values.
                                                if (TD.BranchCode.Trim().Length > 0)
                                                {
                                                    PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                                    Form_Type = uGetNumericOnly(TD.BranchCode, 7);
                                                }
                                            }
                                            else
                                            {
                                                // Before 2010, only the second of the two columns
                                                // gets the branch code digits; the first is forced
                                                // empty.
                                                if (TD.BranchCode.Trim().Length > 0)
                                                {
                                                    Form_Type = uGetNumericOnly(TD.BranchCode, 7);
                                                }
                                                PartyName = "";
                                            }

                                            Data.Append(PartyName + comma);
                                            Data.Append(Form_Type + comma);
                                        }
                                        else
                                        {
                                            // For other book entries, a present branch challan
                                            // number fills both columns with up to 7 branch-code
                                            // digits. Otherwise both columns are empty.
                                            if (TD.BranchChallanNo.Trim().Length > 0)
                                            {
                                                PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                                Form_Type = uGetNumericOnly(TD.BranchCode, 7);
                                                // No Original Challan Serial Number
                                                Data.Append(PartyName + comma);
                                                // No Original Book identification Number
                                                Data.Append(Form_Type + comma);
                                            }
                                            else
                                            {
                                                PartyName = "";
                                                Form_Type = "";
                                                // No Original Challan Serial Number
                                                Data.Append(PartyName + comma);
                                                // No Original Book identification Number
                                                Data.Append(Form_Type + comma);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // original others
                                        if (TD.BranchChallanNo.Trim().Length > 0)
                                        {
                                            // With a blank BranchCode, PartyName keeps its
                                            // previous value and that value is written twice.
                                            if (TD.BranchCode.Trim().Length > 0)
                                            {
                                                PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                            }
                                            // No Original Challan Serial Number
                                            Data.Append(PartyName + comma);
                                            // No Original Book identification Number
                                            Data.Append(PartyName + comma);
                                        }
                                        else
                                        {
                                            if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                            {
                                                if (Class_Util.ConvertDouble(financialyear) > 2009)
                                                {
                                                    if (TD.BranchCode.Trim().Length > 0)
                                                    {
                                                        PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                                    }
                                                    else
                                                    {
                                                        PartyName = "";
                                                    }
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                            }
                                            else
                                            {
                                                PartyName = "";
                                            }
                                        }
                                        // The trimmed, upper-cased comparison can match even when
                                        // the exact comparison at 299 did not, for example a form
                                        // type with trailing spaces. In that case two more columns
                                        // are written here. When it does not match, these columns
                                        // are not written for this record.
                                        if (Form_Row.FormType.Trim().ToUpper() == Class_Util.uGetCodedString(182))
                                        {
                                            Data.Append(PartyName + comma);
                                            if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                            {
                                                if (TD.BranchCode.Trim().Length > 0)
                                                {
                                                    PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                                }
                                                // No Original Book identification Number
                                                Data.Append(PartyName + comma);
                                            }
                                            else
                                            {
                                                PartyName = "";
                                                // No Original Book identification Number
                                                Data.Append(PartyName + comma);
                                            }
                                        }
                                    }

                                    // date of payment
                                    PartyName = TD.dateOfPayment.ToString(Class_Util.uGetCodedString(3282)).Replace(Class_Util.uGetCodedString(34778), "");
                                    Data.Append(PartyName + comma);

                                    // update requires new date of transfer
                                    PartyName = TD.dateOfPayment.ToString(Class_Util.uGetCodedString(3282)).Replace(Class_Util.uGetCodedString(34778), "");
                                    Data.Append(PartyName + comma);
                                    // The new bank code and new challan serial columns are always
                                    // empty.
                                    PartyName = "";
                                    // update requires new bsr code
                                    Data.Append(PartyName + comma);
                                    // update requires new challan serial number
                                    Data.Append(PartyName + comma);
                                    // update requires new tax deposited code
                                    // update requires new oltas minor head code
                                    if (Class_Util.ConvertDouble(financialyear) > 2012)
                                    {
                                        PartyName = "";
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(financialyear) > 2009)
                                        {
                                            if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                            {
                                                // The listed deductor types use the challan's own
                                                // section code, falling back to a coded default when
                                                // it is blank. Other types always get a second coded
                                                // default.
                                                if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4167) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4173) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(189) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4179) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4170) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4176))
                                                {
                                                    if (TD.TaxSection.Trim() != "")
                                                    {
                                                        PartyName = TD.TaxSection;
                                                    }
                                                    else
                                                    {
                                                        PartyName = Class_Util.uGetCodedString(51830);
                                                    }
                                                }
                                                else
                                                {
                                                    PartyName = Class_Util.uGetCodedString(51950);
                                                }

                                            }
                                            else if (Form_Row.FormType == Class_Util.uGetCodedString(34650))
                                            {
                                                PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                            }
                                            else if (Form_Row.FormType == Class_Util.uGetCodedString(34657))
                                            {
                                                PartyName = Class_Util.GetSectionText27(TD.TaxSectionGrid.Trim());

                                            }
                                            else if (Form_Row.FormType == Class_Util.uGetCodedString(34664))
                                            {
                                                // This branch reads the 27EQ section text from
                                                // Chalan, not TD. Both refer to the same party, but
                                                // they can be different challans.
                                                PartyName = Class_Util.GetSectionText27EQ(Chalan.TaxSectionText27EQ.Trim());

                                            }
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1)
                                            {
                                                if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                                {
                                                    if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4167) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4173) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(189) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4179) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4170) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4176))
                                                    {
                                                        PartyName = Class_Util.uGetCodedString(51830);
                                                    }
                                                    else
                                                    {
                                                        PartyName = Class_Util.uGetCodedString(51950);
                                                    }

                                                }
                                                else if (Form_Row.FormType == Class_Util.uGetCodedString(34650))
                                                {
                                                    PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                                }
                                                else if (Form_Row.FormType == Class_Util.uGetCodedString(34657))
                                                {
                                                    PartyName = Class_Util.GetSectionText27(TD.TaxSectionGrid.Trim());

                                                }
                                                else if (Form_Row.FormType == Class_Util.uGetCodedString(34664))
                                                {
                                                    // This branch reads the 27EQ grid value from Chalan.
                                                    // The 2010–2012 branch at 458 uses the text property
                                                    // instead.
                                                    PartyName = Class_Util.GetSectionGrid27EQ(Chalan.TaxSectionGrid27EQ.Trim());

                                                }
                                            }
                                            else
                                                PartyName = "";
                                        }

                                    }

                                    Data.Append(PartyName + comma);


                                    // amount 5 nos
                                    if (IsUpdateF == 1)
                                    {
                                        // Every amount uses the same coded numeric format string,
                                        // so all amount columns share one layout.
                                        PartyName = TD.RateAmount.ToString(Class_Util.uGetCodedString(35604));
                                        Data.Append(PartyName + comma);
                                        PartyName = TD.SurchargeAmount.ToString(Class_Util.uGetCodedString(35604));
                                        Data.Append(PartyName + comma);
                                        PartyName = TD.CessAmount.ToString(Class_Util.uGetCodedString(35604));
                                        Data.Append(PartyName + comma);
                                        PartyName = TD.InterestAmt.ToString(Class_Util.uGetCodedString(35604));
                                        Data.Append(PartyName + comma);
                                        PartyName = TD.Others.ToString(Class_Util.uGetCodedString(35604));
                                        Data.Append(PartyName + comma);
                                    }
                                    else
                                    {
                                        PartyName = "";
                                        Data.Append(PartyName + comma);
                                        Data.Append(PartyName + comma);
                                        Data.Append(PartyName + comma);
                                        Data.Append(PartyName + comma);
                                        Data.Append(PartyName + comma);
                                    }

                                    // The total tax amount fills two consecutive columns.
                                    PartyName = TD.TotalTaxAmt.ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);
                                    PartyName = TD.TotalTaxAmt.ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);

                                    // These deducted, surcharge, cess and higher-cess totals are
                                    // looked up by challan serial. They come from the helper
                                    // methods, not from TD.
                                    PartyName = getDeductedAmt(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);
                                    PartyName = getSurcharge(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);
                                    PartyName = getEduCess(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);
                                    PartyName = getHigherEduCess(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);

                                    // The same revised-deducted value that chose the update path
                                    // at 68 is written here.
                                    PartyName = getRevisedDeducted(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);

                                    PartyName = TD.IntrestAmountofDeductee.ToString(Class_Util.uGetCodedString(35604));
                                    Data.Append(PartyName + comma);

                                    // The other amount of the deductee is written only for the
                                    // 27EQ form type. Every other form writes the format string
                                    // itself as the column value.
                                    if (Form_Row.FormType == Class_Util.uGetCodedString(34664))
                                    {
                                        PartyName = TD.OtherAmountofDeductee.ToString(Class_Util.uGetCodedString(35604));
                                    }
                                    else
                                    {
                                        PartyName = Class_Util.uGetCodedString(35604);
                                    }
                                    Data.Append(PartyName + comma);

                                    // The cheque column is empty after 2012. Up to 2012 it is
                                    // filled only when IsUpdateF is 1 and BranchChallanNo is
                                    // non-empty (untrimmed length). A blank OthChqno is replaced
                                    // by a coded default.
                                    if (Class_Util.ConvertDouble(financialyear) > 2012)
                                    {
                                        PartyName = "";
                                    }
                                    else
                                    {
                                        if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                        {
                                            if (Class_Util.ConvertDouble(financialyear) > 2009)
                                            {
                                                // For the matched form type after 2009, challans
                                                // with the second coded book-entry value never get a
                                                // cheque number.
                                                if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                                {
                                                    PartyName = "";
                                                }
                                                else
                                                {
                                                    if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                                    {
                                                        if (TD.OthChqno.Trim() == "")
                                                        {
                                                            PartyName = Class_Util.uGetCodedString(35064);
                                                        }
                                                        else
                                                            PartyName = TD.OthChqno;
                                                    }
                                                    else
                                                        PartyName = "";
                                                }
                                            }
                                            else
                                            {
                                                if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                                {
                                                    if (TD.OthChqno.Trim() == "")
                                                    {
                                                        PartyName = Class_Util.uGetCodedString(35064);
                                                    }
                                                    else
                                                        PartyName = TD.OthChqno;
                                                }
                                                else
                                                    PartyName = "";
                                            }
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                            {
                                                if (TD.OthChqno.Trim() == "")
                                                {
                                                    PartyName = Class_Util.uGetCodedString(35064);
                                                }
                                                else
                                                    PartyName = TD.OthChqno;
                                            }
                                            else
                                                PartyName = "";
                                        }


                                    }
                                    Data.Append(PartyName + comma);


                                    // The book entry value is written as stored, with no trimming
                                    // or mapping.
                                    Data.Append(TD.BookEntry + comma);

                                    PartyName = "";
                                    // This is an always-empty column.
                                    Data.Append(PartyName + comma);


                                    // The late fee column is empty through 2011. From 2012 it
                                    // holds Latefee for updates and the format string itself
                                    // otherwise.
                                    if (Class_Util.ConvertDouble(financialyear) > 2011)
                                    {

                                        if (IsUpdateF == 1)
                                        {
                                            PartyName = TD.Latefee.ToString(Class_Util.uGetCodedString(35604));
                                        }
                                        else
                                            PartyName = Class_Util.uGetCodedString(35604);

                                    }
                                    else
                                        PartyName = "";

                                    Data.Append(PartyName + comma);

                                    // The minor head column is filled only after 2012, only for
                                    // updates, and never for the second coded book-entry value.
                                    if (Class_Util.ConvertDouble(financialyear) > 2012)
                                    {
                                        if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                        {
                                            PartyName = "";
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1)
                                            {
                                                PartyName = TD.MinorHead.ToString();
                                            }
                                            else
                                                PartyName = "";

                                        }
                                    }
                                    else
                                        PartyName = "";

                                    // The newline closes the challan record. The deductee lines
                                    // for this serial number follow it directly, so each challan
                                    // record is immediately followed by its own deductee lines.
                                    Data.Append(PartyName + comma + Environment.NewLine);
                                    Data.Append(LTD11B(TD.SerialNo, financialyear));

                                }
                            }
                        }

                    }
                    else
                    {
                        // This branch is reached only when the count check at 32 finds no
                        // challans, but TD itself is one of those challans. It repeats the record
                        // layout above and differs at 1027, 1094, 1126 and 1183.
                        if (mp.taxdepno != VNo)
                        {
                            VNo = mp.taxdepno;
                            Party_Cnt++;
                            Data.Append(Party_Cnt.ToString() + comma);
                            string PartyName = Class_Util.uGetCodedString(35599);
                            Data.Append(PartyName + comma);
                            Data.Append(Batch_No + comma);

                            Data.Append(TD.SerialNo + comma);
                            int TaxId = FetchThisForTextFile(mp.taxdepno);


                            Data.Append(TaxId + comma);
                            if (TD.TotalTaxAmt > 0)
                            {
                                PartyName = Class_Util.uGetCodedString(189);
                            }
                            else
                            {
                                PartyName = Class_Util.uGetCodedString(25167);
                            }

                            Data.Append(PartyName + comma);

                            int IsUpdateF = 0;
                            // update

                            if (TD.InterestAmt > 0 || TD.Others > 0)
                            {
                                if (getRevisedDeducted(TD.SerialNo) > 0)
                                {
                                    if (ExistingUpdates(TD.SerialNo))
                                    {
                                        Data.Append(Class_Util.uGetCodedString(41409) + comma);
                                        IsUpdateF = 1;
                                    }
                                    else
                                    {
                                        Data.Append(TD.IsUpdate + comma);
                                        IsUpdateF = TD.IsUpdate;
                                    }
                                }
                                else
                                {

                                    if (Class_Util.ConvertDouble(financialyear) < 2013)
                                    {
                                        if (ExistingUpdates(TD.SerialNo))
                                        {
                                            Data.Append(Class_Util.uGetCodedString(41409) + comma);
                                            IsUpdateF = 1;
                                        }
                                        else
                                        {
                                            Data.Append(TD.IsUpdate + comma);
                                            IsUpdateF = TD.IsUpdate;
                                        }
                                    }
                                    else
                                    {
                                        Data.Append(TD.IsUpdate + comma);
                                        IsUpdateF = TD.IsUpdate;
                                    }

                                }

                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(financialyear) < 2013)
                                {
                                    if (ExistingUpdates(TD.SerialNo))
                                    {
                                        Data.Append(Class_Util.uGetCodedString(41409) + comma);
                                        IsUpdateF = 1;
                                    }
                                    else
                                    {
                                        Data.Append(TD.IsUpdate + comma);
                                        IsUpdateF = TD.IsUpdate;
                                    }
                                }
                                else
                                {
                                    Data.Append(TD.IsUpdate + comma);
                                    IsUpdateF = TD.IsUpdate;
                                }


                            }
                            // Original (Updated)
                            Data.Append(comma);
                            if (Form_Row.Getfileheader()[0].FlagConsolidated)
                            {
                                Data.Append(comma);
                            }
                            else
                            {
                                Data.Append(comma);
                            }
                            // Original Provisional Receipt Number
                            Data.Append(comma);
                            if (TD.BookEntry == Class_Util.uGetCodedString(189) || TD.BookEntry == "")
                            {
                                if (TD.BranchChallanNo.Trim().Length > 0)
                                {
                                    PartyName = TD.LastVoucherNo;
                                }
                                else
                                {
                                    PartyName = "";
                                }
                                Data.Append(PartyName + comma);
                                Data.Append(TD.BranchChallanNo + comma);
                            }
                            else
                            {
                                if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                {
                                    Data.Append(comma);
                                    Data.Append(comma);
                                }
                                else
                                {
                                    if (TD.BranchChallanNo.Trim().Length > 0)
                                    {
                                        PartyName = TD.LastVoucherNo;
                                    }
                                    Data.Append(PartyName + comma);
                                    Data.Append(TD.BranchChallanNo + comma);
                                }
                            }

                            int Check_Cert_No = 0;
                            // Original_Certificate_No_of_Tax_Deducted
                            if (TD.BookEntry == Class_Util.uGetCodedString(189))
                            {

                                PartyName = "";
                                Check_Cert_No = 0;

                            }
                            else
                            {

                                if (Class_Util.ConvertDouble(financialyear) < 2010)
                                {
                                    if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                    {
                                        if (TD.LastVoucherNo.Trim() == "")
                                        {
                                            PartyName = TD.LastVoucherNo.Trim();
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = uGetNumericOnly(TD.LastVoucherNo, 9);
                                        }
                                    }
                                    else
                                    {
                                        if (TD.VoucherNo.Trim().Length > 0)
                                        {
                                            PartyName = uGetNumericOnly(TD.LastVoucherNo, 9);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                        Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                    }
                                }
                                else
                                {
                                    if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                    {
                                        if (TD.LastVoucherNo.Trim() == "")
                                        {
                                            PartyName = TD.LastVoucherNo.Trim();
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = uGetNumericOnly(TD.LastVoucherNo.Trim(), 9);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                    }
                                    else
                                    {
                                        if (TD.VoucherNo.Trim().Length > 0)
                                        {
                                            PartyName = uGetNumericOnly(TD.LastVoucherNo, 5);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                        Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                    }
                                }
                            }
                            Data.Append(PartyName + comma);

                            // Original Challan Counter Reference Number
                            if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                            {
                                if (TD.VoucherNo == "")
                                {
                                    if (TD.BranchChallanNo == "")
                                    {
                                        PartyName = "";
                                    }
                                    else
                                    {
                                        PartyName = uGetNumericOnly(TD.BranchChallanNo, 9);
                                    }
                                }
                                else
                                {
                                    if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164))
                                    {
                                        PartyName = uGetNumericOnly(TD.BranchChallanNo, 9);
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(financialyear) > 2009)
                                        {
                                            PartyName = uGetNumericOnly(TD.VoucherNo, 5);
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1)
                                            {
                                                PartyName = uGetNumericOnly(TD.VoucherNo, 9);
                                            }
                                            else
                                            {
                                                PartyName = uGetNumericOnly(TD.VoucherNo, 5);
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                if (Check_Cert_No > 0)
                                {
                                    PartyName = TD.VoucherNo;
                                }
                                else
                                {
                                    PartyName = "";
                                }
                            }

                            Data.Append(PartyName + comma);
                            // updated process level

                            if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                            {
                                if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                {
                                    if (Class_Util.ConvertDouble(financialyear) > 2009)
                                    {
                                        if (TD.BranchCode.Trim().Length > 0)
                                        {
                                            PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                            Form_Type = uGetNumericOnly(TD.BranchCode, 7);
                                        }
                                    }
                                    else
                                    {
                                        if (TD.BranchCode.Trim().Length > 0)
                                        {
                                            Form_Type = uGetNumericOnly(TD.BranchCode, 7);
                                        }
                                        PartyName = "";
                                    }

                                    Data.Append(PartyName + comma);
                                    Data.Append(Form_Type + comma);
                                }
                                else
                                {
                                    if (TD.BranchChallanNo.Trim().Length > 0)
                                    {
                                        PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                        Form_Type = uGetNumericOnly(TD.BranchCode, 7);
                                        // No Original Challan Serial Number
                                        Data.Append(PartyName + comma);
                                        // No Original Book identification Number
                                        Data.Append(Form_Type + comma);
                                    }
                                    else
                                    {
                                        PartyName = "";
                                        Form_Type = "";
                                        // No Original Challan Serial Number
                                        Data.Append(PartyName + comma);
                                        // No Original Book identification Number
                                        Data.Append(Form_Type + comma);
                                    }
                                }
                            }
                            else
                            {
                                // original others
                                if (TD.BranchChallanNo.Trim().Length > 0)
                                {
                                    if (TD.BranchCode.Trim().Length > 0)
                                    {
                                        PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                    }
                                    // No Original Challan Serial Number
                                    Data.Append(PartyName + comma);
                                    // No Original Book identification Number
                                    Data.Append(PartyName + comma);
                                }
                                else
                                {
                                    if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                    {
                                        if (Class_Util.ConvertDouble(financialyear) > 2009)
                                        {
                                            if (TD.BranchCode.Trim().Length > 0)
                                            {
                                                PartyName = uGetNumericOnly(TD.BranchCode, 7);
                                            }
                                            else
                                            {
                                                PartyName = "";
                                            }
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                    }
                                    else
                                    {
                                        PartyName = "";
                                    }
                                }
                                if (Form_Row.FormType.Trim().ToUpper() == Class_Util.uGetCodedString(182))
                                {
                                    Data.Append(PartyName + comma);
                                    if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                    {
                                        if (TD.BranchCode.Trim().Length > 0)
                                        {
                                            // Here the raw BranchCode is written without digit
                                            // filtering, unlike the 7-digit form at 391.
                                            PartyName = TD.BranchCode;
                                        }
                                        // No Original Book identification Number
                                        Data.Append(PartyName + comma);
                                    }
                                    else
                                    {
                                        PartyName = "";
                                        // No Original Book identification Number
                                        Data.Append(PartyName + comma);
                                    }
                                }
                            }

                            // date of payment
                            PartyName = TD.dateOfPayment.ToString(Class_Util.uGetCodedString(3282)).Replace(Class_Util.uGetCodedString(34778), "");
                            Data.Append(PartyName + comma);

                            // update requires new date of transfer
                            PartyName = TD.dateOfPayment.ToString(Class_Util.uGetCodedString(3282)).Replace(Class_Util.uGetCodedString(34778), "");
                            Data.Append(PartyName + comma);
                            PartyName = "";
                            // update requires new bsr code
                            Data.Append(PartyName + comma);
                            // update requires new challan serial number
                            Data.Append(PartyName + comma);
                            // update requires new tax deposited code
                            // update requires new oltas minor head code
                            if (Class_Util.ConvertDouble(financialyear) > 2012)
                            {
                                PartyName = "";
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(financialyear) > 2009)
                                {
                                    if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                    {
                                        if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4167) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4173) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(189) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4179) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4170) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4176))
                                        {
                                            if (TD.TaxSection.Trim() != "")
                                            {
                                                PartyName = TD.TaxSection;
                                            }
                                            else
                                            {
                                                PartyName = Class_Util.uGetCodedString(51830);
                                            }
                                        }
                                        else
                                        {
                                            PartyName = Class_Util.uGetCodedString(51950);
                                        }

                                    }
                                    else if (Form_Row.FormType == Class_Util.uGetCodedString(34650))
                                    {
                                        PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                    }
                                    else if (Form_Row.FormType == Class_Util.uGetCodedString(34657))
                                    {
                                        PartyName = Class_Util.GetSectionText27(TD.TaxSectionGrid.Trim());

                                    }
                                    else if (Form_Row.FormType == Class_Util.uGetCodedString(34664))
                                    {
                                        // This reads the 27EQ grid value from TD, whereas the
                                        // matching branch at 458 reads the text property from
                                        // Chalan.
                                        PartyName = Class_Util.GetSectionGrid27EQ(TD.TaxSectionGrid27EQ.Trim());

                                    }
                                }
                                else
                                {
                                    if (IsUpdateF == 1)
                                    {
                                        if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                        {
                                            if (Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4161) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4164) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4167) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4173) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(189) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4179) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4170) || Form_Row.GetDeductordetails()[0].DeductorType == Class_Util.uGetCodedString(4176))
                                            {
                                                PartyName = Class_Util.uGetCodedString(51830);
                                            }
                                            else
                                            {
                                                PartyName = Class_Util.uGetCodedString(51950);
                                            }

                                        }
                                        else if (Form_Row.FormType == Class_Util.uGetCodedString(34650))
                                        {
                                            PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                        }
                                        else if (Form_Row.FormType == Class_Util.uGetCodedString(34657))
                                        {
                                            PartyName = Class_Util.GetSectionText27(TD.TaxSectionGrid.Trim());

                                        }
                                        else if (Form_Row.FormType == Class_Util.uGetCodedString(34664))
                                        {
                                            PartyName = Class_Util.GetSectionGrid27EQ(TD.TaxSectionGrid27EQ.Trim());

                                        }
                                    }
                                    else
                                        PartyName = "";
                                }

                            }

                            Data.Append(PartyName + comma);


                            // amount 5 nos
                            if (IsUpdateF == 1)
                            {
                                PartyName = TD.RateAmount.ToString(Class_Util.uGetCodedString(35604));
                                Data.Append(PartyName + comma);
                                PartyName = TD.SurchargeAmount.ToString(Class_Util.uGetCodedString(35604));
                                Data.Append(PartyName + comma);
                                PartyName = TD.CessAmount.ToString(Class_Util.uGetCodedString(35604));
                                Data.Append(PartyName + comma);
                                PartyName = TD.InterestAmt.ToString(Class_Util.uGetCodedString(35604));
                                Data.Append(PartyName + comma);
                                PartyName = TD.Others.ToString(Class_Util.uGetCodedString(35604));
                                Data.Append(PartyName + comma);
                            }
                            else
                            {
                                PartyName = "";
                                Data.Append(PartyName + comma);
                                Data.Append(PartyName + comma);
                                Data.Append(PartyName + comma);
                                Data.Append(PartyName + comma);
                                Data.Append(PartyName + comma);
                            }

                            PartyName = TD.TotalTaxAmt.ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);
                            PartyName = TD.TotalTaxAmt.ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);

                            PartyName = getDeductedAmt(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);
                            PartyName = getSurcharge(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);
                            PartyName = getEduCess(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);
                            PartyName = getHigherEduCess(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);

                            PartyName = getRevisedDeducted(TD.SerialNo).ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);

                            PartyName = TD.IntrestAmountofDeductee.ToString(Class_Util.uGetCodedString(35604));
                            Data.Append(PartyName + comma);

                            // Unlike 547, this writes the format string itself for every form
                            // type, including 27EQ.
                            PartyName = Class_Util.uGetCodedString(35604);
                            Data.Append(PartyName + comma);

                            if (Class_Util.ConvertDouble(financialyear) > 2012)
                            {
                                PartyName = "";
                            }
                            else
                            {
                                if (Form_Row.FormType == Class_Util.uGetCodedString(182))
                                {
                                    if (Class_Util.ConvertDouble(financialyear) > 2009)
                                    {
                                        if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                        {
                                            PartyName = "";
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                            {
                                                if (TD.OthChqno.Trim() == "")
                                                {
                                                    PartyName = Class_Util.uGetCodedString(35064);
                                                }
                                                else
                                                    PartyName = TD.OthChqno;
                                            }
                                            else
                                                PartyName = "";
                                        }
                                    }
                                    else
                                    {
                                        if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                        {
                                            if (TD.OthChqno.Trim() == "")
                                            {
                                                PartyName = Class_Util.uGetCodedString(35064);
                                            }
                                            else
                                                PartyName = TD.OthChqno;
                                        }
                                        else
                                            PartyName = "";
                                    }
                                }
                                else
                                {
                                    if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                    {
                                        if (TD.OthChqno.Trim() == "")
                                        {
                                            PartyName = Class_Util.uGetCodedString(35064);
                                        }
                                        else
                                            PartyName = TD.OthChqno;
                                    }
                                    else
                                        PartyName = "";
                                }


                            }
                            Data.Append(PartyName + comma);


                            Data.Append(TD.BookEntry + comma);

                            PartyName = "";
                            Data.Append(PartyName + comma);


                            if (Class_Util.ConvertDouble(financialyear) > 2011)
                            {

                                if (IsUpdateF == 1)
                                {
                                    PartyName = TD.Latefee.ToString(Class_Util.uGetCodedString(35604));
                                }
                                else
                                    PartyName = Class_Util.uGetCodedString(35604);

                            }
                            else
                                PartyName = "";

                            Data.Append(PartyName + comma);

                            if (Class_Util.ConvertDouble(financialyear) > 2012)
                            {
                                if (TD.BookEntry == Class_Util.uGetCodedString(25167))
                                {
                                    PartyName = "";
                                }
                                else
                                {
                                    if (IsUpdateF == 1)
                                    {
                                        PartyName = TD.MinorHead.ToString();
                                    }
                                    else
                                        PartyName = "";

                                }
                            }
                            else
                                PartyName = "";

                            // This closes the record and appends the deductee lines for TD's
                            // serial number.
                            Data.Append(PartyName + comma + Environment.NewLine);
                            Data.Append(LTD11B(TD.SerialNo, financialyear));

                        }
                    }
                }
            }

            // This returns every record built, with each one ending in a newline plus its deductee
            // lines. If no party produced a record, the string is empty.
            return Data.ToString();
        }
    }
}

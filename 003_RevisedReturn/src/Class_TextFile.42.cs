/*
 * Supports a revised return by counting flagged changes and summing revised amounts from party,
 * challan/tax-deduction and salary records, using the IsUpdate, IsAddNew and IsDelete flags (value
 * 1 means set). The records come from lists returned by c2a8e9a39e1a82d99877e7dafc5f317ad, and
 * settings such as FormType, strFinYear and deductor details come from
 * c3874b8e0a785fea9c178c866d84267f3. getCriteria adds up to one point per kind of change, and
 * calls CheckBankTransferDates and GetMappedDeductee along the way. The salary methods pick their
 * source list by financial year: 2018 and later use GetSalaryDetailsNew2018, 2013 to 2017 use
 * GetSalaryDetailsNew, and other years use GetSalaryDetails. The getRevised methods total
 * per-serial differences over party rows that share a taxdepno. No state is kept between calls,
 * and each method re-reads the lists it needs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {

        #region Criteria Functions

        /// <summary>
        /// Builds a score by adding one for each kind of change found, not one per record. For
        /// example, suppose there is one party flagged only IsAddNew under a non-Govt deductor and
        /// one flagged challan whose bank transfer date check fails, and the form is not 24Q. The
        /// party gives 1, the bank date gives 2 and sets strMsg, and the non-empty challan list
        /// gives 3. The ChangeType checks are then skipped, so the result is 3.
        /// </summary>
        private int getCriteria()
        {
            // strMsg stays empty unless a bank transfer date check fails, and later ChangeType
            // checks test for that empty value.
            string strMsg = "";
            bool ispartyPresent = false;
            int total = 0;
            bool isTaxdedNum = false;
            bool isSalary = false;

            List<RevisedReturn.BLL.mstParty> partyList = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty();
            // Any of the three change flags marks a party as changed, and the party category adds
            // one point however many parties match.
            IEnumerable<RevisedReturn.BLL.mstParty> deducteeMstlist = partyList.Where(b => b.IsUpdate == 1 || b.IsAddNew == 1 || b.IsDelete == 1);
            if (deducteeMstlist.Count() > 0)
            {
                total = total + 1;
                ispartyPresent = true;
            }

            IEnumerable<taxDeduction> chaDetList = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(b => b.IsUpdate == 1 || b.IsAddNew == 1 || b.IsDelete == 1);
            if (chaDetList.Count() > 0)
            {
                foreach (taxDeduction deduct in chaDetList)
                {
                    // Only the first failing challan counts: the loop breaks there, so several
                    // missing dates still add just one.
                    if(!CheckBankTransferDates(deduct.SerialNo))
                    {
                        strMsg = "Please enter Bank Transfer Date";
                        total = total + 1;
                       
                        break;
                    }
                }
            }
            IEnumerable<taxDeduction> chaDetLocalupdate, chaDetObjupdate;
            // These are updated challan rows with a non-empty TDSinterest, and their presence
            // decides whether each party below is checked against the challan mapping.
            chaDetLocalupdate = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(b => (b.IsUpdate == 1 && b.TDSinterest != "" && b.TDSinterest != null));
            chaDetObjupdate = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(b => (b.IsUpdate == 1 && b.TDSOthers != "" && b.TDSOthers != null));
            // Selects updated parties, plus parties of Govt deductors that have no concessional,
            // excess, modified-amount or delete flags.
            IEnumerable<mstParty> partylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(b => (b.IsUpdate == 1 || (b.CompanyDeductor == "Govt" && b.IsConcessional == 0 && b.IsConcessional == 0 && b.IsDelete == 0 && b.IsExcessAmount == 0 && b.IsModifiedAmounts == 0)));
            if (partylist.Count() > 0)
            {
                foreach (mstParty party in partylist)
                {
                    // When interest-bearing updated challans exist, a party counts only if no
                    // flagged challan row has a SerialNo equal to its taxdepno; otherwise every
                    // selected party counts.
                    if (chaDetLocalupdate.Count() > 0)
                    {
                        if (!GetMappedDeductee(party.taxdepno))
                        {
                            // isTaxdedNum caps this category at one point, however many parties
                            // qualify.
                            if (!isTaxdedNum)
                            {
                                isTaxdedNum = true;

                                total += 1;
                            }
                        }
                    }
                    else
                    {
                        if (!isTaxdedNum)
                        {
                            isTaxdedNum = true;
                            total += 1;
                        }
                    }
                }
            }
            // The filter also matches unflagged rows that have all of the concessional, excess,
            // modified and delete flags at 0, so plain rows can add this point too.
            IEnumerable<taxDeduction> challanDetlist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(b => (b.IsUpdate == 1 || b.IsAddNew == 1 || b.IsDelete == 1 || (b.IsConcessional == 0 && b.IsExcessAmount == 0 && b.IsModifiedAmounts == 0 && b.IsDelete == 0)));
            if (challanDetlist.Count() > 0)
            {
                total = total + 1;
            }
            // With no unmapped-party point and no bank date message, a deductor ChangeType of "1"
            // adds one point.
            if (!isTaxdedNum && strMsg == "")
            {
                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "1")
                {
                    total = total + 1;
                }
            }
            // Checks ChangeType again when the total is exactly 1 and that point came from flagged
            // parties being present.
            if (total == 1 & ispartyPresent)
            {
                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "1")
                {
                    total = total + 1;
                }
            }
            // Checks ChangeType for the case where nothing was counted at all: total is 0, there
            // is no bank date message, and no flagged party exists.
            if ((total == 0 & strMsg == "") & !ispartyPresent)
            {
                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails(0).ChangeType == "1")
                {
                    total = total + 1;
                }
            }
            // Salary additions count only for form type 24Q. Convert.ToInt32 throws a
            // FormatException if strFinYear is not a whole number.
            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24Q")
            {
                if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
                {
                    IEnumerable<SalaryDetail> AddNewDetlist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew2018().Where(b => b.IsAddNew == 1);
                    // The loop adds a single point if at least one newly added salary row exists;
                    // isSalary blocks further additions.
                    foreach (SalaryDetail staff in AddNewDetlist)
                    {
                        if (!isSalary)
                        {
                            isSalary = true;
                            total += 1;
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) > 2012 && Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) < 2018)
                    {
                        IEnumerable<SalaryDetail> AddNewDetlist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew().Where(b => b.IsAddNew == 1);
                        foreach (SalaryDetail staff in AddNewDetlist)
                        {
                            if (!isSalary)
                            {
                                isSalary = true;
                                total += 1;
                            }
                        }
                    }
                    else
                    {
                        IEnumerable<SalaryDetail> AddNewDetlist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails().Where(b => b.IsAddNew == 1);
                        foreach (SalaryDetail staff in AddNewDetlist)
                        {
                            if (!isSalary)
                            {
                                isSalary = true;
                                total += 1;
                            }
                        }
                    }
                }
            }

            return total;
        }
       
        /// <summary>
        /// Counts salary rows flagged IsUpdate in the list chosen by year. For example, strFinYear
        /// "2015" reads GetSalaryDetailsNew, "2012" reads GetSalaryDetails, and "2019" reads
        /// GetSalaryDetailsNew2018.
        /// </summary>
        private int NumberingCheckDeductee()
        {
            int totalcount = 0;
            if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
            {
                IEnumerable<SalaryDetail> salarylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew2018().Where(b =>
                                                                                                                        b.IsUpdate == 1);
                foreach (SalaryDetail salDet in salarylist)
                {
                    totalcount = totalcount + 1;
                }

            }
            else
            {
                if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) > 2012 && Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) < 2018)
                {
                    IEnumerable<SalaryDetail> salarylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew().Where(b => b.IsUpdate == 1);
                    foreach (SalaryDetail salDet in salarylist)
                    {
                        totalcount = totalcount + 1;
                    }
                }
                else
                {
                    IEnumerable<SalaryDetail> salarylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails().Where(b => b.IsUpdate == 1);
                    foreach (SalaryDetail salDet in salarylist)
                    {
                        totalcount = totalcount + 1;
                    }
                }
            }
            return totalcount;
        }
        /// <summary>
        /// Counts updated salary rows from GetSalaryDetails for every financial year, so for years
        /// after 2012 its result can differ from NumberingCheckDeductee.
        /// </summary>
        private int CritriasalaryincomeUpdate()
        {
            int totalcount = 0;
            List<RevisedReturn.BLL.SalaryDetail> objList = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails();
            IEnumerable<SalaryDetail> salarylist = objList.Where(a => a.IsUpdate == 1);
            foreach (SalaryDetail salDet in salarylist)
            {
                totalcount = totalcount + 1;
            }
            return totalcount;
        }
        /// <summary>
        /// This functin is used to Calculate total gross income
        /// </summary>
        /// <returns></returns>
        private double CalculteTotalGross()
        {
            // Only rows flagged IsUpdate contribute, and each GrossTotalIncome value goes through
            // Class_Util.ConvertDouble before it is added; the year branches match
            // NumberingCheckDeductee.
            double Grossincome = 0;
            if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) >= 2018)
            {
                IEnumerable<SalaryDetail> salarylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew2018().Where(b =>
                                                                                                                        b.IsUpdate == 1);
                foreach (SalaryDetail salDet in salarylist)
                {
                    Grossincome += Class_Util.ConvertDouble(salDet.GrossTotalIncome);
                }
            }
            else
            {
                if (Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) > 2012 && Convert.ToInt32(c3874b8e0a785fea9c178c866d84267f3.strFinYear) < 2018)
                {
                    IEnumerable<SalaryDetail> salarylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetailsNew().Where(b => b.IsUpdate == 1);
                    foreach (SalaryDetail salDet in salarylist)
                    {
                        Grossincome += Class_Util.ConvertDouble(salDet.GrossTotalIncome);

                    }
                }
                else
                {
                    IEnumerable<SalaryDetail> salarylist = c2a8e9a39e1a82d99877e7dafc5f317ad.GetSalaryDetails().Where(b => b.IsUpdate == 1);
                    foreach (SalaryDetail salDet in salarylist)
                    {
                        Grossincome += Class_Util.ConvertDouble(salDet.GrossTotalIncome);

                    }
                }
            }
            return Grossincome;
        }

        /// <summary>
        /// Returns true when any challan row flagged update, add or delete has a SerialNo equal to
        /// serialnumber. The loop scans every row without stopping early, and an empty list gives
        /// false.
        /// </summary>
        private bool GetMappedDeductee(int serialnumber)
        {
            bool ispresent = false;
            List<RevisedReturn.BLL.taxDeduction> objList = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails();
            IEnumerable<taxDeduction> taxdedlist = objList.Where(a => a.IsUpdate == 1 || a.IsAddNew == 1 || a.IsDelete == 1);
            if (taxdedlist.Count() > 0)
            {
                foreach (taxDeduction deduct in taxdedlist)
                {
                    if (deduct.SerialNo == serialnumber)
                    {
                        ispresent = true;
                    }
                }
            }
            return ispresent;
        }

        /// <summary>
        /// Returns true when any party with the given taxdepno has any of the three change flags
        /// set; with no matching party it returns false.
        /// </summary>
        private bool Check_ChallanMapping(int serialnumber)
        {
            List<RevisedReturn.BLL.mstParty> objList = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty();
            IEnumerable<mstParty> deducteeMstlist = objList.Where(a => a.taxdepno == serialnumber);
            bool b = false;
            foreach (mstParty party in deducteeMstlist)
            {
                if (party.IsUpdate == 1)
                {
                    b = true;
                }
                else if (party.IsAddNew == 1)
                {
                    b = true;
                }
                else if (party.IsDelete == 1)
                {
                    b = true;
                }
            }

            return b;
        }

        /// <summary>
        /// Sums the tax-deducted change for parties whose taxdepno equals serialnum. The 24Q and
        /// other form branches apply the same rules. For example, an updated row with 1000 deducted
        /// and 600 last paid gives 400, and a new row with 250 raises the total to 650.
        /// </summary>
        public double getRevisedDeducted(int serialnum)
        {
            double Amount = 0;
            double updatedTdsAmount = 0;
            double DeleteAmount = 0;
            var deducteeMsts = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(b => b.taxdepno == serialnum);
            foreach (mstParty party in deducteeMsts)
            {

                // The flags are tested in order update, add, delete, so a row carrying several
                // flags is treated as an update only.
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24Q")
                {
                    if (party.IsUpdate == 1)
                    {
                        // The difference is taken before conversion, and ConvertDouble then parses
                        // its string form.
                        updatedTdsAmount = updatedTdsAmount + Class_Util.ConvertDouble((party.TotalAmountOfTaxDeducted - party.LastAmountPaid).ToString());

                    }
                    else if (party.IsAddNew == 1)
                    {
                        Amount = Amount + Class_Util.ConvertDouble((party.TotalAmountOfTaxDeducted).ToString());

                    }
                    else if (party.IsDelete == 1)
                    {
                        // Deleted rows add their TotalAmountoftax to the result rather than
                        // subtracting it, because DeleteAmount stays 0 in this method.
                        Amount = Amount + Class_Util.ConvertDouble((party.TotalAmountoftax).ToString());

                    }
                }

                else
                {
                    if (party.IsUpdate == 1)
                    {
                        updatedTdsAmount = updatedTdsAmount + Class_Util.ConvertDouble((party.TotalAmountOfTaxDeducted - party.LastAmountPaid).ToString());
                    }
                    else if (party.IsAddNew == 1)
                    {
                        Amount = Amount + Class_Util.ConvertDouble((party.TotalAmountOfTaxDeducted).ToString());

                    }
                    else if (party.IsDelete == 1)
                    {

                        Amount = Amount + Class_Util.ConvertDouble((party.TotalAmountoftax).ToString());
                    }
                }
            }
            return Amount + updatedTdsAmount - DeleteAmount;

        }

        /// <summary>
        /// Works like getRevisedDeducted but for cess. An updated row adds CessAmount minus
        /// LastCess, each converted separately, while new and deleted rows both add their full
        /// CessAmount.
        /// </summary>
        private double getRevisedCess(int serialnum)
        {
            double Amount = 0;
            double updatedTdsAmount = 0;
            double DeleteAmount = 0;
            var deducteeMsts = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(b => b.taxdepno == serialnum);
            foreach (mstParty party in deducteeMsts)
            {
                if (party.IsUpdate == 1)
                {
                    updatedTdsAmount = updatedTdsAmount + Class_Util.ConvertDouble((party.CessAmount).ToString()) - Class_Util.ConvertDouble(party.LastCess.ToString());
                }

                else if (party.IsAddNew == 1)
                {
                    Amount = Amount + Class_Util.ConvertDouble((party.CessAmount).ToString());

                }
                else if (party.IsDelete == 1)
                {

                    Amount = Amount + Class_Util.ConvertDouble((party.CessAmount).ToString());

                }
            }
            return Amount + updatedTdsAmount - DeleteAmount;

        }

        /// <summary>
        /// For surcharge, an updated row adds SurchargeAmount minus LastSurcharge, and new and
        /// deleted rows add their full SurchargeAmount. The result can be negative when an update
        /// lowers the surcharge.
        /// </summary>
        private double getRevisedSurCharge(int serialnum)
        {
            double Amount = 0;
            double updatedTdsAmount = 0;
            double DeleteAmount = 0;
            var deducteeMsts = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(b => b.taxdepno == serialnum);
            foreach (mstParty party in deducteeMsts)
            {
                if (party.IsUpdate == 1)
                {
                    updatedTdsAmount = updatedTdsAmount + Class_Util.ConvertDouble((party.SurchargeAmount - party.LastSurcharge).ToString());
                }

                else if (party.IsAddNew == 1)
                {
                    Amount = Amount + Class_Util.ConvertDouble((party.SurchargeAmount).ToString());

                }
                else if (party.IsDelete == 1)
                {
                    Amount = Amount + Class_Util.ConvertDouble((party.SurchargeAmount).ToString());

                }
            }
            return Amount + updatedTdsAmount - DeleteAmount;

        }

        /// <summary>
        /// This is the only getRevised method where deleted rows reduce the result. For example, a
        /// new row with RateAmount 300, an updated row with 500 against LastTDS 200, and a deleted
        /// row with 100 give 300 + 300 - 100 = 500.
        /// </summary>
        private double getRevisedLastTDS(int serialnum)
        {
            double Amount = 0;
            double updatedTdsAmount = 0;
            double DeleteAmount = 0;
            var deducteeMsts = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(b => b.taxdepno == serialnum);
            foreach (mstParty party in deducteeMsts)
            {
                if (party.IsUpdate == 1)
                {
                    updatedTdsAmount = updatedTdsAmount + Class_Util.ConvertDouble((party.RateAmount).ToString()) - Class_Util.ConvertDouble(party.LastTDS.ToString());
                }
                else if (party.IsAddNew == 1)
                {
                    Amount = Amount + Class_Util.ConvertDouble((party.RateAmount).ToString());
                }
                else if (party.IsDelete == 1)
                {
                    DeleteAmount = DeleteAmount + Class_Util.ConvertDouble((party.RateAmount).ToString());
                }
            }
            return Amount + updatedTdsAmount - DeleteAmount;

        }



        #endregion
    }
}

using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Builds one text line for each party whose taxdepno equals brno and returns all of them
        /// joined, or an empty string when there are none. Each line holds 47 fields, and every
        /// field is followed by the separator in cb9f6ffe0182e5d28bebc9f407f189a9e, so a line ends
        /// with that separator and then Environment.NewLine. The ccesssur parameter is not read
        /// here, and mtaxamt is written as given in the fourth field.
        /// </summary>
        string GenerateDetailRecord(double brno, double mtaxamt, string ccesssur)
        {
            /* Declaration */
            string cMsg = "";
            // Collects the lines of all parties so that a single string comes back for the whole
            // brno.
            StringBuilder sbTextFile = new StringBuilder();


            /* Definitions */
            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(x => Convert.ToInt32(x.SrNo)).Where(x => x.taxdepno == brno); 

            /* Working */
            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    // c55d2e15c59b420199601615a9670e148 is class state and is not reset here, so
                    // the running line number carries on from earlier calls. If it was 5 before,
                    // two parties get 6 and 7.
                    c55d2e15c59b420199601615a9670e148 += 1;
                    // The first field of each line is that running number.
                    sbTextFile.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    cMsg = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35613);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Every line written in one call carries the same flRowBatch value, because
                    // nothing here changes it.
                    cMsg = this.flRowBatch.ToString();
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e );
                    // Challan record number (every caller passes the challan's serial)
                    sbTextFile.Append(mtaxamt + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Serial Number
                    cMsg = itm.SrNo.ToString();
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // An empty cMsg is reused for each blank field, so the number of these appends
                    // fixes the field positions. Adding or removing one shifts the PAN and every
                    // field after it.
                    cMsg = "";
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // PAN Number
                    cMsg = itm.PANNo;
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e );
                    // Seven blank fields sit between the PAN (field 10) and the total tax (field
                    // 18).
                    cMsg = "";
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Total amount of tax
                    cMsg = itm.TotalAmountoftax.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    // Total tax and amount paid are the only numbers formatted here. Both get
                    // their format string from the same call with the same argument, so they share
                    // one layout.
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    cMsg = "";
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Amount paid
                    cMsg = itm.AmountPaid.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Fields 21 to 47 are all blank. Only the final append adds the line break.
                    cMsg = "";
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTextFile.Append(cMsg + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                }
            }

            return sbTextFile.ToString();
        }

        /// <summary>
        /// To count the number of records with PANUpdate value 1.
        /// </summary>
        /// <returns></returns>
        double fnpanecmarked(double brno)
        {
            // The method counts rather than sums, even though the result is a double. It returns 0
            // when brno has no parties or none of them has IsPANUpdate equal to 1.
            double iCount = 0;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => x.taxdepno == brno);

            foreach (var itm in dDetails)
            {
                // Only the exact value 1 is counted, and any other IsPANUpdate value is skipped.
                if (itm.taxdepno == brno && itm.IsPANUpdate == 1)
                {
                    iCount++;
                }
            }

            return iCount;
        }

        #region Maroon
        /// <summary>
        /// For calculating the total amount of tax for heading details.
        /// </summary>
        /// <param name="brno"></param>
        /// <returns></returns>
        double gTotalAmountOfTax(double brno)
        {
            /* Declaration */
            double TotalAmountOfTax = 0;

            /* Definitions */
            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(i => i.taxdepno == brno);

            /* Working */
            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    // Each amount goes through ToString and then Class_Util.ConvertDouble before
                    // it is added. With parties of 100.5 and 200 under brno the total is 300.5,
                    // and with no parties it is 0.
                    TotalAmountOfTax += Class_Util.ConvertDouble(itm.TotalAmountoftax.ToString());
                }
            }

            return TotalAmountOfTax;
        }

        /// <summary>
        /// For calculating the total cess amount for heading details
        /// </summary>
        /// <param name="brno"></param>
        /// <returns></returns>
        double fnGetlCESS(double brno)
        {
            // Follows the same pattern as gTotalAmountOfTax but sums CessAmount; the local
            // variable keeps the name from that method.
            double TotalAmountOfTax = 0;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(i => i.taxdepno == brno);

            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    TotalAmountOfTax += Class_Util.ConvertDouble(itm.CessAmount.ToString());
                }
            }

            return TotalAmountOfTax;
        }

        double fnGetSURCHARGE(double brno)
        {
            // Sums SurchargeAmount for the parties under brno, in the same way as the cess total.
            double TotalAmountOfTax = 0;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(i => i.taxdepno == brno);

            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    TotalAmountOfTax += Class_Util.ConvertDouble(itm.SurchargeAmount.ToString());
                }
            }

            return TotalAmountOfTax;
        }

        /// <summary>
        /// For calculating the total rate amount
        /// </summary>
        /// <param name="brno"></param>
        /// <returns></returns>
        double gCalculateInt(double brno)
        {
            // Sums RateAmount of the parties under brno, and gives 0 when there are none.
            double TaxAmount = 0;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(i => i.taxdepno == brno);

            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    TaxAmount += Class_Util.ConvertDouble(itm.RateAmount.ToString());
                }
            }

            return TaxAmount;
        }

        private double fnGetTotamt(double brno)
        {
            // Sums AmountPaid for brno, which is the same party field that GenerateDetailRecord
            // writes once per line.
            double TaxAmount = 0;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(i => i.taxdepno == brno);

            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    TaxAmount += Class_Util.ConvertDouble(itm.AmountPaid.ToString());
                }
            }

            return TaxAmount;
        }

        private double fnGetDeducteeCount(double brno)
        {
            // Uses the same brno filter on GetParty as GenerateDetailRecord and adds 1 for each
            // party it finds.
            double iCount = 0;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(i => i.taxdepno == brno);

            foreach (var itm in dDetails)
            {
                if (itm.taxdepno == brno)
                {
                    iCount++;
                }
            }

            return iCount;
        }

        /// <summary>
        /// To test for the PAN to be repeated
        /// </summary>
        /// <param name="cPAN"></param>
        /// <returns></returns>
        bool PANtobeChecked(string cPAN)
        {
            bool bRetVal = false;

            // Searches the parties of every brno, not just one.
            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty();


            foreach (var itm in dDetails)
            {
                // The check is exact, case-sensitive string equality. The first match ends the
                // search with true, and an empty list or no match gives false.
                if (itm.PANNo == cPAN)
                {
                    bRetVal = true;

                    return bRetVal;

                }
            }
            return bRetVal;

        }


        /// <summary>
        /// When the first file header is flagged consolidated, this finds the first challan whose
        /// SerialNo equals brno, adds 1 to its ExptDeducteeSrNo and returns the new value. It
        /// returns 0 when the header is not consolidated or no challan matches. It expects
        /// Getfileheader() to have an entry at index 0.
        /// </summary>
        double fnTaxDeductnSlipno(double brno)
        {
            /* Declaration */
            double TaxDeductSerialNo = 0;

            /* Definitions */
            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails();

            /* Iteration */
            if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated == true)
            {
                /* Working */
                foreach (var itm in dDetails)
                {
                    if (itm.SerialNo == brno)
                    {
                        // The new number is stored on the challan item itself before it is
                        // returned, so a challan holding 2 now holds 3, and 3 is returned.
                        itm.ExptDeducteeSrNo = itm.ExptDeducteeSrNo + 1;

                        TaxDeductSerialNo = itm.ExptDeducteeSrNo;

                        return TaxDeductSerialNo;
                    }
                }
            }
            return TaxDeductSerialNo;
        }

        /// <summary>
        /// Takes the same steps as fnTaxDeductnSlipno, but reads challans from
        /// ca00b96bb9702e20793a8836cfdcb4d6b and returns an int.
        /// </summary>
        int fnOtherTaxDeductnSlipno(double brno)
        {
            int j = 0;

            var dDetails = ca00b96bb9702e20793a8836cfdcb4d6b.GetChalanDetails();

            if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated == true)
            {
                foreach (var itm in dDetails)
                {
                    if (itm.SerialNo == brno)
                    {
                        itm.ExptDeducteeSrNo = itm.ExptDeducteeSrNo + 1;

                        j = itm.ExptDeducteeSrNo;

                        return j;
                    }
                }
            }
            return j;
        }

        /// <summary>
        /// For each party under brno, this counts every challan whose SerialNo equals that party's
        /// taxdepno, so the result is parties times matching challans. Three parties with one
        /// matching challan give 3, and three parties with two challans of that serial give 6.
        /// </summary>
        int f_No_of_Deductees(int brno)
        {
            int TotalDeductees = 0;

            var dChallan = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => x.taxdepno == brno);

            foreach (var itm in dChallan)
            {
                var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.SerialNo == itm.taxdepno);

                foreach (var itm1 in dDetails)
                {
                    // The outer filter already makes itm.taxdepno equal to brno, so every inner
                    // match is counted.
                    if (itm.taxdepno == brno)
                    {
                        TotalDeductees = TotalDeductees + 1;
                    }
                }
            }

            return TotalDeductees;
        }
        #endregion

        /// <summary>
        /// Counts the challans with SerialNo equal to brno that have at least one party.
        /// </summary>
        int f_No_of_deductees(int brno)
        {
            int k = 0;

            var dChallan = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.SerialNo == brno);

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty();

            foreach (var itm in dChallan)
            {

                // Parties are filtered to this challan's serial before grouping, so there is at
                // most one group. Each challan therefore adds 1 if it has any party and 0 if it
                // has none.
                foreach (var itm1 in dDetails.Where(i => i.taxdepno == itm.SerialNo).GroupBy(i => (int)i.taxdepno).Select(i => new { taxdepno = i.Key, x = i }))
                {
                    if (itm1.taxdepno == itm.SerialNo)
                    {
                        k++;
                    }
                }
            }

            // The result is that count; with two matching challans that both have
            // parties, the return is 2.
            return k;
        }

        /// <summary>
        /// Returns true as soon as brno has any party and false otherwise. The PAN value itself is
        /// not examined.
        /// </summary>
        bool PANtobeInvalid(int brno)
        {
            bool bRetVal = false;

            var dDetails = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty();

            foreach (var itm in dDetails.Where(x => x.taxdepno == brno))
            {

                if (itm.taxdepno == brno)
                {
                    bRetVal = true;
                    return bRetVal;

                }
            }
            return bRetVal;

        }


    }
}

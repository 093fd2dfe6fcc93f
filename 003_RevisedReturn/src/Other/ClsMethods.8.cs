/*
 * Decides whether a tax section code entered for a deduction is accepted, under three different
 * code lists, and whether an amount string has a nonzero part after its dot. Each section check
 * trims and upper-cases its input, then walks an if/else chain in which the first matching branch
 * returns the answer and any code that matches nothing returns false. Some codes depend on more
 * than the code itself. A few compare the deduction date against a fixed cutoff, and others read
 * the financial year from A.GlobalData.Data.strFinYear through Class_Util.ConvertInt, so that
 * value must be set before these checks run.
 */
using DALC;
using System;
using System.Windows.Forms;


namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        #region CheckSection
        /// <summary>
        /// The input is trimmed only at both ends and compared against upper-case literals. So "
        /// 194c " matches "194C", but "194 C" does not. A null TaxSection throws
        /// NullReferenceException at the first Trim. The date is consulted only for 194/94,
        /// 194I(A)/94I(A) and 194I (B)/94I (B). The financial year is consulted only for
        /// 194LBA/94LBA and 194J/194CA.
        /// </summary>
        public bool CheckSection(string TaxSection,DateTime DateofDeduction)
        {
            bool Flag = false;

            string Status = "";

            Status = TaxSection.Trim().ToUpper();

            // The first branch whose codes match decides the result. A code that appears again in
            // a later branch keeps the outcome of its earliest match. For example, "192A" always
            // returns true here, and "194P" is settled by the 194P/94P branch.
            if (TaxSection.Trim().ToUpper() == "192A" || TaxSection.Trim().ToUpper() == "94N")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194D" || TaxSection.Trim().ToUpper() == "94D")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194C" || TaxSection.Trim().ToUpper() == "94C")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194BB" || TaxSection.Trim().ToUpper() == "194BB(2)")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194B" || TaxSection.Trim().ToUpper() == "93")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194A(OTHERS)" || TaxSection.Trim().ToUpper() == "94A(3)")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194A(BANKS)" || TaxSection.Trim().ToUpper() == "94A(1)")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "193" || TaxSection.Trim().ToUpper() == "92A")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "192" || TaxSection.Trim().ToUpper() == "192")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194EE" || TaxSection.Trim().ToUpper() == "194EE")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194DA" || TaxSection.Trim().ToUpper() == "94DA")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194N" || TaxSection.Trim().ToUpper() == "194LB")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LA" || TaxSection.Trim().ToUpper() == "94LA")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194Q" || TaxSection.Trim().ToUpper() == "94Q")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194P" || TaxSection.Trim().ToUpper() == "94P")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194M" || TaxSection.Trim().ToUpper() == "94M")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LC" || TaxSection.Trim().ToUpper() == "94LC")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LBC" || TaxSection.Trim().ToUpper() == "194LBC(1)")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LBB" || TaxSection.Trim().ToUpper() == "94CC")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LBA" || TaxSection.Trim().ToUpper() == "94LBA")
            {
                // 194LBA and 94LBA are accepted only while the converted financial year is 2020 or
                // lower. A year of 2020 returns true, and 2021 returns false.
                if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) <= 2020)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (TaxSection.Trim().ToUpper() == "194F" || TaxSection.Trim().ToUpper() == "94F")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194B" || TaxSection.Trim().ToUpper() == "193")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "192A" || TaxSection.Trim().ToUpper() == "194P")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LC" || TaxSection.Trim().ToUpper() == "94LC")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LBC" || TaxSection.Trim().ToUpper() == "194LBC(1)")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194LBB" || TaxSection.Trim().ToUpper() == "94CC")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194U" || TaxSection.Trim().ToUpper() == "94U")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194DA" || TaxSection.Trim().ToUpper() == "94DA")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194" || TaxSection.Trim().ToUpper() == "94")
            {
                // The cutoff is 12 July 2019 on every culture. Deductions dated before it are
                // rejected for section 194/94.
                if (DateofDeduction < new DateTime(2019, 7, 12))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (TaxSection.Trim().ToUpper() == "194I(A)" || TaxSection.Trim().ToUpper() == "94I(A)")
            {
                // Same cutoff as the 194 branch. A deduction at midnight on 12 July 2019 is not
                // earlier than the cutoff and is accepted. One at any time on 11 July 2019 is
                // rejected.
                if (DateofDeduction < new DateTime(2019, 7, 12))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (TaxSection.Trim().ToUpper() == "194I (B)" || TaxSection.Trim().ToUpper() == "94I (B)")
            {
                // The literal keeps a space before "(B)", and Trim leaves inner spaces alone. So
                // "194I(B)" written without the space matches nothing and returns false.
                if (DateofDeduction < new DateTime(2019, 7, 12))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (TaxSection.Trim().ToUpper() == "194J" || TaxSection.Trim().ToUpper() == "194CA")
            {
                // Here the year rule runs the other way. A converted financial year of 2012 or
                // lower returns false for 194J and 194CA, and 2013 or later returns true.
                if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) <= 2012)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return Flag;
        }
        #endregion
        #region CheckSection27
        /// <summary>
        /// Uses the same trim, upper-case and first-match scheme as CheckSection over a different
        /// code list, and reads no financial year. 194IA and 194IB are plain codes accepted for any
        /// date. Only "194I (B)" and "194" apply the date cutoff. Two-digit forms such as "94",
        /// "94I (B)" or "94C" are not listed and return false, and a null code throws at Trim.
        /// </summary>
        public bool CheckSection27(string TaxSection27,DateTime Dateofdeduction)
        {
            bool Flag = false;

            string Status = "";

            Status = TaxSection27.Trim().ToUpper();

            if (TaxSection27.Trim().ToUpper() == "194C" || TaxSection27.Trim().ToUpper() == "194C")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194P" || TaxSection27.Trim().ToUpper() == "194P")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194M" || TaxSection27.Trim().ToUpper() == "94M")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194LC" || TaxSection27.Trim().ToUpper() == "94LC")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194LBC" || TaxSection27.Trim().ToUpper() == "194LBC(1)")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194LBB" || TaxSection27.Trim().ToUpper() == "94CC")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194LBA" || TaxSection27.Trim().ToUpper() == "94LBA")
            {
                // Unlike CheckSection, 194LBA and 94LBA are accepted here whatever the financial
                // year.
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194IA" || TaxSection27.Trim().ToUpper() == "194IB")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194B" || TaxSection27.Trim().ToUpper() == "193")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194EE" || TaxSection27.Trim().ToUpper() == "94EE")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194LBB" || TaxSection27.Trim().ToUpper() == "94CC")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194DA" || TaxSection27.Trim().ToUpper() == "94DA")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194CA" || TaxSection27.Trim().ToUpper() == "194J")
            {
                // 194CA and 194J are accepted here for any financial year, with none of the 2012
                // limit that CheckSection applies.
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194Q" || TaxSection27.Trim().ToUpper() == "94Q")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "192A" || TaxSection27.Trim().ToUpper() == "94N")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194D" || TaxSection27.Trim().ToUpper() == "94D")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194BB" || TaxSection27.Trim().ToUpper() == "194BB(2)")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194A(BANKS)" ||
                     TaxSection27.Trim().ToUpper() == "194A(OTHERS)")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194I (B)")
            {
                // Uses the same cutoff date as CheckSection.
                if (Dateofdeduction < new DateTime(2019, 7, 12))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (TaxSection27.Trim().ToUpper() == "194")
            {
                if (Dateofdeduction < new DateTime(2019, 7, 12))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else return Flag;
        }
        #endregion
        #region CheckSection27EQ
        /// <summary>
        /// Takes no date and reads no global data, so the result depends only on the trimmed,
        /// upper-cased code. It accepts 94BA, 194BA, BA94, BA194, 194P, 94P, 94AA, 194AA, 94B and
        /// 194B. Anything else, including an empty string, returns false, and null throws at Trim.
        /// </summary>
        public bool CheckSection27EQ(string TaxSection27EQ)
        {
            bool Flag = false;

            string Status = "";

            Status = TaxSection27EQ.Trim().ToUpper();

            if (TaxSection27EQ.Trim().ToUpper() == "94BA" || TaxSection27EQ.Trim().ToUpper() == "194BA" || TaxSection27EQ.Trim().ToUpper() == "BA94" || TaxSection27EQ.Trim().ToUpper() == "194P" || TaxSection27EQ.Trim().ToUpper() == "94P" || TaxSection27EQ.Trim().ToUpper() == "94P" || TaxSection27EQ.Trim().ToUpper() == "194P" || TaxSection27EQ.Trim().ToUpper() == "BA194" || TaxSection27EQ.Trim().ToUpper() == "BA94" || TaxSection27EQ.Trim().ToUpper() == "194BA")
            {
                return true;
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "94AA" || TaxSection27EQ.Trim().ToUpper() == "194AA")
            {
                return true;
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "94B" || TaxSection27EQ.Trim().ToUpper() == "194B")
            {
                return true;
            }
            else return Flag;
        }
        #endregion
        #region CheckIntgerAmount
        /// <summary>
        /// Returns true when amt contains no dot at all and when the text after the first dot is
        /// greater than zero. It returns false only for a zero fraction such as "7.0" or "7.000".
        /// The split is on '.' in every culture, so "12,50" has no dot and returns true without
        /// being parsed. A null amt throws at Split.
        /// </summary>
        public bool CheckIntgerAmount(string amt)
        {
            bool Flag = false;
            string[] Value = amt.Split('.');
            // Split always yields at least one element, so the length tells whether a dot was
            // present. "12" gives one element, and "12.5" gives two.
            if (Value.Length > 1)
            {
                // Only the text after the first dot is read. "12.50" gives 50 and returns true,
                // while "12.00" gives 0 and returns false. The fraction must be all digits: an
                // empty part from "12." or text like "12.5a" makes Convert.ToDecimal throw
                // FormatException, and anything after a second dot is ignored.
                if (Convert.ToDecimal(Value[1]) > 0)
                {
                    Flag = true;
                }
            }
            else
            {
                // With no dot there is no fraction to test, and the string is never parsed. "12",
                // an empty string and "abc" all return true here.
                Flag = true;
            }
            return Flag;
        }

        #endregion


    }
}

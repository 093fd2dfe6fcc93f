/*
 * Binds reference-code lists to combo boxes, shows or hides the extra deductor fields on a
 * deductee detail control, and validates PAN and TAN strings one position at a time. FillCombo
 * uses an integer combo-type code to pick one static data source, then names the item properties
 * that give each entry its value and its display text. showDDODetails reads the deductor type from
 * the first entry of a global deductor list and switches a fixed set of text boxes and labels
 * together. CheckPAN and CheckTAN walk the first ten characters of a string and pass each
 * one-character slice to CheckCharacter or CheckNumber, which test ASCII code ranges.
 */
using System;
using System.Collections.Generic;
using RevisedReturn.Controls;
using System.Windows.Forms;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        #region Fill Reference Table Values In Combobox
        /// <summary>
        /// The integer is compared with each enum member cast to int, and a value that matches no
        /// branch leaves the combobox unchanged. ValueMember and DisplayMember are plain strings
        /// that must match property names on the list's element type. The compiler does not check
        /// them, so renaming a property such as SectionCode breaks the binding only at run time.
        /// </summary>
        public void FillCombo(ref WebControl.WebCombo combobox, int enumComboType)
        {
            if (enumComboType == (int)ClsEnum.EnumComboType.Section)
            {
                // The Section, Section27, Section27EQ and SectionCollection27EQ branches all
                // produce List<cls_section> and bind the same two members. They differ only in
                // which data class supplies the list.
                List<cls_section> SectionList = SectionData.GetSectionData();
                combobox.DataSource = SectionList;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";

            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.Section27)
            {
                List<cls_section> SectionList = SectionData27.GetSectionData27();
                combobox.DataSource = SectionList;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";

            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.Section27EQ)
            {
                List<cls_section> SectionList = SectionData27EQ.GetSectionData27EQ();
                combobox.DataSource = SectionList;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";

            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.DeducteeCode)
            {
                List<cls_DeducteeCode> DeducteeCodeList = DeducteCodeData.GetDeducteeData();
                combobox.DataSource = DeducteeCodeList;
                combobox.ValueMember = "Code";
                combobox.DisplayMember = "CodeName";

            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.BookEntry)
            {

                // This branch and the BookEntry94A branch further down call the same
                // GetBookEntryData method and bind the same members, so both combo types show an
                // identical list.
                List<cls_BookEntry> BookEntryList = BookEntryCodeData.GetBookEntryData();
                combobox.DataSource = BookEntryList;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.MinorHead)
            {

                // The MinorHead, TDSPaidByMode and PAN_Count branches reuse the EntryCode and
                // EntryName member names. Each of their element types must therefore expose
                // properties with exactly those names.
                List<cls_MinorHead> MinorHeadList = MinorHeadCodeData.GetMinorHeadData();
                combobox.DataSource = MinorHeadList;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.TDSPaidByMode)
            {

                List<cls_TDSCode> TDSCodeList = TDSCodeData.GetTDSCodeData();
                combobox.DataSource = TDSCodeList;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.EmployeeCategory)
            {

                List<cls_EmpCategory> EmpCategoryList = EmpCategoryData.GetEmpCategoryData();
                combobox.DataSource = EmpCategoryList;
                combobox.ValueMember = "CategoryCode";
                combobox.DisplayMember = "CategoryName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.ReasonofDeduction24Q)
            {

                // The four reason-of-deduction branches share the cls_ReasonofDeduction element
                // type and the ReasonCode and ReasonName members. They differ only in the data
                // class and method called.
                List<cls_ReasonofDeduction> ReasonofDeductionList = ReasonofDeductionCodeData24.GetReasonofDeductionData24();
                combobox.DataSource = ReasonofDeductionList;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.ReasonofDeduction26Q)
            {

                List<cls_ReasonofDeduction> ReasonofDeductionList = ReasonofDeductionCodeData.GetReasonofDeductionData();
                combobox.DataSource = ReasonofDeductionList;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.ReasonofDeduction27Q)
            {

                List<cls_ReasonofDeduction> ReasonofDeductionList = ReasonofDeductionCodeData27.GetReasonofDeductionData27();
                combobox.DataSource = ReasonofDeductionList;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.ReasonofDeduction27EQ)
            {

                List<cls_ReasonofDeduction> ReasonofDeductionList = ReasonofDeductionCodeData27EQ.GetReasonofDeductionData27EQ();
                combobox.DataSource = ReasonofDeductionList;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.Country)
            {

                // Country and NatureOfRemitance lists use their own short property names, CCode
                // and CName, and RCode and RName, so these strings must follow those types rather
                // than the Code/Name pattern used elsewhere.
                List<Country> CountryList = CountryData.GetCountryData();
                combobox.DataSource = CountryList;
                combobox.ValueMember = "CCode";
                combobox.DisplayMember = "CName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.NatureofRemittance)
            {

                List<NatureOfRemitance> NatureOfRemitanceList = NatureOfRemitanceData.GetNatureOfRemitanceData();
                combobox.DataSource = NatureOfRemitanceList;
                combobox.ValueMember = "RCode";
                combobox.DisplayMember = "RName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.ChallanSerial)
            {

                // The selected value comes from Serial while the visible text comes from Erno. A
                // caller reading the selected value therefore gets a different field from the one
                // the user sees.
                List<cls_serialno> ChallanSerialList = ChallanSerialData.GetChallanSerialData();
                combobox.DataSource = ChallanSerialList;
                combobox.ValueMember = "Serial";
                combobox.DisplayMember = "Erno";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.SectionCollection27EQ)
            {
                List<cls_section> SectionList = SectionCollectionData27EQ.GetSectionCollectionData27EQ();
                combobox.DataSource = SectionList;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";

            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.BookEntry94A)
            {

                List<cls_BookEntry> BookEntryList = BookEntryCodeData.GetBookEntryData();
                combobox.DataSource = BookEntryList;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)ClsEnum.EnumComboType.PAN_Count)
            {

                List<cls_PANCount> PANCount_LandList = PANCount_Landlord.GetPANCount_Landlord();
                combobox.DataSource = PANCount_LandList;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
        }

        /// <summary>
        /// The deductor type is turned into a string and compared with seven single-letter codes.
        /// Any match shows all the extra registration, code and alternate-contact fields, and any
        /// other value hides them.
        /// </summary>
        private void showDDODetails(ref ucDeducteeDetail pobjucDeducteeDetail)
        {
            // Only the first entry of A.GlobalData.Data.ObservDeductordetails is read, so that list must
            // hold at least one deductor before this runs, or the index throws.
            string strType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType.ToString();
            // The == comparison on strings is exact and case-sensitive, so a type that renders as
            // "t" or with surrounding spaces falls into the hiding branch.
            if (strType == "T" || strType == "C" || strType == "R" || strType == "L" || strType == "A" || strType == "Q" || strType == "Y")
            {
                // The two branches set the same 24 controls, 11 text boxes and 13 labels, to
                // opposite values. Each call therefore overwrites whatever an earlier call left,
                // and a newly added field must be listed in both branches to stay in step.
                pobjucDeducteeDetail.txtDDORegistration.Visible = true;
                pobjucDeducteeDetail.txtPOARegistration.Visible = true;
                pobjucDeducteeDetail.txtOtherMinistry.Visible = true;
                pobjucDeducteeDetail.txtDDOCode.Visible = true;
                pobjucDeducteeDetail.txtPOACode.Visible = true;
                pobjucDeducteeDetail.txtMinistryCode.Visible = true;
                pobjucDeducteeDetail.txtAINNo.Visible = true;
                pobjucDeducteeDetail.txtaltTelephone.Visible = true;
                pobjucDeducteeDetail.txtaltSTDCode.Visible = true;
                pobjucDeducteeDetail.txtaltTanRegNo.Visible = true;
                pobjucDeducteeDetail.txtaltEmail.Visible = true;
                pobjucDeducteeDetail.lblDDORegistration.Visible = true;
                pobjucDeducteeDetail.lblPOARegistration.Visible = true;
                pobjucDeducteeDetail.lblMinistryCode.Visible = true;
                pobjucDeducteeDetail.lblDDOCode.Visible = true;
                pobjucDeducteeDetail.lblPOACode.Visible = true;
                pobjucDeducteeDetail.lblOtherMinistry.Visible = true;
                pobjucDeducteeDetail.lblAINNo.Visible = true;
                pobjucDeducteeDetail.lblaltTelephone.Visible = true;
                pobjucDeducteeDetail.lblaltSTDCode.Visible = true;
                pobjucDeducteeDetail.lblaltTanRegNo.Visible = true;
                pobjucDeducteeDetail.lblaltEmail.Visible = true;
                pobjucDeducteeDetail.lblAltDeductorDetail.Visible = true;
                pobjucDeducteeDetail.lblAddDeductorDetail.Visible = true;
            }
            else
            {
                pobjucDeducteeDetail.txtDDORegistration.Visible = false;
                pobjucDeducteeDetail.txtPOARegistration.Visible = false;
                pobjucDeducteeDetail.txtOtherMinistry.Visible = false;
                pobjucDeducteeDetail.txtDDOCode.Visible = false;
                pobjucDeducteeDetail.txtPOACode.Visible = false;
                pobjucDeducteeDetail.txtMinistryCode.Visible = false;
                pobjucDeducteeDetail.txtAINNo.Visible = false;
                pobjucDeducteeDetail.txtaltTelephone.Visible = false;
                pobjucDeducteeDetail.txtaltSTDCode.Visible = false;
                pobjucDeducteeDetail.txtaltTanRegNo.Visible = false;
                pobjucDeducteeDetail.txtaltEmail.Visible = false;
                pobjucDeducteeDetail.lblDDORegistration.Visible = false;
                pobjucDeducteeDetail.lblPOARegistration.Visible = false;
                pobjucDeducteeDetail.lblMinistryCode.Visible = false;
                pobjucDeducteeDetail.lblDDOCode.Visible = false;
                pobjucDeducteeDetail.lblPOACode.Visible = false;
                pobjucDeducteeDetail.lblOtherMinistry.Visible = false;
                pobjucDeducteeDetail.lblAINNo.Visible = false;
                pobjucDeducteeDetail.lblaltTelephone.Visible = false;
                pobjucDeducteeDetail.lblaltSTDCode.Visible = false;
                pobjucDeducteeDetail.lblaltTanRegNo.Visible = false;
                pobjucDeducteeDetail.lblaltEmail.Visible = false;
                pobjucDeducteeDetail.lblAltDeductorDetail.Visible = false;
                pobjucDeducteeDetail.lblAddDeductorDetail.Visible = false;
            }
        }
        #endregion

        #region Check Valid PAN of Deductee
        /// <summary>
        /// A null argument throws at the Length check, and strings shorter than ten characters are
        /// rejected. Longer strings can pass, because no character after index 9 is ever examined.
        /// The pattern is five letters, four digits and one letter. For example, "ABCDE1234F"
        /// returns true, while "ABCDE1234f" fails at index 9 because lowercase letters are outside
        /// the accepted range.
        /// </summary>
        public bool CheckPAN(string pstrPAN)
        {
            string strInput = "";

            //FFFPXXXXXP or XXXPFFFFXP or DFFPXXXXXP or TFFPXXXXXP

            if (pstrPAN.Length < 10)
            {
                return false;
            }
            else if (pstrPAN == "FFFPXXXXXP" || pstrPAN == "XXXPFFFFXP" || pstrPAN == "DFFPXXXXXP" || pstrPAN == "TFFPXXXXXP")
            {
                return true;
            }
            //XXXXX9999X
            else
            {
                // Each loop returns at the first failing character, so once one position fails,
                // the later positions are never checked.
                for (int i = 0; i <= 4; i++)
                {
                    strInput = pstrPAN.Substring(i, 1);

                    if (CheckCharacter(strInput) == false)
                    {
                        return false;
                    }
                }

                for (int i = 5; i <= 8; i++)
                {
                    strInput = pstrPAN.Substring(i, 1);

                    if (CheckNumber(strInput) == false)
                    {
                        return false;
                    }
                }

                // This loop runs once, for index 9 only, and applies the letter check to the tenth
                // character.
                for (int i = 9; i <= 9; i++)
                {
                    strInput = pstrPAN.Substring(i, 1);

                    if (CheckCharacter(strInput) == false)
                    {
                        return false;
                    }
                }
                return true;
            }

        }
        #endregion

        #region Check Valid TAN of Deductee

        /// <summary>
        /// Validate TAN as
        /// Alpha followed by Numeric followed by Alpha
        /// </summary>
        /// <param name="pstrTAN"></param>
        /// <returns></returns>
        public bool CheckTAN(string pstrTAN)
        {
            string strInput = "";

            // A null argument throws here, and anything over ten characters is judged on its first
            // ten alone. The pattern is four letters, five digits and one letter. For example,
            // "ABCD12345E" returns true, while "ABC123456D" returns false at index 3, where '1' is
            // not a letter.
            if (pstrTAN.Length < 10)
            {
                return false;
            }
            //XXXX99999X
            else
            {
                // Unlike CheckPAN, no fixed literal strings are accepted ahead of the positional
                // checks, so every input must match the pattern itself.
                for (int i = 0; i <= 3; i++)
                {
                    strInput = pstrTAN.Substring(i, 1);

                    if (CheckCharacter(strInput) == false)
                    {
                        return false;
                    }
                }

                for (int i = 4; i <= 8; i++)
                {
                    strInput = pstrTAN.Substring(i, 1);

                    if (CheckNumber(strInput) == false)
                    {
                        return false;
                    }
                }

                for (int i = 9; i <= 9; i++)
                {
                    strInput = pstrTAN.Substring(i, 1);

                    if (CheckCharacter(strInput) == false)
                    {
                        return false;
                    }
                }
                return true;
            }

        }
        #endregion

        #region Check Valid String
        /// <summary>
        /// Returs true if a given character is valid one otherwise false
        /// </summary>
        /// <param name="pstrcharacter"></param>
        /// <returns></returns>
        bool CheckCharacter(string pstrcharacter)
        {
            char chr;
            // Convert.ToChar(string) needs exactly one character and throws FormatException
            // otherwise. The callers in this class always pass a one-character Substring, so that
            // case does not arise from them.
            chr = Convert.ToChar(pstrcharacter);
            // Only the code point of the single character is tested, against the inclusive range
            // 65 to 90, so this does not call Char.IsLetter. For example, 'A' (65) and 'Z' (90)
            // pass, and '5' (53) fails.
            if ((Convert.ToInt32(chr) >= 65) && (Convert.ToInt32(chr) <= 90))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region Check Valid Number
        /// <summary>
        /// Returs true if a given character is valid Number otherwise false
        /// </summary>
        /// <param name="pstrcharacter"></param>
        /// <returns></returns>
        bool CheckNumber(string pstrcharacter)
        {
            char chr;
            // The same one-character requirement applies here, as Convert.ToChar throws for any
            // other length.
            chr = Convert.ToChar(pstrcharacter);
            // Codes 48 to 57 are the ASCII digits '0' to '9', so '7' (55) passes and 'A' (65)
            // fails. Other Unicode digit characters also fail, because only this ASCII range is
            // accepted.
            if ((Convert.ToInt32(chr) >= 48) && (Convert.ToInt32(chr) <= 57))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion


    }
}

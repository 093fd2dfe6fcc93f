/*
 * Fills a WinForms ListView with one row per entry of
 * c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail, and binds ComboBoxes to lookup lists.
 * FillSalaryDetails runs only when ccd75f8dcd231574241445cfb78f05feb is 24. It clears the list and
 * writes each record's fields as cells in a fixed column order. Rows get alternating shading,
 * which is then overridden by a colour chosen from the record's TypeofChange text. It also raises
 * the shared Class_Util.IsInvalidPan flag for records whose PANStatus is above 1. FillCombo and
 * the private Populate helpers each bind a list as the combo's DataSource and name the properties
 * used for its value and display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using RevisedReturn.BLL;
using System.Data.OleDb;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        /// <summary>
        /// LV is only read and modified through the reference; the method never assigns a new
        /// ListView to it, so ref is not needed for the changes to reach the caller's control.
        /// </summary>
        public void FillSalaryDetails(ref ListView LV)
        {
            // Any exception is logged and swallowed, so the list can be left partly filled, with
            // rows up to the failing record.
            try
            {
                ListViewItem lis;
                // A is both the index into ObservSalaryDetail and into LV.Items. The two stay in
                // step because the list is cleared first and one item is added per record.
                int A = 0;
                // flg toggles 0,1,0,1 to alternate row shading. The first row gets the light blue
                // shade and the second the light grey.
                int flg = 0;
                // For any other value the method does nothing, and the ListView keeps whatever
                // rows it already had.
                if (ccd75f8dcd231574241445cfb78f05feb == 24)
                {
                    LV.Items.Clear();
                    for (A = 0; A < c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail.Count; A++)
                    {
                        // The item text is cell 0, so each later SubItems.Add takes the next
                        // index. EmpPAN is cell 1, PANRef 2, EmpName 3, and so on up to
                        // TypeofChange at cell 27. The index-based accesses further down depend on
                        // this order.
                        lis = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpSerial.ToString());
                        if (flg == 0)
                        {
                            flg = 1;
                            lis.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                        }
                        else
                        {
                            lis.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                            flg = 0;
                        }
                        
                        //--to find employees with invalid PAN number--
                        if (Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].PANStatus) > 1)
                        {
                            // The flag is static and shared, and this method only ever sets it to
                            // true. A true left by an earlier call or record stays true.
                            Class_Util.IsInvalidPan = true;
                        }
                        
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpPAN.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].PANRef.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpName.ToString());

                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpCategory.ToString());
                        // In a custom .NET format string, "/" is replaced by the current culture's
                        // date separator, so the text is not always slash-separated.
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpFrom.ToString("dd/MM/yyyy"));
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpTo.ToString("dd/MM/yyyy"));
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TotalSalary.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Deduction16ii.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Deduction16iii.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Total16Deduction.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].IncomeChargeable.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].OtherIncome.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].GrossTotalIncome.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Ded80CCE.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Ded80CCF.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].OtherDeduction.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TotalDeductionsChapterVIA.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TotalTaxableIncome.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].IncomeTax.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Surcharge.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Cess.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Reliefus89.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].NetIncomeTax.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TotalTaxDeposited.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].Shortfall.ToString());
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].GrossTotalIncome.ToString());
                        // This is cell 27. It is read again below to pick the row colour, and it
                        // is blanked for "(New)" rows.
                        lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TypeofChange.ToString());

                        //--NEW ONLY for Revised Return and 27EQ---------------------
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TypeofChange.ToString() == "()")
                        {
                            // Exact string matches decide the colour. Any TypeofChange text other
                            // than the four listed keeps the alternating shade set above.
                            lis.BackColor = Color.Yellow;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TypeofChange.ToString() == "(New)")
                        {
                            // Cell 27 is the TypeofChange cell added above (item text 0, EmpPAN 1
                            // … TypeofChange 27). New rows show an empty change-type column while
                            // still being coloured light green.
                            lis.SubItems[27].Text = ""; //TYPE OF CHANGE
                            lis.BackColor = Color.LightGreen;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TypeofChange.ToString() == "(Update)")
                        {
                            lis.BackColor = Color.Orange;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].TypeofChange.ToString() == "(Deleted)")
                        {
                            lis.BackColor = Color.Red;
                        }


                            // These five cells follow TypeofChange as cells 28 to 32: an empty
                            // cell, EmpRecordNo at 29, BaseIndexSD at 30, and two more empty
                            // cells. Code reading these columns by position relies on that layout.
                            lis.SubItems.Add("");
                            lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].EmpRecordNo.ToString());
                            lis.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].BaseIndexSD.ToString());
                            lis.SubItems.Add("");
                            lis.SubItems.Add("");

                            if (Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetail[A].PANStatus) > 1)
                            {
                                // LV.Items[A] is the item just added as lis, and SubItems[1] is
                                // its EmpPAN cell, so only the PAN text is coloured red.
                                LV.Items[A].SubItems[1].ForeColor = System.Drawing.Color.Red;
                            }

                        }
                }
            }
            catch (Exception ex)
            {
                // The log entry names "Class_ListViewMethods" as the class, so searches of the log
                // must use that name.
                Class_Util.CreateLog(ref ex, "Class_ListViewMethods", "FillSalaryDetails");
            }
        }

        /// <summary>
        /// Sets DataSource first and then the member names. The strings must match public property
        /// names of cls_State, or the binding cannot find them.
        /// </summary>
        private static void PopulateState(ref ComboBox objCombo, List<cls_State> LstState)
        {
            objCombo.DataSource = LstState;
            objCombo.ValueMember = "StateCode";
            objCombo.DisplayMember = "StateName";
        }

        /// <summary>
        /// Binds ChangeCode as each entry's value and ChangeType as its visible text.
        /// </summary>
        private static void PopulateChangeType(ref ComboBox objCombo, List<cls_ChangeType> LstChangeType)
        {
            objCombo.DataSource = LstChangeType;
            objCombo.ValueMember = "ChangeCode";
            objCombo.DisplayMember = "ChangeType";
        }

        /// <summary>
        /// Uses the same member names as PopulateChangeType, so cls_ChangeAddress must expose
        /// ChangeCode and ChangeType properties.
        /// </summary>
        private static void PopulateChangeAddress(ref ComboBox objCombo, List<cls_ChangeAddress> LstChangeAddress)
        {
            objCombo.DataSource = LstChangeAddress;
            objCombo.ValueMember = "ChangeCode";
            objCombo.DisplayMember = "ChangeType";
        }

        /// <summary>
        /// Binds CompanyCode as the value and CompanyType as the text of each cls_CompanyType
        /// entry.
        /// </summary>
        private static void PopulateCompanyType(ref ComboBox objCombo, List<cls_CompanyType> LstCompanyType)
        {
            objCombo.DataSource = LstCompanyType;
            objCombo.ValueMember = "CompanyCode";
            objCombo.DisplayMember = "CompanyType";
        }

        /// <summary>
        /// Binds MinistryCode as the value and MinistryName as the text of each cls_Ministry entry.
        /// </summary>
        private static void PopulateMinistry(ref ComboBox objCombo, List<cls_Ministry> LstMinistry)
        {
            objCombo.DataSource = LstMinistry;
            objCombo.ValueMember = "MinistryCode";
            objCombo.DisplayMember = "MinistryName";
        }

        #region Other/Common Methods
        /// <summary>
        /// fill combo for different types
        /// </summary>
        /// <param name="combobox">combobox reference</param>
        /// <param name="enumComboType">combo type</param>
        public void FillCombo(ref ComboBox combobox, int enumComboType)
        {
            // The int is compared against each enumComboType member cast to int, in order. A value
            // matching none of them leaves the combo unchanged, and because the chain is else-if,
            // only the first match is applied.
            if (enumComboType == (int)Class_Variable.enumComboType.Section)
            {
                // Section, Section27, Section27EQ and Section276CAC each load a different list of
                // cls_section, but all use SectionCode and SectionName, so one combo can be
                // switched between them.
                List<cls_section> LstSection = SectionData.GetSectionData();
                combobox.DataSource = LstSection;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";

            }
            else if (enumComboType == (int)Class_Variable.enumComboType.Section27)
            {
                List<cls_section> LstSection = SectionData27.GetSectionData27();
                combobox.DataSource = LstSection;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";
            }

            else if (enumComboType == (int)Class_Variable.enumComboType.Section27EQ)
            {
                List<cls_section> LstSection = SectionData27EQ.GetSectionData27EQ();
                combobox.DataSource = LstSection;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";
            }

            else if (enumComboType == (int)Class_Variable.enumComboType.DeducteeCode)
            {
                List<cls_DeducteeCode> LstDeductee = DeducteCodeData.GetDeducteeData();
                combobox.DataSource = LstDeductee;
                combobox.ValueMember = "Code";
                combobox.DisplayMember = "CodeName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.BookEntry)
            {
                // BookEntry, MinorHead and TDSCode all bind through EntryCode and EntryName, even
                // though they use different element types.
                List<cls_BookEntry> LstBookEntry = BookEntryCodeData.GetBookEntryData();
                combobox.DataSource = LstBookEntry;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.MinorHead)
            {
                List<cls_MinorHead> LstMinorHead = MinorHeadCodeData.GetMinorHeadData();
                combobox.DataSource = LstMinorHead;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.TDSCode)
            {
                List<cls_TDSCode> LstTDS = TDSCodeData.GetTDSCodeData();
                combobox.DataSource = LstTDS;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.EmpCategory)
            {
                List<cls_EmpCategory> LstEmpCategory = EmpCategoryData.GetEmpCategoryData();
                combobox.DataSource = LstEmpCategory;
                combobox.ValueMember = "CategoryCode";
                combobox.DisplayMember = "CategoryName";
            }

            else if (enumComboType == (int)Class_Variable.enumComboType.ReasonofDeduction24)
            {
                // The four ReasonofDeduction branches differ only in which source list is loaded.
                // All bind ReasonCode as the value and ReasonName as the text.
                List<cls_ReasonofDeduction> LstReason = ReasonofDeductionCodeData24.GetReasonofDeductionData24();
                combobox.DataSource = LstReason;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.ReasonofDeduction26)
            {
                List<cls_ReasonofDeduction> LstReason = ReasonofDeductionCodeData.GetReasonofDeductionData();
                combobox.DataSource = LstReason;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.ReasonofDeduction27)
            {
                List<cls_ReasonofDeduction> LstReason = ReasonofDeductionCodeData27.GetReasonofDeductionData27();
                combobox.DataSource = LstReason;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.ReasonofDeduction27EQ)
            {
                List<cls_ReasonofDeduction> LstReason = ReasonofDeductionCodeData27EQ.GetReasonofDeductionData27EQ();
                combobox.DataSource = LstReason;
                combobox.ValueMember = "ReasonCode";
                combobox.DisplayMember = "ReasonName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.Country)
            {
                List<Country> LstCountry = CountryData.GetCountryData();
                combobox.DataSource = LstCountry;
                combobox.ValueMember = "CCode";
                combobox.DisplayMember = "CName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.NatureReminitance)
            {
                List<NatureOfRemitance> LstRemitance = NatureOfRemitanceData.GetNatureOfRemitanceData();
                combobox.DataSource = LstRemitance;
                combobox.ValueMember = "RCode";
                combobox.DisplayMember = "RName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.ChallanSerial)
            {
                // Serial serves as both value and display, so SelectedValue and the shown text are
                // the same.
                List<cls_serialno> LstChallan = ChallanSerialData.GetChallanSerialData();
                combobox.DataSource = LstChallan;
                combobox.ValueMember = "Serial";
                combobox.DisplayMember = "Serial";

            }

            else if (enumComboType == (int)Class_Variable.enumComboType.Section276CAC)
            {
                List<cls_section> LstSection = SectionCollectionData27EQ.GetSectionCollectionData27EQ();
                combobox.DataSource = LstSection;
                combobox.ValueMember = "SectionCode";
                combobox.DisplayMember = "SectionName";
            }


            else if (enumComboType == (int)Class_Variable.enumComboType.PaymentType20)
            {
                // PaymentType20 loads the same BookEntryCodeData list as the BookEntry branch, so
                // both combos offer identical entries.
                List<cls_BookEntry> LstPayment = BookEntryCodeData.GetBookEntryData();
                combobox.DataSource = LstPayment;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }

            else if (enumComboType == (int)Class_Variable.enumComboType.CollecteeNonRes20)
            {
                // CollecteeNonRes20 and CollecteeNonRes27EQ both call
                // CollecteeNonResident.GetCollecteeNonResident, so the two types produce the same
                // bound list.
                List<cls_BookEntry> LstCollecteeNon20 = CollecteeNonResident.GetCollecteeNonResident();
                combobox.DataSource = LstCollecteeNon20;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
            else if (enumComboType == (int)Class_Variable.enumComboType.CollecteeNonRes27EQ)
            {
                List<cls_BookEntry> LstCollecteeNon20 = CollecteeNonResident.GetCollecteeNonResident();
                combobox.DataSource = LstCollecteeNon20;
                combobox.ValueMember = "EntryCode";
                combobox.DisplayMember = "EntryName";
            }
        } //--end FillCombo()--


 #endregion Other/Common Methods
        
    }
}

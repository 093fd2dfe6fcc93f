/*
 * Builds the on-screen grid of salary-detail rows for a WinForms ListView from the collection
 * c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018, and works only when
 * ccd75f8dcd231574241445cfb78f05feb equals 24. For each record it adds one item, stripes it with
 * two alternating background colours, and then appends 96 sub-items in a fixed order, giving cells
 * 0 to 96. Each conditional branch adds exactly one cell, so the column count never varies.
 * Afterwards a row may be recoloured from its TypeofChange text and its PAN cell drawn red. It
 * also sets the shared flag Class_Util.IsInvalidPan, and it logs any exception through
 * Class_Util.CreateLog without rethrowing.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        #region FillSalaryDetails..
        /// <summary>
        /// Fills LV with one row per entry in c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018. Each row
        /// holds the serial, then a fixed sequence of sub-items. Other code may read cells by
        /// position, so adding, removing or reordering any SubItems.Add call shifts every column
        /// after it.
        /// </summary>
        public void FillSalaryDetailsNew2018(ref ListView LV)
        {
            // Alias for the row being built in the current iteration, taken from the value
            // returned by LV.Items.Add.
            ListViewItem _with16;
            // Loop index into ObservSalaryDetailNew2018; it is also the index of the matching
            // ListView item, because the list is cleared before the loop.
            int _Cnt = 0;
            // Stripe toggle: 0 means the next row gets the blue-grey colour, 1 means it gets the
            // light grey colour.
            int _LvStyleOrderNo = 0;
            try
            {
                // For any other value of this field the method returns without clearing or filling
                // LV, so the list keeps whatever rows it already had.
                if (ccd75f8dcd231574241445cfb78f05feb == 24)
                {
                    // Clearing first lets repeated calls rebuild the list instead of appending
                    // duplicate rows. It also makes LV.Items[_Cnt] refer to the item created in
                    // the same iteration, which the PAN colouring at the end of the loop relies
                    // on.
                    LV.Items.Clear();
                    _Cnt = 0;

                    // Scratch holders for the eight zero-normalising branches below. Each one is
                    // written and read only inside its own branch.
                    decimal _ConvertNo, _ConvertNo1, _ConvertNo2, _ConvertNo3, _ConvertNo4, _ConvertNo5, _ConvertNo6, _ConvertNo7;

                    // With an empty collection the loop body never runs and LV is left empty after
                    // the Clear above.
                    for (_Cnt = 0; _Cnt < c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018.Count; _Cnt++)
                    {
                        // The item text becomes cell 0 (the serial), and every SubItems.Add after
                        // this appends the next cell index. If an exception is thrown later in
                        // this iteration, the row is left in the list with only the cells added so
                        // far.
                        _with16 = (LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpSerial.ToString()));
                        // Rows alternate: index 0 gets RGB(219,229,241), index 1 gets
                        // RGB(242,242,242), index 2 goes back to the first colour, and so on. The
                        // toggle flips for every row, even when TypeofChange later replaces the
                        // colour.
                        if (_LvStyleOrderNo == 0)
                        {
                            _with16.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                            _LvStyleOrderNo = 1;
                        }
                        else
                        {
                            _with16.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                            _LvStyleOrderNo = 0;
                        }
                        // PANStatus is converted with Class_Util.ConvertDouble and compared with
                        // 1. For example, "2" gives 2.0, which is greater than 1 and sets the
                        // flag, while "0" or "1" leaves it alone. This method only ever sets the
                        // shared flag to true and never resets it, so a flag raised by an earlier
                        // row or call stays raised.
                        if (Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANStatus) > 1)
                        {
                            Class_Util.IsInvalidPan = true;
                        }
                        // Cell 1 holds the PAN. The red fore colour applied at the end of the loop
                        // targets this index, so moving this line would colour a different column.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpPAN.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpName.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpCategory.ToString());
                        // The employment period dates go into cells 4 and 5 as day/month/year
                        // text, for example 5 April 2018 becomes "05/04/2018".
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpFrom.ToString("dd/MM/yyyy"));
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpTo.ToString("dd/MM/yyyy"));
                        // Cells 6 to 18 take the income and exemption values. Most of them are
                        // added directly, but TotalSalary in cell 11 goes through ToString.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].GrossSalary_undersection_171);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Valueofperquisites_Us_172);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Profitsinlieuofsalary_US_173_asForm12BA);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TaxableAmtonwhichtaxdeduct);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ReportedTaxableAmtonwhichtaxdeduct);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalSalary.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TravelConcession_us_105);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deathcumretirementgratuity_us_1010);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].CommutedPension_us_1010A);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Leavesalaryencashment_us_1010AA);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].HouseRentallowance_us_1013A);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].OtherExemption_us_10);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalExemption_us_10);
                        // Cells 19 to 25 hold the three deduction values, chargeable income, house
                        // property income, income from other sources and gross total income, each
                        // converted with ToString.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deduction16ia.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deduction16ii.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deduction16iii.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].IncomeChargeable.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].IncomeHouseProperty.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Income_from_othersources.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].GrossTotalIncome.ToString());
                        // Cell 26. A non-null Ded80C whose Class_Util.ConvertDecimal result equals
                        // zero is replaced by the text of that converted decimal, so zero values
                        // are shown in one normalised form. A non-zero value is shown exactly as
                        // stored.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80C != null)
                        {
                            if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80C.ToString()) == 0)
                            {
                                // The conversion is repeated here to produce the displayed text.
                                // The result is known to compare equal to zero, but its text is
                                // whatever that decimal formats to.
                                _ConvertNo = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80C.ToString());
                                _with16.SubItems.Add(_ConvertNo.ToString());
                            }
                            else
                            {
                                // A non-zero value is added untouched, so its original formatting
                                // appears in the cell.
                                _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80C);
                            }
                        }
                        else
                        {
                            // The null case still adds one cell, so every later column keeps its
                            // index.
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80C);
                        }
                        // Cell 27 uses the same zero normalisation as Ded80C, but with no null
                        // guard: ToString is called on the value directly.
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80C.ToString()) == 0)
                        {
                            _ConvertNo1 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80C.ToString());
                            _with16.SubItems.Add(_ConvertNo1.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80C);
                        }
                        // Ded80CCC in cell 28 is added as stored, and its deductible counterpart
                        // in cell 29 is normalised. The Ded80CCD1/Deductible80CCD1 pair in cells
                        // 30 and 31 follows the same split.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCC);
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCC.ToString()) == 0)
                        {
                            _ConvertNo2 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCC.ToString());
                            _with16.SubItems.Add(_ConvertNo2.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCC);
                        }
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD1);
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCD1.ToString()) == 0)
                        {
                            _ConvertNo3 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCD1.ToString());
                            _with16.SubItems.Add(_ConvertNo3.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCD1);
                        }
                        // Cells 32 to 35 (Ded80CCD1B, Deductible80CCD1B, Ded80CCD2,
                        // DeductibleCCD2) each run through the zero normalisation, using the
                        // _ConvertNo4 to _ConvertNo7 temporaries in that order.
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD1B.ToString()) == 0)
                        {
                            _ConvertNo4 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD1B.ToString());
                            _with16.SubItems.Add(_ConvertNo4.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD1B);
                        }
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCD1B.ToString()) == 0)
                        {
                            _ConvertNo5 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCD1B.ToString());
                            _with16.SubItems.Add(_ConvertNo5.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80CCD1B);
                        }
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD2.ToString()) == 0)
                        {
                            _ConvertNo6 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD2.ToString());
                            _with16.SubItems.Add(_ConvertNo6.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80CCD2);
                        }
                        if (Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].DeductibleCCD2.ToString()) == 0)
                        {
                            _ConvertNo7 = Class_Util.ConvertDecimal(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].DeductibleCCD2.ToString());
                            _with16.SubItems.Add(_ConvertNo7.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].DeductibleCCD2);
                        }
                        // Cells 36 to 45 hold the 80D, 80E, 80G and 80TTA values, added as stored.
                        // The 80G and 80TTA groups each carry three cells (claimed, qualifying,
                        // deductible), while 80D and 80E carry two each.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80D);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80D);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80E);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80E);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80G);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Qual80G);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80G);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Ded80TTA);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Qual80TTA);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Deductible80TTA);
                        // Cells 46 to 49 hold other deductions and the Chapter VI-A totals. Only
                        // OtherDeduction goes through ToString.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].OtherDeduction.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].QualChaVIA);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].DeductibleChaVIA);
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalDeductionsChapterVIA);
                        // Cells 50 to 61 hold the tax computation in order: taxable income, income
                        // tax, rebate, surcharge, cess, relief, net tax, tax deducted,
                        // previous-employer TDS, whole-year TDS, shortfall, and the higher-rate
                        // indicator.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalTaxableIncome.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].IncomeTax.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Rebateus87A.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Surcharge.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Cess.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Reliefus89.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NetIncomeTax.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalTaxDeducted.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ReportedAmtofTDSbyPreviousEmployer.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalAmtofTDSforWholeYear.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Shortfall.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Whethertaxdeducted_at_higher_rate.ToString());
                        // From here until the TypeofChange cell, each optional field adds its
                        // ToString text when it is not null and an empty string when it is. This
                        // keeps the row at a fixed width whether or not the data exists.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].WhetherRentPaidExceeds1Lakh != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].WhetherRentPaidExceeds1Lakh.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        // Cells 62 and 63 are the rent-paid indicator and the landlord PAN count.
                        // The four PAN/name pairs that follow fill cells 64 to 71 in the order PAN
                        // 1, name 1, PAN 2, name 2, and so on.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalNoofLandlordPAN != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalNoofLandlordPAN.ToString());
                        }
                        else
                        {

                            _with16.SubItems.Add("");
                        }


                        // The landlord slots are always written as four pairs. A record with fewer
                        // landlords simply yields empty cells for the unused pairs.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_1 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_1.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }



                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_1 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_1.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_2 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_2.ToString());
                        }
                        else
                        {

                            _with16.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_2 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_2.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }



                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_3 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_3.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_3 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_3.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_4 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLandlord_4.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_4 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLandlord_4.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }

                        // Cells 72 and 73 are the lender-interest indicator and lender PAN count.
                        // Four lender PAN/name pairs follow in cells 74 to 81, using the same
                        // alternating order as the landlords.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].WhetherInterestPaidToLender != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].WhetherInterestPaidToLender.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalNoofLenderPAN != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TotalNoofLenderPAN.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_1 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_1.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_1 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_1.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_2 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_2.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_2 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_2.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_3 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_3.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_3 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_3.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_4 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANofLender_4.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_4 != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].NameofLender_4.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }


                        // Cells 82 to 89 describe the superannuation contribution: the trustee
                        // indicator, fund name, contribution period, amount repaid, rate, tax
                        // deducted and gross total.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].WhetherContributionPaidbyTrustee != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].WhetherContributionPaidbyTrustee.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Name_Superannuation_fund != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Name_Superannuation_fund.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        // Cell 84 is the contribution start date.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionDateFrom != null)
                        {
                            // A default date value, which formats to "01/01/0001", is shown as an
                            // empty cell rather than that placeholder. A real date such as 1 June
                            // 2018 appears as "01/06/2018".
                            if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionDateFrom.ToString("dd/MM/yyyy") == "01/01/0001")
                                _with16.SubItems.Add("");
                            else
                                _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionDateFrom.ToString("dd/MM/yyyy"));
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        // Cell 85, the contribution end date, uses the same rule: a default date
                        // becomes an empty cell and any other date is shown as day/month/year.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionDateTo != null)
                        {
                            if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionDateTo.ToString("dd/MM/yyyy") == "01/01/0001")
                                _with16.SubItems.Add("");
                            else
                                _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionDateTo.ToString("dd/MM/yyyy"));
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }

                        // Cells 86 to 89 follow the usual pattern of ToString text when not null
                        // and an empty cell when null.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionAmtRepaid != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].ContributionAmtRepaid.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].RateofTaxDeduction != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].RateofTaxDeduction.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].AmtofTaxDeducted_Superannuationfund != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].AmtofTaxDeducted_Superannuationfund.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].GrossTotalAmount_Contribution != null)
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].GrossTotalAmount_Contribution.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add("");
                        }
                        // Cell 90 holds TypeofChange, and that same text also drives the row
                        // colour below. Cell 91 holds PANStatus as text.
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TypeofChange.ToString());
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANStatus.ToString());
                        // These comparisons are exact and case-sensitive. Only "MODIFIED", "NEW",
                        // "DELETED" and "NOT FOUND" replace the stripe colour set earlier; any
                        // other value, including a different casing, keeps the alternating colour.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TypeofChange.ToString() == "MODIFIED")
                        {
                            _with16.BackColor = Color.Yellow;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TypeofChange.ToString() == "NEW")
                        {
                            _with16.BackColor = Color.LightGreen;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TypeofChange.ToString() == "DELETED")
                        {
                            _with16.BackColor = Color.Orange;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].TypeofChange.ToString() == "NOT FOUND")
                        {
                            _with16.BackColor = Color.Red;
                        }
                        // Cell 92 is added empty on every row so that the record number and base
                        // index stay at cells 93 and 94.
                        _with16.SubItems.Add("");
                        // When EmpRecordNo is empty, cell 93 gets the 1-based position instead:
                        // the third record (_Cnt 2) gets "3".
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpRecordNo.ToString() == "")
                        {
                            _with16.SubItems.Add((_Cnt + 1).ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].EmpRecordNo.ToString());
                        }
                        // Cell 94 falls back to the 0-based position when BaseIndexSD is empty or
                        // "0": the third record gets "2". For the first row, "0" and the fallback
                        // give the same text.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].BaseIndexSD.ToString() == "" || c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].BaseIndexSD.ToString() == "0")
                        {
                            _with16.SubItems.Add(_Cnt.ToString());
                        }
                        else
                        {
                            _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].BaseIndexSD.ToString());
                        }
                        // Cell 95 is another blank added on every row. It keeps
                        // Whether_Opting_Taxation at cell 96, the last cell of the row.
                        _with16.SubItems.Add("");
                        _with16.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].Whether_Opting_Taxation);
                        // This is the same PANStatus test as at the start of the row. It is
                        // repeated here because the PAN cell it colours only exists after the
                        // sub-items have been added.
                        if (Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew2018[_Cnt].PANStatus) > 1)
                        {
                            // Because LV was cleared before the loop and one item is added per
                            // iteration, LV.Items[_Cnt] is the row built in this iteration, and
                            // sub-item 1 is its PAN cell.
                            LV.Items[_Cnt].SubItems[1].ForeColor = System.Drawing.Color.Red;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop, leaving the rows added so far (possibly with a
                // partial last row). The exception is logged under this method's name and not
                // rethrown, so the caller gets no signal that filling stopped early.
                Class_Util.CreateLog(ref ex, "FillSalaryDetailsNew2018", "from Other/ClsMethods.cs");
            }
        }
        #endregion
    }
}

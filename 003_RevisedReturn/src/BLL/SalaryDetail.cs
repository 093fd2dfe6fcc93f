/*
 * Carries one employee's salary record as a serializable set of values. It covers identity and PAN
 * details, salary, exemption, deduction and tax figures, four landlord and four lender entries,
 * superannuation contribution data, and change flags with GUID strings named for add, edit and
 * delete. Nearly every amount is a string that the class neither parses nor checks, while the four
 * members at the end hold numbers. Two read-only members return lookup lists from EmpCategoryData
 * and BookEntryCodeData on each read. As in PerquisiteDetail, PropertyChanged exists but no setter
 * raises it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using RevisedReturn.Other;

namespace RevisedReturn.BLL
{
    [Serializable]
    public class SalaryDetail
    {

        /// <summary>
        /// The constructor does nothing. Field initializers run before it, so by the time it
        /// returns, the two DateTime pairs already hold the clock time at construction.
        /// </summary>
        public SalaryDetail()
        {

        }

        /// <summary>
        /// Kept out of binary serialization so attached handlers and the objects behind them are
        /// not written with the record. After deserialization the event has no handlers until they
        /// are attached again.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only if a handler is attached. No setter calls this method, so
        /// code that changes a property and needs bound views to refresh must call it with the
        /// matching property name, such as "EmpName".
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region "variable declaration"

        private bool _checked = false;
        /// <summary>
        /// The serial exists both as this double and as text in _EmpSerial. They are separate
        /// fields and no setter copies one into the other, so code that reads both must update
        /// both.
        /// </summary>
        private double _DblEmpSerial = 0;
        private Int32 _BaseIndexSD = 0;
        private String _EmpSerial = "";
        /// <summary>
        /// Held as a double, so whole numbers up to 2^53 round-trip exactly. Larger values lose
        /// precision.
        /// </summary>
        private double _NewEmpSalaryRecordNo = 0;
        /// <summary>
        /// PAN text here, in _PANRef, in _PreviousPAN and in the landlord and lender fields is
        /// stored exactly as given, with no check on length, case or pattern.
        /// </summary>
        private string _EmpPAN = "";
        private string _PANRef = "";
        private string _EmpName = "";
        private string _EmpCategory = "";
        /// <summary>
        /// Amount fields default to "" rather than "0". Code that parses them must treat the empty
        /// string as a missing value, because double.Parse("") throws a FormatException.
        /// </summary>
        private string _TotalSalary = "";
        private string _Deduction16ia = "";
        private string _Deduction16ii = "";
        private string _Deduction16iii = "";
        /// <summary>
        /// Totals such as this one, _TaxableSalary and _GrossTotalIncome are stored as given and
        /// never derived from their parts. A caller that changes _Deduction16ia, _Deduction16ii or
        /// _Deduction16iii must refresh the total itself.
        /// </summary>
        private string _Total16Deduction = "";
        private string _TaxableSalary = "";
        private string _IncomeUnderSalary337 = "";
        private string _OtherIncome = "";
        private string _GrossTotalIncome = "";
        private string _Ded80CCE = "";
        private string _Ded80CCF = "";
        private string _GrossSalary_undersection_171 = "";
        private string _CommutedPension_us_1010A = "";
        private string _Deathcumretirementgratuity_us_1010 = "";
        private string _Valueofperquisites_Us_172 = "";
        private string _Profitsinlieuofsalary_US_173_asForm12BA = "";
        private string _TravelConcession_us_105 = "";
        private string _Leavesalaryencashment_us_1010AA = "";
        private string _Income_from_othersources = "";
        private string _Ded80CF = "";
        private string _Ded80C = "";
        private string _Ded80CCC = "";
        private string _Ded80CCD = "";
        private string _Ded80CCD1B = "";
        private string _Ded80CCD1 = "";
        private string _Ded80CCD2 = "";
        private string _Ded80D = "";
        private string _Ded80E = "";
        private string _Ded80G = "";
        private string _Ded80TTA = "";
        private string _Ded10_5 = "";
        private string _Ded10_10 = "";
        private string _OtherExemption_us_10 = "";
        private string _TotalExemption_us_10 = "";
        private string _EncashmentDed10 = "";
        private string _HouseRentallowance_us_1013A = "";
        private string _IncomeHouseProperty = "";
        private string _Rebateus87A = "";
        private string _OtherDeduction = "";
        private string _TotalDeduction = "";
        private string _TotalTax = "";
        private string _IncomeTax = "";
        private string _Surcharge = "";
        private string _Cess = "";
        private string _Reliefus89 = "";
        private string _NetIncomeTax = "";
        private string _TotalTaxDeposited = "";
        private string _Shortfall = "";
        /// <summary>
        /// The previous PAN, type of change and previous gross total sit beside the current values
        /// as independent text. Setting the current PAN does not move the old one here.
        /// </summary>
        private string _PreviousPAN = "";
        private string _TypeofChange = "";
        private string _PreviousGrossTotal = "";
        private string _EmpRecordNo = "";
        private string _PANStatus = "";



        /// <summary>
        /// The tax-computation figures from here to _TotalTaxDeducted follow the same rule: text
        /// that starts empty, with no total worked out from the others.
        /// </summary>
        private string _TotalDeductionsChapterVIA = "";
        private string _TaxableAmtonwhichtaxdeduct = "";
        private string _ReportedTaxableAmtonwhichtaxdeduct = "";
        private string _TotalTaxableIncome = "";
        private string _IncomeTaxonTotalIncome = "";
        private string _ReportedAmtofTDSbyPreviousEmployer = "";
        private string _TotalAmtofTDSbyCurrentEmployer = "";
        private string _TotalAmtofTDSforWholeYear = "";
        private string _TotalTaxDeducted = "";

        /// <summary>
        /// Yes/no answers such as this one, _WhetherRentPaidExceeds1Lakh and
        /// _Whether_Opting_Taxation are free text rather than bool, so the class puts no limit on
        /// the values they hold.
        /// </summary>
        private string _Whethertaxdeducted_at_higher_rate = "";
        private string _IncomeChargeable = "";
        

        /// <summary>
        /// Landlord details are four fixed PAN-and-name pairs plus a separate count field. Nothing
        /// ties _TotalNoLandlordPAN to how many pairs are filled, and there is no place for a fifth
        /// landlord.
        /// </summary>
        private string _WhetherRentPaidExceeds1Lakh = "";
        private string _TotalNoLandlordPAN = "";
        private string _PANofLandlord1 = "";
        private string _NameofLandlord1 = "";
        private string _PANofLandlord2 = "";
        private string _NameofLandlord2 = "";
        private string _PANofLandlord3 = "";
        private string _NameofLandlord3 = "";
        private string _PANofLandlord4 = "";
        private string _NameofLandlord4 = "";

        /// <summary>
        /// Lenders use the same layout of four fixed pairs and an independent count as the
        /// landlords above.
        /// </summary>
        private string _WhetherInterestPaidToLender = "";
        private string _TotalNoLenderPAN = "";
        private string _PANofLender1 = "";
        private string _NameofLender1 = "";
        private string _PANofLender2 = "";
        private string _NameofLender2 = "";
        private string _PANofLender3 = "";
        private string _NameofLender3 = "";
        private string _PANofLender4 = "";
        private string _NameofLender4 = "";

        private string _WhetherContributionPaidbyTrustee = "";
        private string _Name_Superannuationfund = "";

        /// <summary>
        /// These start as string.Empty, the same value as the "" used elsewhere, so every string
        /// member of a new instance reads back empty. The Ded80… fields above and the Deductible…
        /// and Qual… fields here are separate stores, and the class never copies or compares values
        /// between them.
        /// </summary>
        private string _Deductible80C = string.Empty;
        private string _Deductible80CCC = string.Empty;
        private string _Deductible80CCD1 = string.Empty;
        private string _Deductible80CCD1B = string.Empty;
        private string _Deductible80D = string.Empty;
        private string _Deductible80E = string.Empty;
        private string _Qual80G = string.Empty;
        private string _Deductible80G = string.Empty;
        private string _Qual80TTA = string.Empty;
        private string _Deductible80TTA = string.Empty;
        private string _QualChaVIA = string.Empty;
        private string _DeductibleChaVIA = string.Empty;
        private string _DeductibleCCD2 = string.Empty;

        /// <summary>
        /// Both dates take the clock time when the instance is built, so an unset date cannot be
        /// told apart from a real one by a sentinel such as DateTime.MinValue. The same holds for
        /// _EmpFrom and _EmpTo, so callers must always set these dates explicitly.
        /// </summary>
        private DateTime _ContributionDateFrom = DateTime.Now;
        private DateTime _ContributionDateTo = DateTime.Now;
        private string _ContributionAmtRepaid = "";
        private string _RateofTaxDeduction = "";
        private string _AmtofTaxDeducted_Superannuationfund = "";
        private string _GrossTotalContribution = "";
        private string _Whether_Opting_Taxation = "";
        /// <summary>
        /// The change flags are Int32 rather than bool. They start at 0, and nothing in this class
        /// reads them or limits them to particular values.
        /// </summary>
        private Int32 _IsPANUpdate = 0;
        private Int32 _IsAddNew = 0;
        private Int32 _IsDelete = 0;
        private Int32 _IsUpdate = 0;
        /// <summary>
        /// The identifier and the three GUID values are plain strings with no format check. An
        /// empty string is their starting state.
        /// </summary>
        private String _Identifier = "";
        private String _AddGUID = "";
        private String _DeleteGUID = "";
        private String _EditGUID = "";
        /// <summary>
        /// This field is public, so it can be read or written directly as well as through
        /// EditIndex, and both routes reach the same storage. It has no initializer, so it starts
        /// at 0.
        /// </summary>
        public Int32 _EditIndex;
        private DateTime _EmpFrom = DateTime.Now;
        private DateTime _EmpTo = DateTime.Now;
        #endregion

        #region "get/set"
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }

        public double DblEmpSerial
        {
            get { return _DblEmpSerial; }
            set { _DblEmpSerial = value; }
        }

         public Int32 BaseIndexSD
        {
            get { return _BaseIndexSD; }
            set { _BaseIndexSD = value; }
        }
        public String EmpSerial
        {
            get { return _EmpSerial; }
            set { _EmpSerial = value; }
        }

       

         public double NewEmpSalaryRecordNo
        {
            get { return _NewEmpSalaryRecordNo; }
            set { _NewEmpSalaryRecordNo = value; }
        }
        

        public string EmpPAN
        {
            get { return _EmpPAN; }
            set { _EmpPAN = value; }
        }

        public string PANRef
        {
            get { return _PANRef; }
            set { _PANRef = value; }
        }

       
        public string EmpName
        {
            get { return _EmpName; }
            set { _EmpName = value; }
        }

        public string EmpCategory
        {
            get { return _EmpCategory; }
            set { _EmpCategory = value; }
        }
        public string TotalSalary
        {
            get { return _TotalSalary; }
            set { _TotalSalary = value; }
        }

        public string Deduction16ia
        {
            get { return _Deduction16ia; }
            set { _Deduction16ia = value; }
        }

        public string Deduction16ii
        {
            get { return _Deduction16ii; }
            set { _Deduction16ii = value; }
        }

        public string Deduction16iii
        {
            get { return _Deduction16iii; }
            set { _Deduction16iii = value; }
        }

        public string Total16Deduction
        {
            get { return _Total16Deduction; }
            set { _Total16Deduction = value; }
        }

        public string TaxableSalary
        {
            get { return _TaxableSalary; }
            set { _TaxableSalary = value; }
        }

        public string IncomeUnderSalary337
        {
            get { return _IncomeUnderSalary337; }
            set { _IncomeUnderSalary337 = value; }
        }

        public string OtherIncome
        {
            get { return _OtherIncome; }
            set { _OtherIncome = value; }
        }

        public string GrossTotalIncome
        {
            get { return _GrossTotalIncome; }
            set { _GrossTotalIncome = value; }
        }

        public string Ded80CCE
        {
            get { return _Ded80CCE; }
            set { _Ded80CCE = value; }
        }

        public string Ded80CCF
        {
            get { return _Ded80CCF; }
            set { _Ded80CCF = value; }
        }

        public string GrossSalary_undersection_171
        {
            get { return _GrossSalary_undersection_171; }
            set { _GrossSalary_undersection_171 = value; }
        }
        public string CommutedPension_us_1010A
        {
            get { return _CommutedPension_us_1010A; }
            set { _CommutedPension_us_1010A = value; }
        }
        public string Deathcumretirementgratuity_us_1010
        {
            get { return _Deathcumretirementgratuity_us_1010; }
            set { _Deathcumretirementgratuity_us_1010 = value; }
        }
        public string Valueofperquisites_Us_172
        {
            get { return _Valueofperquisites_Us_172; }
            set { _Valueofperquisites_Us_172 = value; }
        }
        public string Profitsinlieuofsalary_US_173_asForm12BA
        {
            get { return _Profitsinlieuofsalary_US_173_asForm12BA; }
            set { _Profitsinlieuofsalary_US_173_asForm12BA = value; }
        }
        public string TravelConcession_us_105
        {
            get { return _TravelConcession_us_105; }
            set { _TravelConcession_us_105 = value; }
        }
        public string Leavesalaryencashment_us_1010AA
        {
            get { return _Leavesalaryencashment_us_1010AA; }
            set { _Leavesalaryencashment_us_1010AA = value; }
        }
        public string Income_from_othersources
        {
            get { return _Income_from_othersources; }
            set { _Income_from_othersources = value; }
        }
        public string Ded80CF
        {
            get { return _Ded80CF; }
            set { _Ded80CF = value; }
        }
        public string Ded80C
        {
            get { return _Ded80C; }
            set { _Ded80C = value; }
        }
        public string Ded80CCC
        {
            get { return _Ded80CCC; }
            set { _Ded80CCC = value; }
        }
        public string Ded80CCD
        {
            get { return _Ded80CCD; }
            set { _Ded80CCD = value; }
        }
        public string Ded80CCD1B
        {
            get { return _Ded80CCD1B; }
            set { _Ded80CCD1B = value; }
        }
        public string Ded80CCD1
        {
            get { return _Ded80CCD1; }
            set { _Ded80CCD1 = value; }
        }
        public string Ded80CCD2
        {
            get { return _Ded80CCD2; }
            set { _Ded80CCD2 = value; }
        }
        public string Ded80D
        {
            get { return _Ded80D; }
            set { _Ded80D = value; }
        }
        public string Ded80E
        {
            get { return _Ded80E; }
            set { _Ded80E = value; }
        }
        public string Ded80G
        {
            get { return _Ded80G; }
            set { _Ded80G = value; }
        }
        public string Ded80TTA
        {
            get { return _Ded80TTA; }
            set { _Ded80TTA = value; }
        }
        public string Ded10_5
        {
            get { return _Ded10_5; }
            set { _Ded10_5 = value; }
        }
        public string Ded10_10
        {
            get { return _Ded10_10; }
            set { _Ded10_10 = value; }
        }
        public string OtherExemption_us_10
        {
            get { return _OtherExemption_us_10; }
            set { _OtherExemption_us_10 = value; }
        }
        public string TotalExemption_us_10
        {
            get { return _TotalExemption_us_10; }
            set { _TotalExemption_us_10 = value; }
        }
        public string EncashmentDed10
        {
            get { return _EncashmentDed10; }
            set { _EncashmentDed10 = value; }
        }
        public string HouseRentallowance_us_1013A
        {
            get { return _HouseRentallowance_us_1013A; }
            set { _HouseRentallowance_us_1013A = value; }
        }
        public string IncomeHouseProperty
        {
            get { return _IncomeHouseProperty; }
            set { _IncomeHouseProperty = value; }
        }
        public string Rebateus87A
        {
            get { return _Rebateus87A; }
            set { _Rebateus87A = value; }
        }
        public string OtherDeduction
        {
            get { return _OtherDeduction; }
            set { _OtherDeduction = value; }
        }
        public string TotalDeduction
        {
            get { return _TotalDeduction; }
            set { _TotalDeduction = value; }
        }
        public string TotalTax
        {
            get { return _TotalTax; }
            set { _TotalTax = value; }
        }
        public string IncomeTax
        {
            get { return _IncomeTax; }
            set { _IncomeTax = value; }
        }
        public string Surcharge
        {
            get { return _Surcharge; }
            set { _Surcharge = value; }
        }
        public string Cess
        {
            get { return _Cess; }
            set { _Cess = value; }
        }
        public string Reliefus89
        {
            get { return _Reliefus89; }
            set { _Reliefus89 = value; }
        }
        public string NetIncomeTax
        {
            get { return _NetIncomeTax; }
            set { _NetIncomeTax = value; }
        }
        public string TotalTaxDeposited
        {
            get { return _TotalTaxDeposited; }
            set { _TotalTaxDeposited = value; }
        }
        public string Shortfall
        {
            get { return _Shortfall; }
            set { _Shortfall = value; }
        }
        public string PreviousPAN
        {
            get { return _PreviousPAN; }
            set { _PreviousPAN = value; }
        }
        public string TypeofChange
        {
            get { return _TypeofChange; }
            set { _TypeofChange = value; }
        }
        public string PreviousGrossTotal
        {
            get { return _PreviousGrossTotal; }
            set { _PreviousGrossTotal = value; }
        }
        public string EmpRecordNo
        {
            get { return _EmpRecordNo; }
            set { _EmpRecordNo = value; }
        }
        public string PANStatus
        {
            get { return _PANStatus; }
            set { _PANStatus = value; }
        }


        public string TotalDeductionsChapterVIA
        {
            get { return _TotalDeductionsChapterVIA; }
            set { _TotalDeductionsChapterVIA = value; }
        }
        public string TaxableAmtonwhichtaxdeduct
        {
            get { return _TaxableAmtonwhichtaxdeduct; }
            set { _TaxableAmtonwhichtaxdeduct = value; }
        }
        public string ReportedTaxableAmtonwhichtaxdeduct
        {
            get { return _ReportedTaxableAmtonwhichtaxdeduct; }
            set { _ReportedTaxableAmtonwhichtaxdeduct = value; }
        }
        public string TotalTaxableIncome
        {
            get { return _TotalTaxableIncome; }
            set { _TotalTaxableIncome = value; }
        }
        public string IncomeTaxonTotalIncome
        {
            get { return _IncomeTaxonTotalIncome; }
            set { _IncomeTaxonTotalIncome = value; }
        }
        public string ReportedAmtofTDSbyPreviousEmployer
        {
            get { return _ReportedAmtofTDSbyPreviousEmployer; }
            set { _ReportedAmtofTDSbyPreviousEmployer = value; }
        }
        public string TotalAmtofTDSbyCurrentEmployer
        {
            get { return _TotalAmtofTDSbyCurrentEmployer; }
            set { _TotalAmtofTDSbyCurrentEmployer = value; }
        }
        public string TotalAmtofTDSforWholeYear
        {
            get { return _TotalAmtofTDSforWholeYear; }
            set { _TotalAmtofTDSforWholeYear = value; }
        }
        public string TotalTaxDeducted
        {
            get { return _TotalTaxDeducted; }
            set { _TotalTaxDeducted = value; }
        }
        public string Whethertaxdeducted_at_higher_rate
        {
            get { return _Whethertaxdeducted_at_higher_rate; }
            set { _Whethertaxdeducted_at_higher_rate = value; }
        }



        public string IncomeChargeable
        {
            get { return _IncomeChargeable; }
            set { _IncomeChargeable = value; }
        }
        public String WhetherRentPaidExceeds1Lakh
        {
            get { return _WhetherRentPaidExceeds1Lakh; }
            set { _WhetherRentPaidExceeds1Lakh = value; }
        }
        /// <summary>
        /// From here on, property names differ from their fields: TotalNoofLandlordPAN uses
        /// _TotalNoLandlordPAN, PANofLandlord_1 uses _PANofLandlord1, and so on. Bindings and
        /// reflection see the property names, while binary serialization records the field names.
        /// Renaming a field can break previously serialized data, and renaming a property can break
        /// bindings by name.
        /// </summary>
        public String TotalNoofLandlordPAN
        {
            get { return _TotalNoLandlordPAN; }
            set { _TotalNoLandlordPAN = value; }
        }
        public String PANofLandlord_1
        {
            get { return _PANofLandlord1; }
            set { _PANofLandlord1 = value; }
        }
        public String NameofLandlord_1
        {
            get { return _NameofLandlord1; }
            set { _NameofLandlord1 = value; }
        }
        public String PANofLandlord_2
        {
            get { return _PANofLandlord2; }
            set { _PANofLandlord2 = value; }
        }
        public String NameofLandlord_2
        {
            get { return _NameofLandlord2; }
            set { _NameofLandlord2 = value; }
        }
        public String PANofLandlord_3
        {
            get { return _PANofLandlord3; }
            set { _PANofLandlord3 = value; }
        }
        public String NameofLandlord_3
        {
            get { return _NameofLandlord3; }
            set { _NameofLandlord3 = value; }
        }
        public String PANofLandlord_4
        {
            get { return _PANofLandlord4; }
            set { _PANofLandlord4 = value; }
        }
        public String NameofLandlord_4
        {
            get { return _NameofLandlord4; }
            set { _NameofLandlord4 = value; }
        }
        public String WhetherInterestPaidToLender
        {
            get { return _WhetherInterestPaidToLender; }
            set { _WhetherInterestPaidToLender = value; }
        }
        public String TotalNoofLenderPAN
        {
            get { return _TotalNoLenderPAN; }
            set { _TotalNoLenderPAN = value; }
        }
        public String PANofLender_1
        {
            get { return _PANofLender1; }
            set { _PANofLender1 = value; }
        }
        public String NameofLender_1
        {
            get { return _NameofLender1; }
            set { _NameofLender1 = value; }
        }
        public String PANofLender_2
        {
            get { return _PANofLender2; }
            set { _PANofLender2 = value; }
        }
        public String NameofLender_2
        {
            get { return _NameofLender2; }
            set { _NameofLender2 = value; }
        }
        public String PANofLender_3
        {
            get { return _PANofLender3; }
            set { _PANofLender3 = value; }
        }
        public String NameofLender_3
        {
            get { return _NameofLender3; }
            set { _NameofLender3 = value; }
        }
        public String PANofLender_4
        {
            get { return _PANofLender4; }
            set { _PANofLender4 = value; }
        }
        public String NameofLender_4
        {
            get { return _NameofLender4; }
            set { _NameofLender4 = value; }
        }
        public String WhetherContributionPaidbyTrustee
        {
            get { return _WhetherContributionPaidbyTrustee; }
            set { _WhetherContributionPaidbyTrustee = value; }
        }
        /// <summary>
        /// Another case where the property name (Name_Superannuation_fund) differs from its field
        /// (_Name_Superannuationfund).
        /// </summary>
        public String Name_Superannuation_fund
        {
            get { return _Name_Superannuationfund; }
            set { _Name_Superannuationfund = value; }
        }
        public String Deductible80C
        {
            get { return _Deductible80C; }
            set { _Deductible80C = value; }
        }
        public String Deductible80CCC
        {
            get { return _Deductible80CCC; }
            set { _Deductible80CCC = value; }
        }
        public String Deductible80CCD1
        {
            get { return _Deductible80CCD1; }
            set { _Deductible80CCD1 = value; }
        }
        public String Deductible80CCD1B
        {
            get { return _Deductible80CCD1B; }
            set { _Deductible80CCD1B = value; }
        }
        public String Deductible80D
        {
            get { return _Deductible80D; }
            set { _Deductible80D = value; }
        }
        public String Deductible80E
        {
            get { return _Deductible80E; }
            set { _Deductible80E = value; }
        }
        public String Qual80G
        {
            get { return _Qual80G; }
            set { _Qual80G = value; }
        }
        public String Deductible80G
        {
            get { return _Deductible80G; }
            set { _Deductible80G = value; }
        }

        public String Qual80TTA
        {
            get { return _Qual80TTA; }
            set { _Qual80TTA = value; }
        }
        public String Deductible80TTA
        {
            get { return _Deductible80TTA; }
            set { _Deductible80TTA = value; }
        }

        public String QualChaVIA
        {
            get { return _QualChaVIA; }
            set { _QualChaVIA = value; }
        }
        public String DeductibleChaVIA
        {
            get { return _DeductibleChaVIA; }
            set { _DeductibleChaVIA = value; }
        }
        public String DeductibleCCD2
        {
            get { return _DeductibleCCD2; }
            set { _DeductibleCCD2 = value; }
        }

        /// <summary>
        /// Returns the value set at construction until a caller assigns one. See the note on the
        /// field.
        /// </summary>
        public DateTime ContributionDateFrom
        {
            get { return _ContributionDateFrom; }
            set { _ContributionDateFrom = value; }
        }
        public DateTime ContributionDateTo
        {
            get { return _ContributionDateTo; }
            set { _ContributionDateTo = value; }
        }
        public String ContributionAmtRepaid
        {
            get { return _ContributionAmtRepaid; }
            set { _ContributionAmtRepaid = value; }
        }
        public String RateofTaxDeduction
        {
            get { return _RateofTaxDeduction; }
            set { _RateofTaxDeduction = value; }
        }
        public String AmtofTaxDeducted_Superannuationfund
        {
            get { return _AmtofTaxDeducted_Superannuationfund; }
            set { _AmtofTaxDeducted_Superannuationfund = value; }
        }
        /// <summary>
        /// The property name GrossTotalAmount_Contribution differs from its field
        /// _GrossTotalContribution, so a search by either name alone misses the other.
        /// </summary>
        public String GrossTotalAmount_Contribution
        {
            get { return _GrossTotalContribution; }
            set { _GrossTotalContribution = value; }
        }
        public String Whether_Opting_Taxation
        {
            get { return _Whether_Opting_Taxation; }
            set { _Whether_Opting_Taxation = value; }
        }
        /// <summary>
        /// Calls EmpCategoryData.GetEmpCategoryData() on every read. The instance keeps no
        /// reference to the result, so the list has no setter and adds nothing to the serialized
        /// state.
        /// </summary>
        public List<cls_EmpCategory> EmployeeCategoryDataColl
        {
            get
            {
                return EmpCategoryData.GetEmpCategoryData();
            }
        }


        public Int32 IsPANUpdate
        {
            get { return _IsPANUpdate; }
            set { _IsPANUpdate = value; }
        }
        public Int32 IsAddNew
        {
            get { return _IsAddNew; }
            set { _IsAddNew = value; }
        }

        public Int32 IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }

        public Int32 IsUpdate
        {
            get { return _IsUpdate; }
            set { _IsUpdate = value; }
        }

        public String Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }

        public String AddGUID
        {
            get { return _AddGUID; }
            set { _AddGUID = value; }
        }
        public String DeleteGUID
        {
            get { return _DeleteGUID; }
            set { _DeleteGUID = value; }
        }
        public String EditGUID
        {
            get { return _EditGUID; }
            set { _EditGUID = value; }
        }
        /// <summary>
        /// A thin wrapper over the public _EditIndex field. Writing the field directly has exactly
        /// the same effect as setting this property.
        /// </summary>
        public Int32 EditIndex
        {
            get { return _EditIndex; }
            set { _EditIndex = value; }
        }

        public DateTime EmpFrom
        {
            get { return _EmpFrom; }
            set { _EmpFrom = value; }
        }

        /// <summary>
        /// Works like EmployeeCategoryDataColl but returns the list from
        /// BookEntryCodeData.GetBookEntryData(), making a fresh call on each read.
        /// </summary>
        public List<cls_BookEntry> HigherRateofPANDataColl
        {
            get
            {
                return BookEntryCodeData.GetBookEntryData();
            }
        }
        public DateTime EmpTo
        {
            get { return _EmpTo; }
            set { _EmpTo = value; }
        }

        #endregion
        /// <summary>
        /// Unlike the string amounts above, these hold decimals that start at 0 rather than empty.
        /// Code that moves values between the two styles must convert text to decimal and back,
        /// treating "" as 0 or missing as it requires.
        /// </summary>
        public decimal Act17A { get; set; }
        public decimal Act17B { get; set; }
        public decimal DeductionFromSalary { get; set; }
        /// <summary>
        /// An int starting at 0, matching the Int32 flag style above rather than bool.
        /// </summary>
        public int IsEOL { get; set; }
    }
}

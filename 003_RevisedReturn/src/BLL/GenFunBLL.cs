/*
 * Holds three serializable data containers whose public properties carry form, challan and
 * nil-challan values between other layers of the program as plain state. Every property's backing
 * field starts at String.Empty or zero, so a new instance returns no null from its getters until a
 * caller assigns null. No setter validates, converts or raises a change notification; each class
 * exposes a PropertyChanged event that fires only when a caller invokes that class's
 * NotifyPropertyChanged with a property name. The three classes share no state, base type or
 * references to one another, so they are filled, read and serialized independently.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using DALC;
using Microsoft.Win32;

using Ionic.Crc;
using Ionic.Zip;
using System.IO.Compression;

using RevisedReturn;

using RevisedReturn.BLL;

namespace RevisedReturn.BLL
{
    /// <summary>
    /// Holds one set of header, deductor, responsible-person, totals and declaration values. Text
    /// values default to String.Empty and the count and amount values to zero, so an instance that
    /// was never filled reads as blank text and zero totals rather than throwing on access.
    /// </summary>
    [Serializable]
    public class Form27A
    {
        /// <summary>
        /// This is a field-like event on a Serializable class, and its backing field is not marked
        /// NonSerialized. Binary serialization of an instance therefore also tries to serialize the
        /// handlers attached at that moment, so subscribers must be serializable or be detached
        /// first.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Passes the name through unchecked, so a misspelled or empty name reaches listeners as
        /// is. Callers must invoke this themselves after assigning a property, because no setter in
        /// this class calls it.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            // Skips raising when nobody has subscribed; invoking the null delegate would otherwise
            // throw NullReferenceException.
            if (PropertyChanged != null)
            {
                // Sends this instance as the sender, so a handler can read the new value back from
                // the object using the supplied name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Kept as free text with no parsing, so any date or period format is stored exactly as
        /// given. Any ordering check between From and To is left to the caller.
        /// </summary>
        private string _From = String.Empty;
        public string From
        {
            get { return _From; }
            set { _From = value; }
        }

        private string _To = String.Empty;
        public string To
        {
            get { return _To; }
            set { _To = value; }
        }


        /// <summary>
        /// Identifier numbers are stored as text with no length or pattern check, so format rules
        /// live with whoever fills or reads them.
        /// </summary>
        private string _TaxDeductionAccountNo = String.Empty;
        public string TaxDeductionAccountNo
        {
            get { return _TaxDeductionAccountNo; }
            set { _TaxDeductionAccountNo = value; }
        }


        private string _PermanentAccountNo = String.Empty;
        public string PermanentAccountNo
        {
            get { return _PermanentAccountNo; }
            set { _PermanentAccountNo = value; }
        }

        private string _FormNo = String.Empty;
        public string FormNo
        {
            get { return _FormNo; }
            set { _FormNo = value; }
        }


        /// <summary>
        /// Both year values are independent strings, and nothing here keeps them consistent with
        /// each other or with From and To.
        /// </summary>
        private string _FinancialYear = String.Empty;
        public string FinancialYear
        {
            get { return _FinancialYear; }
            set { _FinancialYear = value; }
        }


        private string _AssessmentYear = String.Empty;
        public string AssessmentYear
        {
            get { return _AssessmentYear; }
            set { _AssessmentYear = value; }
        }


        /// <summary>
        /// Because the default is String.Empty, a reader cannot tell a value that was never set
        /// from one deliberately set to empty.
        /// </summary>
        private string _Previousreceiptnumber = String.Empty;
        public string Previousreceiptnumber
        {
            get { return _Previousreceiptnumber; }
            set { _Previousreceiptnumber = value; }
        }


        private string _Name_deductor = String.Empty;
        public string Name_deductor
        {
            get { return _Name_deductor; }
            set { _Name_deductor = value; }
        }


        private string _Typeofdeductor_deductor = String.Empty;
        public string Typeofdeductor_deductor
        {
            get { return _Typeofdeductor_deductor; }
            set { _Typeofdeductor_deductor = value; }
        }


        private string _Branchdivisionifany_deductor = String.Empty;
        public string Branchdivisionifany_deductor
        {
            get { return _Branchdivisionifany_deductor; }
            set { _Branchdivisionifany_deductor = value; }
        }


        /// <summary>
        /// The deductor address is held both as this single string and as separate parts (flat,
        /// premises, road, area, town, state, pin). The two forms are not synchronized, so updating
        /// one leaves the other unchanged.
        /// </summary>
        private string _Address_deductor = String.Empty;
        public string Address_deductor
        {
            get { return _Address_deductor; }
            set { _Address_deductor = value; }
        }


        private string _FlatNo_deductor = String.Empty;
        public string FlatNo_deductor
        {
            get { return _FlatNo_deductor; }
            set { _FlatNo_deductor = value; }
        }


        private string _Nameofthepremisesbuilding_deductor = String.Empty;
        public string Nameofthepremisesbuilding_deductor
        {
            get { return _Nameofthepremisesbuilding_deductor; }
            set { _Nameofthepremisesbuilding_deductor = value; }
        }


        private string _RoadStreetlane_deductor = String.Empty;
        public string RoadStreetlane_deductor
        {
            get { return _RoadStreetlane_deductor; }
            set { _RoadStreetlane_deductor = value; }
        }


        private string _Arealocation_deductor = String.Empty;
        public string Arealocation_deductor
        {
            get { return _Arealocation_deductor; }
            set { _Arealocation_deductor = value; }
        }


        private string _TownCityDistrict_deductor = String.Empty;
        public string TownCityDistrict_deductor
        {
            get { return _TownCityDistrict_deductor; }
            set { _TownCityDistrict_deductor = value; }
        }


        private string _State_deductor = String.Empty;
        public string State_deductor
        {
            get { return _State_deductor; }
            set { _State_deductor = value; }
        }


        /// <summary>
        /// As a string, the pin code keeps leading zeros and has no numeric range applied.
        /// </summary>
        private string _PinCode_deductor = String.Empty;
        public string PinCode_deductor
        {
            get { return _PinCode_deductor; }
            set { _PinCode_deductor = value; }
        }


        /// <summary>
        /// Telephone and email are plain text with no format check.
        /// </summary>
        private string _TelephoneNo_deductor = String.Empty;
        public string TelephoneNo_deductor
        {
            get { return _TelephoneNo_deductor; }
            set { _TelephoneNo_deductor = value; }
        }

        private string _Email_deductor = String.Empty;
        public string Email_deductor
        {
            get { return _Email_deductor; }
            set { _Email_deductor = value; }
        }

        /// <summary>
        /// Mirrors the deductor block one for one under the _responsible suffix. The two groups
        /// share no storage, so copying one address to the other means assigning each property in
        /// turn.
        /// </summary>
        private string _Name_responsible = String.Empty;
        public string Name_responsible
        {
            get { return _Name_responsible; }
            set { _Name_responsible = value; }
        }


        private string _Address_responsible = String.Empty;
        public string Address_responsible
        {
            get { return _Address_responsible; }
            set { _Address_responsible = value; }
        }


        private string _FlatNo_responsible = String.Empty;
        public string FlatNo_responsible
        {
            get { return _FlatNo_responsible; }
            set { _FlatNo_responsible = value; }
        }


        private string _Nameofthepremisesbuilding_responsible = String.Empty;
        public string Nameofthepremisesbuilding_responsible
        {
            get { return _Nameofthepremisesbuilding_responsible; }
            set { _Nameofthepremisesbuilding_responsible = value; }
        }


        private string _RoadStreetlane_responsible = String.Empty;
        public string RoadStreetlane_responsible
        {
            get { return _RoadStreetlane_responsible; }
            set { _RoadStreetlane_responsible = value; }
        }


        private string _Arealocation_responsible = String.Empty;
        public string Arealocation_responsible
        {
            get { return _Arealocation_responsible; }
            set { _Arealocation_responsible = value; }
        }


        private string _TownCityDistrict_responsible = String.Empty;
        public string TownCityDistrict_responsible
        {
            get { return _TownCityDistrict_responsible; }
            set { _TownCityDistrict_responsible = value; }
        }


        private string _State_responsible = String.Empty;
        public string State_responsible
        {
            get { return _State_responsible; }
            set { _State_responsible = value; }
        }


        private string _PinCode_responsible = String.Empty;
        public string PinCode_responsible
        {
            get { return _PinCode_responsible; }
            set { _PinCode_responsible = value; }
        }


        private string _TelephoneNo_responsible = String.Empty;
        public string TelephoneNo_responsible
        {
            get { return _TelephoneNo_responsible; }
            set { _TelephoneNo_responsible = value; }
        }


        private string _Email_responsible = String.Empty;
        public string Email_responsible
        {
            get { return _Email_responsible; }
            set { _Email_responsible = value; }
        }


        /// <summary>
        /// The count is an int defaulting to 0, and the setter accepts negative values as well.
        /// </summary>
        private int _Noofdeductee = 0;
        public int Noofdeductee
        {
            get { return _Noofdeductee; }
            set { _Noofdeductee = value; }
        }


        /// <summary>
        /// The three totals use decimal, which keeps base-10 amounts such as 0.10 exact when
        /// summed, unlike the double fields in ChallanInfo. Nothing ties Taxdeducted to
        /// Taxdeposited or to Amountpaid, so any cross-check is done by callers.
        /// </summary>
        private decimal _Amountpaid = 0;
        public decimal Amountpaid
        {
            get { return _Amountpaid; }
            set { _Amountpaid = value; }
        }


        private decimal _Taxdeducted = 0;
        public decimal Taxdeducted
        {
            get { return _Taxdeducted; }
            set { _Taxdeducted = value; }
        }


        private decimal _Taxdeposited = 0;
        public decimal Taxdeposited
        {
            get { return _Taxdeposited; }
            set { _Taxdeposited = value; }
        }


        /// <summary>
        /// This count is independent of Noofdeductee and of any list of attached items; it holds
        /// whatever number was last assigned.
        /// </summary>
        private int _TotalnumberofAnnexuresenclosed = 0;
        public int TotalnumberofAnnexuresenclosed
        {
            get { return _TotalnumberofAnnexuresenclosed; }
            set { _TotalnumberofAnnexuresenclosed = value; }
        }


        private string _OtherInformation = String.Empty;
        public string OtherInformation
        {
            get { return _OtherInformation; }
            set { _OtherInformation = value; }
        }


        private string _i_Name = String.Empty;
        public string i_Name
        {
            get { return _i_Name; }
            set { _i_Name = value; }
        }


        private string _Place = String.Empty;
        public string Place
        {
            get { return _Place; }
            set { _Place = value; }
        }


        /// <summary>
        /// The date is kept as text, so no calendar check happens and any culture's format is
        /// accepted. Converting it to DateTime is left to the reader.
        /// </summary>
        private string _dDate = String.Empty;
        public string dDate
        {
            get { return _dDate; }
            set { _dDate = value; }
        }


        private string _Signatureofperson = String.Empty;
        public string Signatureofperson
        {
            get { return _Signatureofperson; }
            set { _Signatureofperson = value; }
        }


        private string _Nameofpersonresponsible = String.Empty;
        public string Nameofpersonresponsible
        {
            get { return _Nameofpersonresponsible; }
            set { _Nameofpersonresponsible = value; }
        }


        private string _Designationofpersonresponsible = String.Empty;
        public string Designationofpersonresponsible
        {
            get { return _Designationofpersonresponsible; }
            set { _Designationofpersonresponsible = value; }
        }


        /// <summary>
        /// Ten spare text slots run from Other101 to Other1010. The tenth is Other1010, not
        /// Other110, so code building these names from a counter must append 1 to 10 after
        /// "Other10"; for example, counter 10 gives "Other10" + "10" = "Other1010".
        /// </summary>
        private string _Other101 = String.Empty;
        public string Other101
        {
            get { return _Other101; }
            set { _Other101 = value; }
        }


        private string _Other102 = String.Empty;
        public string Other102
        {
            get { return _Other102; }
            set { _Other102 = value; }
        }


        private string _Other103 = String.Empty;
        public string Other103
        {
            get { return _Other103; }
            set { _Other103 = value; }
        }


        private string _Other104 = String.Empty;
        public string Other104
        {
            get { return _Other104; }
            set { _Other104 = value; }
        }


        private string _Other105 = String.Empty;
        public string Other105
        {
            get { return _Other105; }
            set { _Other105 = value; }
        }


        private string _Other106 = String.Empty;
        public string Other106
        {
            get { return _Other106; }
            set { _Other106 = value; }
        }


        private string _Other107 = String.Empty;
        public string Other107
        {
            get { return _Other107; }
            set { _Other107 = value; }
        }


        private string _Other108 = String.Empty;
        public string Other108
        {
            get { return _Other108; }
            set { _Other108 = value; }
        }


        private string _Other109 = String.Empty;
        public string Other109
        {
            get { return _Other109; }
            set { _Other109 = value; }
        }


        /// <summary>
        /// This is the last spare slot; an eleventh would need a new field and property, because no
        /// indexer or collection backs these slots.
        /// </summary>
        private string _Other1010 = String.Empty;
        public string Other1010
        {
            get { return _Other1010; }
            set { _Other1010 = value; }
        }
    }

    /// <summary>
    /// Holds one challan row together with per-deductee totals and a set of "Last" values. Most
    /// amounts here are strings, so any arithmetic needs parsing, and callers must deal with the
    /// String.Empty default before converting to a number.
    /// </summary>
    [Serializable]
    public class ChallanInfo
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Works the same way as Form27A.NotifyPropertyChanged. The classes share no base type, so
        /// a change to this notification pattern has to be made in all three classes.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The serial number is text, so sorting rows by it orders them lexically: "10" sorts
        /// before "9" unless the caller parses it first.
        /// </summary>
        private string _SerialNo = String.Empty;
        public string SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }

        private string _section = String.Empty;
        public string section
        {
            get { return _section; }
            set { _section = value; }
        }

        /// <summary>
        /// This begins the challan-side amounts. TDSInChallan, Surcharge, EducationCess,
        /// InterestInChallan and OtherAmountInChallan are separate strings, and
        /// TotalTAxDepositedInChallan is not computed from them. With parts 1000 and 30, for
        /// example, the total still reads whatever was last assigned, so a caller that changes a
        /// part must also update the total.
        /// </summary>
        private string _TDSInChallan = String.Empty;
        public string TDSInChallan
        {
            get { return _TDSInChallan; }
            set { _TDSInChallan = value; }
        }

        private string _Surcharge = String.Empty;
        public string Surcharge
        {
            get { return _Surcharge; }
            set { _Surcharge = value; }
        }

        private string _EducationCess = String.Empty;
        public string EducationCess
        {
            get { return _EducationCess; }
            set { _EducationCess = value; }
        }

        private string _InterestInChallan = String.Empty;
        public string InterestInChallan
        {
            get { return _InterestInChallan; }
            set { _InterestInChallan = value; }
        }

        private string _OtherAmountInChallan = String.Empty;
        public string OtherAmountInChallan
        {
            get { return _OtherAmountInChallan; }
            set { _OtherAmountInChallan = value; }
        }

        private string _TotalTAxDepositedInChallan = String.Empty;
        public string TotalTAxDepositedInChallan
        {
            get { return _TotalTAxDepositedInChallan; }
            set { _TotalTAxDepositedInChallan = value; }
        }

        private string _Cheque_DDNo = String.Empty;
        public string Cheque_DDNo
        {
            get { return _Cheque_DDNo; }
            set { _Cheque_DDNo = value; }
        }

        /// <summary>
        /// The code is stored as text, so leading zeros are preserved.
        /// </summary>
        private string _BSRCode = String.Empty;
        public string BSRCode
        {
            get { return _BSRCode; }
            set { _BSRCode = value; }
        }

        /// <summary>
        /// The deposit date is text with no parsing, so its format is whatever the filler supplied.
        /// </summary>
        private string _DAteOnWhichTAxDeposited = String.Empty;
        public string DAteOnWhichTAxDeposited
        {
            get { return _DAteOnWhichTAxDeposited; }
            set { _DAteOnWhichTAxDeposited = value; }
        }

        /// <summary>
        /// This flag is a string rather than a bool, so any value is accepted; the spellings
        /// treated as yes or no are decided by the code that reads it.
        /// </summary>
        private string _WhetherTdsDepositedbyBookEntry = String.Empty;
        public string WhetherTdsDepositedbyBookEntry
        {
            get { return _WhetherTdsDepositedbyBookEntry; }
            set { _WhetherTdsDepositedbyBookEntry = value; }
        }

        /// <summary>
        /// BankChallanNo and TransferVoucherNo are independent fields, and both can be set at once;
        /// nothing here chooses between them.
        /// </summary>
        private string _BankChallanNo = String.Empty;
        public string BankChallanNo
        {
            get { return _BankChallanNo; }
            set { _BankChallanNo = value; }
        }

        private string _TransferVoucherNo = String.Empty;
        public string TransferVoucherNo
        {
            get { return _TransferVoucherNo; }
            set { _TransferVoucherNo = value; }
        }

        private string _Remarks = String.Empty;
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// Unlike Form27A.Noofdeductee, this count is a string, so moving a value between the two
        /// classes needs conversion in each direction.
        /// </summary>
        private string _NoOfDeductee = String.Empty;
        public string NoOfDeductee
        {
            get { return _NoOfDeductee; }
            set { _NoOfDeductee = value; }
        }

        /// <summary>
        /// These are the deductee-side counterparts of the challan amounts above. Comparing the two
        /// sets, for example TDSInChallan against TDSAsPerDeductee, requires both strings to be
        /// parsed with the same number format.
        /// </summary>
        private string _TDSAsPerDeductee = String.Empty;
        public string TDSAsPerDeductee
        {
            get { return _TDSAsPerDeductee; }
            set { _TDSAsPerDeductee = value; }
        }

        private string _SurchargeAsPerDeductee = String.Empty;
        public string SurchargeAsPerDeductee
        {
            get { return _SurchargeAsPerDeductee; }
            set { _SurchargeAsPerDeductee = value; }
        }

        private string _EducationCessAsPerDeducteeDetails = String.Empty;
        public string EducationCessAsPerDeducteeDetails
        {
            get { return _EducationCessAsPerDeducteeDetails; }
            set { _EducationCessAsPerDeducteeDetails = value; }
        }

        private string _InterestAmount = String.Empty;
        public string InterestAmount
        {
            get { return _InterestAmount; }
            set { _InterestAmount = value; }
        }

        private string _OtherAmount = String.Empty;
        public string OtherAmount
        {
            get { return _OtherAmount; }
            set { _OtherAmount = value; }
        }

        /// <summary>
        /// The deducted and deposited totals are separate strings, and neither is derived from the
        /// per-deductee parts above.
        /// </summary>
        private string _TotalTaxDeductedasPerDeductee = String.Empty;
        public string TotalTaxDeductedasPerDeductee
        {
            get { return _TotalTaxDeductedasPerDeductee; }
            set { _TotalTaxDeductedasPerDeductee = value; }
        }

        private string _TotalTaxDepositedAsPerDeductee = String.Empty;
        public string TotalTaxDepositedAsPerDeductee
        {
            get { return _TotalTaxDepositedAsPerDeductee; }
            set { _TotalTaxDepositedAsPerDeductee = value; }
        }

        private string _CollectionCode = String.Empty;
        public string CollectionCode
        {
            get { return _CollectionCode; }
            set { _CollectionCode = value; }
        }

        /// <summary>
        /// This value is a double, unlike the string amounts around it. A double cannot hold most
        /// decimal fractions exactly (0.1 + 0.2 gives 0.30000000000000004), so an equality check
        /// against a parsed string amount can differ by a tiny margin.
        /// </summary>
        private double _LasttotalTaxDeposited = 0;
        public double LasttotalTaxDeposited
        {
            get { return _LasttotalTaxDeposited; }
            set { _LasttotalTaxDeposited = value; }
        }

        /// <summary>
        /// The Last* values are kept apart from the current BSRCode, DAteOnWhichTAxDeposited and
        /// challan fields. No setter copies current values into them, so they change only when
        /// assigned directly.
        /// </summary>
        private string _LastBSRCode = String.Empty;
        public string LastBSRCode
        {
            get { return _LastBSRCode; }
            set { _LastBSRCode = value; }
        }

        private string _LastDateOnWhichTaxDeposited = String.Empty;
        public string LastDateOnWhichTaxDeposited
        {
            get { return _LastDateOnWhichTaxDeposited; }
            set { _LastDateOnWhichTaxDeposited = value; }
        }

        private string _LastChallanOrTransfer = String.Empty;
        public string LastChallanOrTransfer
        {
            get { return _LastChallanOrTransfer; }
            set { _LastChallanOrTransfer = value; }
        }

        private string _Identifier = String.Empty;
        public string Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }

        /// <summary>
        /// Held as a double. Whole numbers up to 2^53 (9,007,199,254,740,992) are stored exactly,
        /// so casting to long within that range loses nothing.
        /// </summary>
        private double _MaxDedSlNo = 0;
        public double MaxDedSlNo
        {
            get { return _MaxDedSlNo; }
            set { _MaxDedSlNo = value; }
        }

        /// <summary>
        /// These this-quarter amounts are stored separately from InterestAmount and OtherAmount,
        /// and neither pair is derived from the other.
        /// </summary>
        private string _InterestAmtThisQtr = String.Empty;
        public string InterestAmtThisQtr
        {
            get { return _InterestAmtThisQtr; }
            set { _InterestAmtThisQtr = value; }
        }

        private string _OtherAmtThisQtr = String.Empty;
        public string OtherAmtThisQtr
        {
            get { return _OtherAmtThisQtr; }
            set { _OtherAmtThisQtr = value; }
        }

        private string _Latefee = String.Empty;
        public string Latefee
        {
            get { return _Latefee; }
            set { _Latefee = value; }
        }

        private string _Minorhead = String.Empty;
        public string Minorhead
        {
            get { return _Minorhead; }
            set { _Minorhead = value; }
        }

        /// <summary>
        /// Held as a double that defaults to 0, so a reader cannot tell an unset value from an
        /// assigned zero.
        /// </summary>
        private double _ExptDeducteeSrNo = 0;
        public double ExptDeducteeSrNo
        {
            get { return _ExptDeducteeSrNo; }
            set { _ExptDeducteeSrNo = value; }
        }

        /// <summary>
        /// Kept as free text, so the accepted values are decided by the code that reads it.
        /// </summary>
        private string _ChallanMatchingInd = String.Empty;
        public string ChallanMatchingInd
        {
            get { return _ChallanMatchingInd; }
            set { _ChallanMatchingInd = value; }
        }
    }



    /// <summary>
    /// Holds thirty-nine text slots, DD1 through DD39, with the same change-notification pattern as
    /// the other classes. Nothing in the class gives the slots any order or meaning beyond their
    /// numbers, and each slot starts as String.Empty.
    /// </summary>
    [Serializable]
    public class dtNilChallan
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Slot names are "DD" followed by a number from 1 to 39 with no zero padding, so code that
        /// builds names for reflection uses "DD" + n; for example, n = 7 gives DD7 and n = 10 gives
        /// DD10.
        /// </summary>
        private string _DD1 = String.Empty;
        public string DD1
        {
            get { return _DD1; }
            set { _DD1 = value; }
        }

        private string _DD2 = String.Empty;
        public string DD2
        {
            get { return _DD2; }
            set { _DD2 = value; }
        }

        private string _DD3 = String.Empty;
        public string DD3
        {
            get { return _DD3; }
            set { _DD3 = value; }
        }

        private string _DD4 = String.Empty;
        public string DD4
        {
            get { return _DD4; }
            set { _DD4 = value; }
        }

        private string _DD5 = String.Empty;
        public string DD5
        {
            get { return _DD5; }
            set { _DD5 = value; }
        }

        private string _DD6 = String.Empty;
        public string DD6
        {
            get { return _DD6; }
            set { _DD6 = value; }
        }

        private string _DD7 = String.Empty;
        public string DD7
        {
            get { return _DD7; }
            set { _DD7 = value; }
        }

        private string _DD8 = String.Empty;
        public string DD8
        {
            get { return _DD8; }
            set { _DD8 = value; }
        }

        private string _DD9 = String.Empty;
        public string DD9
        {
            get { return _DD9; }
            set { _DD9 = value; }
        }

        /// <summary>
        /// Because the numbers are not padded, sorting the property names as strings puts DD10 to
        /// DD19 between DD1 and DD2, so ordering by number needs the numeric suffix parsed.
        /// </summary>
        private string _DD10 = String.Empty;
        public string DD10
        {
            get { return _DD10; }
            set { _DD10 = value; }
        }

        private string _DD11 = String.Empty;
        public string DD11
        {
            get { return _DD11; }
            set { _DD11 = value; }
        }

        private string _DD12 = String.Empty;
        public string DD12
        {
            get { return _DD12; }
            set { _DD12 = value; }
        }

        private string _DD13 = String.Empty;
        public string DD13
        {
            get { return _DD13; }
            set { _DD13 = value; }
        }

        private string _DD14 = String.Empty;
        public string DD14
        {
            get { return _DD14; }
            set { _DD14 = value; }
        }

        private string _DD15 = String.Empty;
        public string DD15
        {
            get { return _DD15; }
            set { _DD15 = value; }
        }

        private string _DD16 = String.Empty;
        public string DD16
        {
            get { return _DD16; }
            set { _DD16 = value; }
        }

        private string _DD17 = String.Empty;
        public string DD17
        {
            get { return _DD17; }
            set { _DD17 = value; }
        }

        private string _DD18 = String.Empty;
        public string DD18
        {
            get { return _DD18; }
            set { _DD18 = value; }
        }

        private string _DD19 = String.Empty;
        public string DD19
        {
            get { return _DD19; }
            set { _DD19 = value; }
        }

        private string _DD20 = String.Empty;
        public string DD20
        {
            get { return _DD20; }
            set { _DD20 = value; }
        }

        private string _DD21 = String.Empty;
        public string DD21
        {
            get { return _DD21; }
            set { _DD21 = value; }
        }

        private string _DD22 = String.Empty;
        public string DD22
        {
            get { return _DD22; }
            set { _DD22 = value; }
        }

        private string _DD23 = String.Empty;
        public string DD23
        {
            get { return _DD23; }
            set { _DD23 = value; }
        }

        private string _DD24 = String.Empty;
        public string DD24
        {
            get { return _DD24; }
            set { _DD24 = value; }
        }

        private string _DD25 = String.Empty;
        public string DD25
        {
            get { return _DD25; }
            set { _DD25 = value; }
        }

        private string _DD26 = String.Empty;
        public string DD26
        {
            get { return _DD26; }
            set { _DD26 = value; }
        }

        private string _DD27 = String.Empty;
        public string DD27
        {
            get { return _DD27; }
            set { _DD27 = value; }
        }

        private string _DD28 = String.Empty;
        public string DD28
        {
            get { return _DD28; }
            set { _DD28 = value; }
        }

        private string _DD29 = String.Empty;
        public string DD29
        {
            get { return _DD29; }
            set { _DD29 = value; }
        }

        private string _DD30 = String.Empty;
        public string DD30
        {
            get { return _DD30; }
            set { _DD30 = value; }
        }

        private string _DD31 = String.Empty;
        public string DD31
        {
            get { return _DD31; }
            set { _DD31 = value; }
        }

        private string _DD32 = String.Empty;
        public string DD32
        {
            get { return _DD32; }
            set { _DD32 = value; }
        }

        private string _DD33 = String.Empty;
        public string DD33
        {
            get { return _DD33; }
            set { _DD33 = value; }
        }

        private string _DD34 = String.Empty;
        public string DD34
        {
            get { return _DD34; }
            set { _DD34 = value; }
        }

        private string _DD35 = String.Empty;
        public string DD35
        {
            get { return _DD35; }
            set { _DD35 = value; }
        }

        private string _DD36 = String.Empty;
        public string DD36
        {
            get { return _DD36; }
            set { _DD36 = value; }
        }

        private string _DD37 = String.Empty;
        public string DD37
        {
            get { return _DD37; }
            set { _DD37 = value; }
        }

        private string _DD38 = String.Empty;
        public string DD38
        {
            get { return _DD38; }
            set { _DD38 = value; }
        }

        /// <summary>
        /// This is the last slot; a fortieth value would need a new field and property, because no
        /// indexer or collection backs these slots.
        /// </summary>
        private string _DD39 = String.Empty;
        public string DD39
        {
            get { return _DD39; }
            set { _DD39 = value; }
        }
    }
}

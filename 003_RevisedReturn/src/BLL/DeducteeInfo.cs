/*
 * Carries the data for one deductee row: serial numbers, section and code, PAN details, name,
 * amounts, dates, challan references, address lines and a group of values prefixed Last. Most
 * values are strings that start empty, so amounts and dates arrive as text and any parsing or
 * formatting is left to the code that fills and reads them. A few are double or decimal and start
 * at zero. As in BatchHeader, setters only store the value; PropertyChanged fires only when
 * NotifyPropertyChanged is called separately.
 */
using System;
using System.ComponentModel;

namespace RevisedReturn.BLL
{
    /// <summary>
    /// Serialization writes the event's delegate along with the data fields, so handlers attached
    /// at that time must be serializable themselves.
    /// </summary>
    [Serializable]
    public class DeducteeInfo
    {
        /// <summary>
        /// This stays null until a caller adds a handler; the class never subscribes to its own
        /// event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name is sent unchecked, so a misspelt name still reaches every handler, which then
        /// looks up a property that does not exist.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Properties

        /// <summary>
        /// SerialNo is a double, not an integer type. It holds whole numbers exactly only up to
        /// 2^53 (9,007,199,254,740,992) and can also hold fractions or NaN, so code using it as a
        /// count or index must convert it.
        /// </summary>
        private double _SerialNo = 0;
        public double SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }

        private String _section = "";
        public String section
        {
            get { return _section; }
            set { _section = value; }
        }

        private String _DeducteeCode = "";
        public String DeducteeCode
        {
            get { return _DeducteeCode; }
            set { _DeducteeCode = value; }
        }

        private String _PermanentAccountNumber = "";
        public String PermanentAccountNumber
        {
            get { return _PermanentAccountNumber; }
            set { _PermanentAccountNumber = value; }
        }

        private String _PANREFNO = "";
        public String PANREFNO
        {
            get { return _PANREFNO; }
            set { _PANREFNO = value; }
        }

        private String _NameOfDeductee = "";
        public String NameOfDeductee
        {
            get { return _NameOfDeductee; }
            set { _NameOfDeductee = value; }
        }

        /// <summary>
        /// Amounts are kept as text, so "1500.00" and "1500" are different strings here. An empty
        /// string cannot be parsed as a number, so a caller summing these must handle both cases
        /// before converting.
        /// </summary>
        private String _AmountofPaymentCredit = "";
        public String AmountofPaymentCredit
        {
            get { return _AmountofPaymentCredit; }
            set { _AmountofPaymentCredit = value; }
        }

        /// <summary>
        /// Dates are plain strings with no format enforced. Comparing two of them orders them by
        /// characters, not by calendar, unless every writer uses a sortable form such as
        /// yyyy-MM-dd.
        /// </summary>
        private String _DateOnWhichAmountPaid = "";
        public String DateOnWhichAmountPaid
        {
            get { return _DateOnWhichAmountPaid; }
            set { _DateOnWhichAmountPaid = value; }
        }

        private String _paidByCashCheque = "";
        public String paidByCashCheque
        {
            get { return _paidByCashCheque; }
            set { _paidByCashCheque = value; }
        }

        private String _RateAtWhichTaxDeducted = "";
        public String RateAtWhichTaxDeducted
        {
            get { return _RateAtWhichTaxDeducted; }
            set { _RateAtWhichTaxDeducted = value; }
        }

        private String _GrossingUpIndicator = "";
        public String GrossingUpIndicator
        {
            get { return _GrossingUpIndicator; }
            set { _GrossingUpIndicator = value; }
        }

        private String _TDS = "";
        public String TDS
        {
            get { return _TDS; }
            set { _TDS = value; }
        }

        private String _Surcharge = "";
        public String Surcharge
        {
            get { return _Surcharge; }
            set { _Surcharge = value; }
        }

        private String _EducationCess = "";
        public String EducationCess
        {
            get { return _EducationCess; }
            set { _EducationCess = value; }
        }


        /// <summary>
        /// Unlike the text amounts around it, this total is a decimal, which keeps base-10 money
        /// values exact: 0.1 + 0.2 gives 0.3, where double arithmetic gives 0.30000000000000004.
        /// Mixing it with the double fields below needs an explicit cast, because C# has no
        /// implicit conversion between decimal and double.
        /// </summary>
        private decimal _TotalAmountOfTaxDeducted = 0;
        public decimal TotalAmountOfTaxDeducted
        {
            get { return _TotalAmountOfTaxDeducted; }
            set { _TotalAmountOfTaxDeducted = value; }
        }

        private String _DateOnWhicheTaxDeducted = "";
        public String DateOnWhicheTaxDeducted
        {
            get { return _DateOnWhicheTaxDeducted; }
            set { _DateOnWhicheTaxDeducted = value; }
        }

        private String _TotalTaxDeposited = "";
        public String TotalTaxDeposited
        {
            get { return _TotalTaxDeposited; }
            set { _TotalTaxDeposited = value; }
        }

        private String _BankBranchCode = "";
        public String BankBranchCode
        {
            get { return _BankBranchCode; }
            set { _BankBranchCode = value; }
        }

        private String _ChallanNoGivenByBank = "";
        public String ChallanNoGivenByBank
        {
            get { return _ChallanNoGivenByBank; }
            set { _ChallanNoGivenByBank = value; }
        }

        private String _ChallanSerialNo = "";
        public String ChallanSerialNo
        {
            get { return _ChallanSerialNo; }
            set { _ChallanSerialNo = value; }
        }

        private String _ReasonForNonDeduction = "";
        public String ReasonForNonDeduction
        {
            get { return _ReasonForNonDeduction; }
            set { _ReasonForNonDeduction = value; }
        }

        /// <summary>
        /// The address parts, FlatDoorNo through pin, are independent strings. Because pin is text,
        /// a value such as "012345" keeps its leading zero, and no length or digit check is made.
        /// </summary>
        private String _FlatDoorNo = "";
        public String FlatDoorNo
        {
            get { return _FlatDoorNo; }
            set { _FlatDoorNo = value; }
        }

        private String _NameOfPremises = "";
        public String NameOfPremises
        {
            get { return _NameOfPremises; }
            set { _NameOfPremises = value; }
        }

        private String _RoadStreetLane = "";
        public String RoadStreetLane
        {
            get { return _RoadStreetLane; }
            set { _RoadStreetLane = value; }
        }

        private String _AreaLocality = "";
        public String AreaLocality
        {
            get { return _AreaLocality; }
            set { _AreaLocality = value; }
        }

        private String _TownDistrictCity = "";
        public String TownDistrictCity
        {
            get { return _TownDistrictCity; }
            set { _TownDistrictCity = value; }
        }

        private String _state = "";
        public String state
        {
            get { return _state; }
            set { _state = value; }
        }

        private String _pin = "";
        public String pin
        {
            get { return _pin; }
            set { _pin = value; }
        }

        private String _DateofDepositOfTax = "";
        public String DateofDepositOfTax
        {
            get { return _DateofDepositOfTax; }
            set { _DateofDepositOfTax = value; }
        }

        private String _DateofFurnishingTaxDeductionCertificate = "";
        public String DateofFurnishingTaxDeductionCertificate
        {
            get { return _DateofFurnishingTaxDeductionCertificate; }
            set { _DateofFurnishingTaxDeductionCertificate = value; }
        }

        private String _TotalValueofPurchases = "";
        public String TotalValueofPurchases
        {
            get { return _TotalValueofPurchases; }
            set { _TotalValueofPurchases = value; }
        }

        private String _TotalTDS = "";
        public String TotalTDS
        {
            get { return _TotalTDS; }
            set { _TotalTDS = value; }
        }

        private String _SrNo = "";
        public String SrNo
        {
            get { return _SrNo; }
            set { _SrNo = value; }
        }

        /// <summary>
        /// The fields beginning with Last are stored apart from the current-value fields above.
        /// Setting TotalTaxDeposited, for instance, does not touch LasttotalTaxDeposited, so
        /// keeping such pairs in step is up to the caller.
        /// </summary>
        private String _LastPanOfEmployee = "";
        public String LastPanOfEmployee
        {
            get { return _LastPanOfEmployee; }
            set { _LastPanOfEmployee = value; }
        }

        private String _LastTotalTaxDeducted = "";
        public String LastTotalTaxDeducted
        {
            get { return _LastTotalTaxDeducted; }
            set { _LastTotalTaxDeducted = value; }
        }

        private String _LasttotalTaxDeposited = "";
        public String LasttotalTaxDeposited
        {
            get { return _LasttotalTaxDeposited; }
            set { _LasttotalTaxDeposited = value; }
        }
        private String _Identifier = "";
        public String Identifier
        {
            get { return _Identifier; }
            set { _Identifier = value; }
        }
        /// <summary>
        /// These values are doubles starting at 0, while TDS, Surcharge and EducationCess above are
        /// strings. Any arithmetic between the two groups therefore needs a parse on the string
        /// side first.
        /// </summary>
        private double _LastTDS = 0;
        public double LastTDS
        {
            get { return _LastTDS; }
            set { _LastTDS = value; }
        }
        private double _LastSurcharge = 0;
        public double LastSurcharge
        {
            get { return _LastSurcharge; }
            set { _LastSurcharge = value; }
        }
        private double _LastCess = 0;
        public double LastCess
        {
            get { return _LastCess; }
            set { _LastCess = value; }
        }
        /// <summary>
        /// Interest has no Last prefix but uses the same double form, starting at 0, as the values
        /// around it.
        /// </summary>
        private double _Interest = 0;
        public double Interest
        {
            get { return _Interest; }
            set { _Interest = value; }
        }
        private double _LastOthers = 0;
        public double LastOthers
        {
            get { return _LastOthers; }
            set { _LastOthers = value; }
        }
        private String _LstPartyEmpPANRefNo = "";
        public String LstPartyEmpPANRefNo
        {
            get { return _LstPartyEmpPANRefNo; }
            set { _LstPartyEmpPANRefNo = value; }
        }

        private String _CertificateNo = "";
        public String CertificateNo
        {
            get { return _CertificateNo; }
            set { _CertificateNo = value; }
        }

        private String _TDSCODE = "";
        public String TDSCODE
        {
            get { return _TDSCODE; }
            set { _TDSCODE = value; }
        }

        private String _Remittancecode = "";
        public String Remittancecode
        {
            get { return _Remittancecode; }
            set { _Remittancecode = value; }
        }

        private String _AckNoForm15CA = "";
        public String AckNoForm15CA
        {
            get { return _AckNoForm15CA; }
            set { _AckNoForm15CA = value; }
        }

	    /// <summary>
	    /// string and String name the same type, so CountryCode behaves exactly like the
	    /// String-typed properties despite the different spelling.
	    /// </summary>
	    private string _CountryCode = "";
	      public string CountryCode
	    {
		    get { return _CountryCode;}
		    set { _CountryCode = value;}
	    }


        /// <summary>
        /// Starts at 0 as a double like SerialNo; no member of this class sets or reads it.
        /// </summary>
        private double _TmpDeletedChallanNo = 0;
        public double TmpDeletedChallanNo
        {
            get { return _TmpDeletedChallanNo; }
            set { _TmpDeletedChallanNo = value; }
        }
        #endregion
    }
}

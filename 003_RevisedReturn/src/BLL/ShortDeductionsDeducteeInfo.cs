/*
 * Holds one row of a short-deduction comparison: identifiers and indexes, deductee details, the
 * amount paid, the tax deducted, three rates, tax to be deducted, and short-deduction figures
 * before and after alongside an excess figure. Unlike DeducteeInfo, most amounts and rates here
 * are numeric. Rates and deducted tax are decimal while the other figures are double, so
 * arithmetic across the two needs explicit casts. No property derives its value from another; each
 * stores what a caller assigns, and PropertyChanged fires only through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;

namespace RevisedReturn.BLL
{
    [Serializable]
    public class ShortDeductionsDeducteeInfo
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Properties
        /// <summary>
        /// IsCheck starts false, and id, BaseIndexDD and MovedIndexDD start at 0. A new row
        /// therefore cannot be told apart from one explicitly set to those values.
        /// </summary>
        private bool _IsCheck = false;
        public bool IsCheck
        {
            get { return _IsCheck; }
            set { _IsCheck = value; }
        }
        private int _id = 0;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _BaseIndexDD = 0;
        public int BaseIndexDD
        {
            get { return _BaseIndexDD; }
            set { _BaseIndexDD = value; }
        }

        private int _MovedIndexDD = 0;
        public int MovedIndexDD
        {
            get { return _MovedIndexDD; }
            set { _MovedIndexDD = value; }
        }

        /// <summary>
        /// The property is named CD_SerialNo but its field is _CDSerialNo. A serializer that works
        /// on fields writes the field name, while one that reads public properties writes the
        /// property name.
        /// </summary>
        private double _CDSerialNo = 0;
        public double CD_SerialNo
        {
            get { return _CDSerialNo; }
            set { _CDSerialNo = value; }
        }
        
        private double _SerialNo = 0;
        public double SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }

        private double _DDSerialNo = 0;
        public double DDSerialNo
        {
            get { return _DDSerialNo; }
            set { _DDSerialNo = value; }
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
        /// AmountofPaymentCredit is a double here but a string on DeducteeInfo. Copying between the
        /// two classes requires parsing, and an empty or non-numeric string fails at that step.
        /// </summary>
        private double _AmountofPaymentCredit = 0;
        public double AmountofPaymentCredit
        {
            get { return _AmountofPaymentCredit; }
            set { _AmountofPaymentCredit = value; }
        }
                
        /// <summary>
        /// TDS_Deducted is decimal while TDStobeDeducted below is double. A difference such as
        /// TDStobeDeducted - TDS_Deducted does not compile without casting one side, for example
        /// (double)TDS_Deducted.
        /// </summary>
        private decimal _TDS_Deducted = 0;
        public decimal TDS_Deducted
        {
            get { return _TDS_Deducted; }
            set { _TDS_Deducted = value; }
        }


        /// <summary>
        /// The three rate fields are decimals starting at 0, and nothing here links them.
        /// RateAsPerStatement, RateAtWhichTaxDeducted and TDS_Rate_asPerIncomeTax each keep
        /// whatever value they were given.
        /// </summary>
        private decimal _RateAsPerStatement = 0;
        public decimal RateAsPerStatement
        {
            get { return _RateAsPerStatement; }
            set { _RateAsPerStatement = value; }
        }

        private decimal _RateAtWhichTaxDeducted = 0;
        public decimal RateAtWhichTaxDeducted
        {
            get { return _RateAtWhichTaxDeducted; }
            set { _RateAtWhichTaxDeducted = value; }
        }

        private decimal _TDS_Rate_asPerIncomeTax = 0;
        public decimal TDS_Rate_asPerIncomeTax
        {
            get { return _TDS_Rate_asPerIncomeTax; }
            set { _TDS_Rate_asPerIncomeTax = value; }
        }

        /// <summary>
        /// ThresholdLimit and TotalAmountPaid are strings even though the neighbouring figures are
        /// numeric, so they need parsing before use in arithmetic.
        /// </summary>
        private String _ThresholdLimit = "";
        public String ThresholdLimit
        {
            get { return _ThresholdLimit; }
            set { _ThresholdLimit = value; }
        }

        private String _TotalAmountPaid = "";
        public String TotalAmountPaid
        {
            get { return _TotalAmountPaid; }
            set { _TotalAmountPaid = value; }
        }

        private double _TDStobeDeducted = 0;
        public double TDStobeDeducted
        {
            get { return _TDStobeDeducted; }
            set { _TDStobeDeducted = value; }
        }

        /// <summary>
        /// ShortDeductionBefore and ShortDeductionAfter are stored separately. Assigning one
        /// updates neither the other nor ExcessTDSDeducted.
        /// </summary>
        private double _ShortDeductionBefore = 0;
        public double ShortDeductionBefore
        {
            get { return _ShortDeductionBefore; }
            set { _ShortDeductionBefore = value; }
        }
        
        private double _ShortDeductionAfter = 0;
        public double ShortDeductionAfter
        {
            get { return _ShortDeductionAfter; }
            set { _ShortDeductionAfter = value; }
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
               
        private String _SrNo = "";
        public String SrNo
        {
            get { return _SrNo; }
            set { _SrNo = value; }
        }

        private double _ExcessTDSDeducted = 0;
        public double ExcessTDSDeducted
        {
            get { return _ExcessTDSDeducted; }
            set { _ExcessTDSDeducted = value; }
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

        private String _AckNoForm15CA = "";
        public String AckNoForm15CA
        {
            get { return _AckNoForm15CA; }
            set { _AckNoForm15CA = value; }
        }

	    private string _CountryCode = "";
	    public string CountryCode
	    {
		    get { return _CountryCode;}
		    set { _CountryCode = value;}
	    }

        /// <summary>
        /// Starts at 0 as a double, like the serial number fields above; no member of this class
        /// sets or reads it.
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

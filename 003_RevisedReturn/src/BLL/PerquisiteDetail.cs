/*
 * Holds one employee's perquisite figures as a serializable set of text values. Every amount,
 * including the two totals, is a string that callers set and read, and the class does no
 * arithmetic, parsing or checking of its own. A PropertyChanged event and a NotifyPropertyChanged
 * helper exist, but no setter raises the event. Listeners therefore learn of a change only when
 * outside code calls the helper with a property name.
 */
using System;
using System.ComponentModel;

namespace RevisedReturn.BLL
{
	[Serializable]
    public class PerquisiteDetail
    {
        /// <summary>
        /// The constructor is empty, so every starting value comes from the field initializers
        /// below.
        /// </summary>
        public PerquisiteDetail()
        {

        }
        
        /// <summary>
        /// The attribute keeps the event's delegate out of binary serialization, so attached
        /// handlers and their targets are not written with the record. A deserialized copy starts
        /// with no handlers.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached. The name is passed on
        /// unchecked, so a misspelt name reaches listeners as written.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged!=null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region "variable declaration"

        /// <summary>
        /// Every backing field starts as an empty string rather than null, so a new instance reads
        /// back "" for each value. The setters accept any text, including null or non-numeric
        /// input.
        /// </summary>
        private string _EmpName = "";
        private string _EmpSerial = "";
        private string _ValueAccomUnfurnished335 = "";
        private string _ValueAccomUnfurnished336 = "";
        private string _CostOfFurniture = "";
        private string _PerquisiteValueFurniture358 = "";
        /// <summary>
        /// Totals are stored, not computed. Nothing here keeps TotalOf356357 or TotalOfColumns in
        /// step with the other values, so whoever sets the parts must set the matching total too.
        /// </summary>
        private string _TotalOf356357 = "";
        private string _Rent = "";
        private string _ValueOfPerquisite361 = "";
        private string _Conveyance = "";
        private string _DomesticPersonalServices = "";
        private string _ValueOfFree = "";
        private string _EstimateValueOfOtherBenefit = "";
        private string _EmployeerContribution = "";
        private string _InterestCredited = "";
        private string _TotalOfColumns = "";
        #endregion

        #region "get/set"

        public String EmpName
        {
            get { return _EmpName; }
            set
            {
                _EmpName = value;
            }
        }

        public String EmpSerial
        {
            get { return _EmpSerial; }
            set { _EmpSerial = value; }
        }

        public String ValueAccomUnfurnished335
        {
            get { return _ValueAccomUnfurnished335; }
            set { _ValueAccomUnfurnished335 = value; }
        }

        public String ValueAccomUnfurnished336
        {
            get { return _ValueAccomUnfurnished336; }
            set { _ValueAccomUnfurnished336 = value; }
        }

        public String CostOfFurniture
        {
            get { return _CostOfFurniture; }
            set { _CostOfFurniture = value; }
        }
        public String PerquisiteValueFurniture358
        {
            get { return _PerquisiteValueFurniture358; }
            set { _PerquisiteValueFurniture358 = value; }
        }

        public String TotalOf356357
        {
            get { return _TotalOf356357; }
            set { _TotalOf356357 = value; }
        }

        public string Rent
        {
            get {return  _Rent; }
            set { _Rent = value; }
        }

        public string ValueOfPerquisite361
        {
            get { return _ValueOfPerquisite361; }
            set { _ValueOfPerquisite361 = value; }
        }

        public string Conveyance
        {
            get { return _Conveyance; }
            set
            {
                _Conveyance = value;
            }
        }

        public string DomesticPersonalServices
        {
            get { return _DomesticPersonalServices; }
            set { _DomesticPersonalServices = value; }
        }

        public string ValueOfFree
        {
            get { return _ValueOfFree; }
            set { _ValueOfFree = value; }
        }
        public string EstimateValueOfOtherBenefit
        {
            get { return _EstimateValueOfOtherBenefit; }
            set { _EstimateValueOfOtherBenefit = value; }
        }

        public string EmployeerContribution
        {
            get { return _EmployeerContribution; }
            set { _EmployeerContribution = value; }
        }

        public string InterestCredited
        {
            get { return _InterestCredited; }
            set { _InterestCredited = value; }
        }


        public string TotalOfColumns
        {
            get { return _TotalOfColumns;}
            set { _TotalOfColumns = value; }
        }
        #endregion
    }
}

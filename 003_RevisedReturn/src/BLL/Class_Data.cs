/*
 * Keeps the open return as current items plus lists. A reader fills a current item, the matching
 * Add puts a shallow copy of it in its list, and the same item is then refilled for the next row.
 * The Get methods hand back the live lists, not copies, so a caller that edits one edits the
 * return itself.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RevisedReturn.BLL
{
    /// <summary>
    /// The open return. Each record kind has a current item that the readers fill, a list, an
    /// Add…() that stores a copy of the current item's contents in the list (the readers reuse the
    /// current item for the next row) and Get…() that hands the list out.
    /// Serializable: the save job stores it as base64 and the saved-return list reads it back.
    /// </summary>
    [Serializable]
    public class Class_Data
    {
        /// <summary>
        /// Serializing this class needs every field's type to be serializable too, so a new field
        /// of an unmarked type makes serialization fail.
        /// </summary>
        public string FormType = "";
        public string strFinYear = "";
        public string QtrPeriod = "";
        public string HashValue = "";
        public string TextFileData = "";

        /// <summary>
        /// Current items start non-null because Copy invokes MemberwiseClone on them, and invoking
        /// it on a null item throws.
        /// </summary>
        public FileHeader fileheader = new FileHeader();
        public DeductorDetails Deductordetails = new DeductorDetails();
        public taxDeduction ChalanDetails = new taxDeduction();
        public mstParty Party = new mstParty();
        public SalaryDetail SalaryDetails = new SalaryDetail();
        public ShortDeductionsDeducteeInfo ShortDeductions = new ShortDeductionsDeducteeInfo();

        public List<FileHeader> Observfileheader = new List<FileHeader>();
        public List<DeductorDetails> ObservDeductordetails = new List<DeductorDetails>();
        public List<taxDeduction> ObservChalanDetails = new List<taxDeduction>();
        public List<mstParty> ObservParty = new List<mstParty>();
        public List<SalaryDetail> ObservSalaryDetail = new List<SalaryDetail>();
        /// <summary>
        /// The two newer salary lists share the one SalaryDetails current item with
        /// ObservSalaryDetail, so the Add that is called decides which list a row lands in.
        /// </summary>
        public List<SalaryDetail> ObservSalaryDetailNew = new List<SalaryDetail>();
        public List<SalaryDetail> ObservSalaryDetailNew2018 = new List<SalaryDetail>();
        public List<ShortDeductionsDeducteeInfo> ObservShortDeduction = new List<ShortDeductionsDeducteeInfo>();

        /// <summary>
        /// MemberwiseClone is protected on object, so it is fetched once by reflection, which lets
        /// Copy clone items of any type from outside their class.
        /// </summary>
        static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// The copy is shallow: strings and value fields come out independent, but a
        /// reference-typed member added to a record class would be shared between the current item
        /// and every copy of it.
        /// </summary>
        static T Copy<T>(T item)
        {
            return (T)memberwiseClone.Invoke(item, null);
        }

        public void Addfileheader() { Observfileheader.Add(Copy(fileheader)); }
        public void AddDeductordetails() { ObservDeductordetails.Add(Copy(Deductordetails)); }
        public void AddChalanDetails() { ObservChalanDetails.Add(Copy(ChalanDetails)); }
        public void AddParty() { ObservParty.Add(Copy(Party)); }
        public void AddSalaryDetails() { ObservSalaryDetail.Add(Copy(SalaryDetails)); }
        public void AddSalaryDetailsNew() { ObservSalaryDetailNew.Add(Copy(SalaryDetails)); }
        public void AddSalaryDetailsNew2018() { ObservSalaryDetailNew2018.Add(Copy(SalaryDetails)); }
        public void AddShortDeductions() { ObservShortDeduction.Add(Copy(ShortDeductions)); }

        public List<FileHeader> Getfileheader() { return Observfileheader; }
        /// <summary>
        /// There is no bounds check, so an index past the list's count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public FileHeader Getfileheader(int index) { return Observfileheader[index]; }
        public List<DeductorDetails> GetDeductordetails() { return ObservDeductordetails; }
        public DeductorDetails GetDeductordetails(int index) { return ObservDeductordetails[index]; }
        public List<taxDeduction> GetChalanDetails() { return ObservChalanDetails; }
        public List<mstParty> GetParty() { return ObservParty; }
        public List<SalaryDetail> GetSalaryDetails() { return ObservSalaryDetail; }
        public List<SalaryDetail> GetSalaryDetailsNew() { return ObservSalaryDetailNew; }
        public List<SalaryDetail> GetSalaryDetailsNew2018() { return ObservSalaryDetailNew2018; }
        public List<ShortDeductionsDeducteeInfo> GetShortDeductions() { return ObservShortDeduction; }
    }
}

namespace RevisedReturn.Other
{
    /// <summary>Combo kinds of ClsMethods.FillCombo (ComboBox overload), numbered from 1 in the order of its branches.</summary>
    public static class Class_Variable
    {
        public enum enumComboType
        {
            Section = 1, Section27, Section27EQ, DeducteeCode, BookEntry, MinorHead, TDSCode, EmpCategory,
            ReasonofDeduction24, ReasonofDeduction26, ReasonofDeduction27, ReasonofDeduction27EQ, Country,
            NatureReminitance, ChallanSerial, Section276CAC, PaymentType20, CollecteeNonRes20, CollecteeNonRes27EQ
        }
    }

    /// <summary>Combo kinds of ClsMethods.FillCombo (WebCombo overload), numbered from 1 in the order of its branches.</summary>
    public static class ClsEnum
    {
        public enum EnumComboType
        {
            Section = 1, Section27, Section27EQ, DeducteeCode, BookEntry, MinorHead, TDSPaidByMode, EmployeeCategory,
            ReasonofDeduction24Q, ReasonofDeduction26Q, ReasonofDeduction27Q, ReasonofDeduction27EQ, Country,
            NatureofRemittance, ChallanSerial, SectionCollection27EQ, BookEntry94A, PAN_Count
        }
    }
}

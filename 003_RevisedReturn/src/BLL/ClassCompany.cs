namespace RevisedReturn.BLL
{
    // Holders named by A.GlobalData for the company records and the saved data; no caller reads a member of the first and last.
    public class ClassCompany_Data { }
    // The company record of the return being saved (the save job fills it and writes it beside the return).
    public class ClassCompany_Entity
    {
        public string Company, CompanyName, FinancialYear, Quarter, TAN, ReturnType, Remark1, Other1;
    }
    public class Class_SaveData { }
}

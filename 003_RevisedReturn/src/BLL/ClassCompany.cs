namespace RevisedReturn.BLL
{
    // Holders named by A.GlobalData for the company records and the saved data; no caller reads a member.
    public class ClassCompany_Data { }
    public class ClassCompany_Entity { }
    public class Class_SaveData { }
}

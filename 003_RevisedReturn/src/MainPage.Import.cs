using System.IO;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    /// <summary>
    /// The checks OpenFile runs on a return file before its editor opens; the header readers
    /// (GetExccuport*) and the parser (ConvertData) are in MainPage.4.
    /// </summary>
    public partial class MainPage
    {
        private string Getsnap(string path)
        {
            return File.ReadAllText(path);
        }

        // The company of the file's TAN is registered (and not deleted).
        private bool IsCompanyExist(string tan)
        {
            return new Class_BLL().CheckCompanyWithTANExist(tan, "");
        }

        // A return of the file's form, year and quarter is already saved for this TAN.
        private bool CheckProjectExist(string tan, string text)
        {
            return new Class_BLL().GetData("SELECT ID FROM TDSRevisedReturnDetail WHERE TAN = @p0 AND ReturnType = @p1 AND FinYear = @p2 AND IsDelete = 0",
                new object[] { tan, GetExccuportSession(text), GetExccuportFinyear(text) }, Class_Util.DBRevisedMain).Tables[0].Rows.Count > 0;
        }

        // Reads the file into the open return (the company master is filled from it); the deductor's PAN must have the PAN form.
        private bool IsPermanentAccountNumberValid(string text)
        {
            return ConvertData(text) && A.GlobalData.Data.ObservDeductordetails.Count > 0
                && new Other.ClsMethods(0, A.GlobalData.Data).CheckPAN(A.GlobalData.Data.ObservDeductordetails[0].PANNo);
        }

        // The return with this hash is already in the saved-return list.
        private bool Getsnaptextvalidation(string hash)
        {
            return hash != "" && lstvwReturn.FindItemWithText(hash) != null;
        }

        // Reads the file's header and deductor into the open return: only a consolidated file opens.
        private bool FilevalidationWithLogin(string text)
        {
            return ConvertData(text);
        }
    }
}

/*
 * Matches a salary record to the employee name typed into the form's name text box.
 */
namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditSalaryDetails
    {
        public WebControl.WebTextBox txtNameofEmployee;

        private bool IsMatchingEmployeeName(RevisedReturn.BLL.SalaryDetail salaryDetail)
        {
            // Exact, case-sensitive match; only the typed text is trimmed, so stored names with
            // extra spaces never match.
            return salaryDetail.EmpName.Equals(txtNameofEmployee.Text.Trim());
        }
    }
}

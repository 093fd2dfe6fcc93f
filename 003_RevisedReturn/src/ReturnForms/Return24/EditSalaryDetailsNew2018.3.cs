/*
 * Adds a salary-record filter that matches employees by name to the salary-editing form.
 */
using System;
using System.Windows.Forms;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditSalaryDetailsNew2018 : Form
    {
        /// <summary>
        /// Exact, case-sensitive match; only the textbox text is trimmed, not EmpName.
        /// </summary>
        bool SalDetFilter(RevisedReturn.BLL.SalaryDetail SD) => SD.EmpName.Equals(txtNameofEmployee.Text.Trim());
    }
}

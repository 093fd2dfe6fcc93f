/*
 * Matches a salary record against the employee name typed into this form.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class AddNewSalaryDetails : Form
    {
        /// <summary>
        /// The comparison is case-sensitive, and only the typed name is trimmed, not EmpName.
        /// </summary>
        private bool ExistsByName(SalaryDetail c) => c.EmpName.Equals(txtNameofEmployee.Text.Trim());
    }
}

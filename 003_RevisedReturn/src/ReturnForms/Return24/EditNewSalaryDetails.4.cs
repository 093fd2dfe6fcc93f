/*
 * Tests whether a salary record belongs to the employee whose name is typed on this form.
 */
using System;







using System.Windows.Forms;

using RevisedReturn.BLL;


using WebControl;



namespace RevisedReturn.ReturnForms.Return24

{
    public partial class EditNewSalaryDetails : Form

    {

        private bool IsMatch(SalaryDetail x)

        {

            // Only the typed name is trimmed, and Equals compares ordinally, so case and spaces in
            // EmpName must match.
            return x.EmpName.Equals(this.txtNameofEmployee.Text.Trim());

        }


    }

}

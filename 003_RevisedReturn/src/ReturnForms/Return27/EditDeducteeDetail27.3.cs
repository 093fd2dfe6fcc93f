/*
 * Sets the tax and deductee-type dropdowns of this deductee-editing form from the TAN entered when
 * the field loses focus, unless the section is 196D, and releases designer components when the
 * form is disposed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using WebControl;

namespace RevisedReturn.ReturnForms.Return27
{
    public partial class EditDeducteeDetail27 : Form
    {
        #region Controler-Wise Event Fucntions

        private void txtTAN27_Leave(object sender, EventArgs e)
        {
            try
            {
                // When the section is 196D, the TAN leaves every control unchanged.
                if (cmbSection.Text.ToString() != "196D")
                {
                    if (txtTAN27.Text.Trim().ToUpper() == "DELH00001C" || txtTAN27.Text.Trim().ToUpper() == "DELH00434E" || txtTAN27.Text.Trim().ToUpper() == "DELH66461F")
                    {
                        // For these three TANs the total is raised to at least 20, e.g. 15 becomes
                        // 20 while 35 is kept.
                        if (Class_Util.ConvertDouble(txtTotalAmount.Text) < 20)
                        {
                            txtTotalAmount.Text = "20";
                        }
                        cmbTax.SelectedValue = "C";
                        cmbTax.Enabled = false;
                        cmbDedType.Enabled = true;
                    }
                    else
                    {
                        // The fourth character decides the deductee type: "C" selects index 1,
                        // anything else index 2, and the dropdown is locked either way. A TAN
                        // under four characters makes Substring throw, which the catch logs.
                        if (txtTAN27.Text.Trim().ToUpper().Substring(3, 1).ToString() == "C")
                        {
                            cmbDedType.SelectedIndex = 1;
                            cmbDedType.Enabled = false;
                        }
                        else if (txtTAN27.Text.Trim().ToUpper().Substring(3, 1).ToString() != "C")
                        {
                            cmbDedType.SelectedIndex = 2;
                            cmbDedType.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged, not rethrown, so leaving the field never raises it to the
                // user.
                Class_Util.CreateLog(ref ex, "Error 811: ", "txtTAN27_Leave");
            }
        }
        private void EditDeducteeDetail27_FormClosing(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer components are disposed only on explicit disposal, before the base Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion
    }
}

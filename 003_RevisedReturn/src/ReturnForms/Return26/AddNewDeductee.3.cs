/*
 * Event handlers for a deductee entry form. On losing focus, when the deductee type is not "1" and
 * the PAN is a placeholder word, the code sets the company type to "NA" and may raise the tax
 * rate. Escape closes the form.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return26
{
    public partial class AddNewDeductee : Form
    {
        private void Control_LostFocus(object sender, EventArgs e)
        {
            if(cmbDeducteeType.Text.ToString() != "1")
            {
                // The PAN is trimmed and uppercased first, so " notavbl" also matches.
                if(txtPANNo.Text.Trim().ToUpper() == "NOTAVBL" || txtPANNo.Text.Trim().ToUpper() == "NOTAPPLICABLE" || txtPANNo.Text.Trim().ToUpper() == "APPLIED")
                {
                    if(cmbSectionCode.SelectedValue.ToString().Trim() != "197A1F")
                    {
                        // For example, a rate of 15 becomes "20" and 25 is left as it is.
                        if(Class_Util.ConvertDouble(txtTaxRate.Text) < 20)
                        {
                            txtTaxRate.Text = "20";
                        }
                    }

                    cmbCoType.SelectedValue = "NA";
                }
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode.ToString() == "Escape")
            {
                this.Close();
            }
        }

        private void TextBox1_LostFocus(object sender, EventArgs e)
        {
            // Math.Round rounds halves to even, so 12.5 shows as "12.00".
            txtSumOfTaxes.Text = (Math.Round(Class_Util.ConvertDouble(txtSumOfTaxes.Text))).ToString("0.00");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

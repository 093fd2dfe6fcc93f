/*
 * Lets a salary record be edited on a Windows form: it looks up a saved salary entry by PAN and
 * employee name to prefill fields, and keeps a chain of computed totals in text boxes. Each total
 * helper reads text boxes that earlier helpers write, so they must run in order:
 * AddSalaryAndPerqs, totalgrossSalary, ProfTaxDeduction, then AddsecA and InvestmentUnderTotal,
 * and AddingTotalUnderTax before TotalGrossNetAmount. Empty inputs are written back as "0" before
 * summing, and results are rounded to whole numbers by ToString("0"). allValidate checks the
 * fields in a fixed order and stops at the first failure with a message and focus move.
 */
using RevisedReturn.BLL;
using RevisedReturn.Other;
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditSalaryDetails : Form
    {
        void autofill()
        {
            // Matching trims and ignores case on both sides, so " abcde1234f " in the text box
            // finds a saved "ABCDE1234F".
            var result = from r in c3874b8e0a785fea9c178c866d84267f3.GetSalaryDetails() where r.EmpPAN.ToString().Trim().ToUpper() == txtEmpPAN.Text.Trim().ToUpper() select r;
            foreach (var item in result)
            {
                // The name must also match, ignoring case and surrounding spaces, and only the
                // first record matching both is used because of the break below.
                if (item.EmpName.ToString().Trim().ToLower() == txtNameofEmployee.Text.Trim().ToLower())
                {
                    c983c12a67b4a3c517fc469ecac919f53.Text = item.EmpSerial.ToString();
                    txtEmpPAN.Text = item.EmpPAN.ToString();
                    c06dc216674b0deea0ffddfd206ea8565.Text = item.PANRef.ToString();
                    // Each known category string maps to index 1, 2 or 3; any other value,
                    // including an empty one, selects index 4. This method never selects index 0.
                    if (item.EmpCategory.ToString() == "InCaseofGovernment")
                    {
                        c3ee9869719787eeadea75764b1b6ac48.SelectedIndex = 1;
                    }
                    else if (item.EmpCategory.ToString() == "InCaseofPublicSector")
                    {
                        c3ee9869719787eeadea75764b1b6ac48.SelectedIndex = 2;
                    }
                    else if (item.EmpCategory.ToString() == "InCaseofPvtUndertaking")
                    {
                        c3ee9869719787eeadea75764b1b6ac48.SelectedIndex = 3;
                    }
                    else
                    {
                        c3ee9869719787eeadea75764b1b6ac48.SelectedIndex = 4;
                    }

                    // Convert.ToDateTime throws FormatException if the stored text cannot be
                    // parsed as a date, and nothing here catches it.
                    c36116615ad58e0b831a5517bc035c6cc.Value = Convert.ToDateTime(item.EmpFrom.ToString());
                    cb84e2d754775c7206a744dc10138e285.Value = Convert.ToDateTime(item.EmpTo.ToString());
                    break;
                }
            }
        }

        /// <summary>
        /// Runs the lookup on every change to the name text, so a record fills in as soon as the
        /// typed name matches.
        /// </summary>
        private void txtNameofEmployee_TextChanged(object sender, EventArgs e)
        {
            autofill();
        }

        /// <summary>
        /// Sums two inputs into c26c6bd7b44a592715d6d71d3b70c9155; for example "100" and "" become
        /// 100 + 0 = "100", and the empty field is left showing "0".
        /// </summary>
        void AddSalaryAndPerqs()
        {
            if (c1de5e4ebeb91cef3078c77f328fef6ad.Text == "")
            {
                c1de5e4ebeb91cef3078c77f328fef6ad.Text = "0";
            }
            if (c201e6f81ff2138c24bc3a95374725d99.Text == "")
            {
                c201e6f81ff2138c24bc3a95374725d99.Text = "0";
            }
            c26c6bd7b44a592715d6d71d3b70c9155.Text = (Class_Util.ConvertDouble(c1de5e4ebeb91cef3078c77f328fef6ad.Text) + Class_Util.ConvertDouble(c201e6f81ff2138c24bc3a95374725d99.Text)).ToString("0");
        }

        /// <summary>
        /// Subtracts the sum from AddSalaryAndPerqs from ce6bd90588ed7ceed19b9cae3aba1ad31, so that
        /// sum must be current first; with 1000 and 150 this gives "850".
        /// </summary>
        void totalgrossSalary()
        {
            if (ce6bd90588ed7ceed19b9cae3aba1ad31.Text == "")
            {
                ce6bd90588ed7ceed19b9cae3aba1ad31.Text = "0";
            }
            c59e7f74e1fb6f3ecccb32a076dce97a8.Text = (Class_Util.ConvertDouble(ce6bd90588ed7ceed19b9cae3aba1ad31.Text) - Class_Util.ConvertDouble(c26c6bd7b44a592715d6d71d3b70c9155.Text)).ToString("0");
        }

        /// <summary>
        /// Adds cf6fbc61bb0ad5285d5e4262660617fd8 to the result of totalgrossSalary; with 850 and
        /// -30 the result is "820".
        /// </summary>
        void ProfTaxDeduction()
        {
            if (cf6fbc61bb0ad5285d5e4262660617fd8.Text == "")
            {
                cf6fbc61bb0ad5285d5e4262660617fd8.Text = "0";
            }
            ca04547f24f2804ac9150b1876c56013c.Text = (Class_Util.ConvertDouble(c59e7f74e1fb6f3ecccb32a076dce97a8.Text) + Class_Util.ConvertDouble(cf6fbc61bb0ad5285d5e4262660617fd8.Text)).ToString("0");
        }

        /// <summary>
        /// Totals three deduction inputs into c4100f16fc1b39d854416ddf135c5b280, which
        /// InvestmentUnderTotal then subtracts.
        /// </summary>
        void AddsecA()
        {
            if (c8f9714bd10b43e9532d0e116649f07ec.Text == "")
            {
                c8f9714bd10b43e9532d0e116649f07ec.Text = "0";
            }
            if (ca8b1fbd3ccf8ec391345b70a4392d95e.Text == "")
            {
                ca8b1fbd3ccf8ec391345b70a4392d95e.Text = "0";
            }
            if (c51cf1e19fea8f67cfac3083b9d3fc030.Text == "")
            {
                c51cf1e19fea8f67cfac3083b9d3fc030.Text = "0";
            }
            c4100f16fc1b39d854416ddf135c5b280.Text = (Class_Util.ConvertDouble(ca8b1fbd3ccf8ec391345b70a4392d95e.Text) + Class_Util.ConvertDouble(c8f9714bd10b43e9532d0e116649f07ec.Text) + Class_Util.ConvertDouble(c51cf1e19fea8f67cfac3083b9d3fc030.Text)).ToString("0");
        }

        /// <summary>
        /// Result of ProfTaxDeduction minus the AddsecA total; with 820 and 300 this gives "520". A
        /// negative result is kept until checkZero runs.
        /// </summary>
        void InvestmentUnderTotal()
        {
            if (ca04547f24f2804ac9150b1876c56013c.Text == "")
            {
                ca04547f24f2804ac9150b1876c56013c.Text = "0";
            }
            c144badd9245762286a2dbabb04e0db93.Text = (Class_Util.ConvertDouble(ca04547f24f2804ac9150b1876c56013c.Text) - Class_Util.ConvertDouble(c4100f16fc1b39d854416ddf135c5b280.Text)).ToString("0");
        }

        /// <summary>
        /// Three inputs are added and the fourth is subtracted: 500 + 200 + 0 - 100 gives "600".
        /// </summary>
        void AddingTotalUnderTax()
        {
            if (cb1ab948d83ace23685bae9ec8e796031.Text == "")
            {
                cb1ab948d83ace23685bae9ec8e796031.Text = "0";
            }
            if (c04380b48a82819b4b36a00847ac40937.Text == "")
            {
                c04380b48a82819b4b36a00847ac40937.Text = "0";
            }
            if (c531affe0f2d168c4bb1956b4e1330955.Text == "")
            {
                c531affe0f2d168c4bb1956b4e1330955.Text = "0";
            }
            if (c970f57238c6e1e9d3e85d5b50e672fd9.Text == "")
            {
                c970f57238c6e1e9d3e85d5b50e672fd9.Text = "0";
            }
            cd1d8f1b2d2fdfe5f45ab8d3286c390ad.Text = (Class_Util.ConvertDouble(cb1ab948d83ace23685bae9ec8e796031.Text) + Class_Util.ConvertDouble(c04380b48a82819b4b36a00847ac40937.Text) + Class_Util.ConvertDouble(c531affe0f2d168c4bb1956b4e1330955.Text) - Class_Util.ConvertDouble(c970f57238c6e1e9d3e85d5b50e672fd9.Text)).ToString("0");
        }

        /// <summary>
        /// Depends on the total from AddingTotalUnderTax, so that method must run first.
        /// </summary>
        void TotalGrossNetAmount()
        {
            if (c3dfdcf42bd355ba086931b49129c99f0.Text == "")
            {
                c3dfdcf42bd355ba086931b49129c99f0.Text = "0";
            }
            c84b3e29364fd53a0782830f83e7eff01.Text = (Class_Util.ConvertDouble(cd1d8f1b2d2fdfe5f45ab8d3286c390ad.Text) - Class_Util.ConvertDouble(c3dfdcf42bd355ba086931b49129c99f0.Text)).ToString("0");
        }

        /// <summary>
        /// Returns true only if every check below passes. Each failing check shows a message, moves
        /// focus and returns false without running later checks.
        /// </summary>
        bool allValidate()
        {
            if (c983c12a67b4a3c517fc469ecac919f53.Text == "")
            {
                DialogResult result = MessageBox.Show("Please Select Sl. No. By Right Click on the Text Box");
                bool Focus = c983c12a67b4a3c517fc469ecac919f53.Focus();
                return false;
            }
            else if (txtEmpPAN.Text == "")
            {
                MessageBox.Show("PAN Number Can't be Blank");
                txtEmpPAN.Text = "NA";
                bool Focus = c06dc216674b0deea0ffddfd206ea8565.Focus();
                return false;
            }
            else if (txtEmpPAN.Text.Trim().ToUpper() == "NA" || txtEmpPAN.Text.Trim().ToUpper() == "NOTAVAILABLE" || txtEmpPAN.Text.Trim().ToUpper() == "NOT AVAILABLE")
            {
                if (c06dc216674b0deea0ffddfd206ea8565.Text == "")
                {
                    MessageBox.Show("Assessing Office Can't be Blank");
                    bool Focus = c06dc216674b0deea0ffddfd206ea8565.Focus();
                    return false;
                }
            }

            if (!c25fa1a62ad6cc0fc13857e4bc3b901ab.CheckPAN(txtEmpPAN.Text))
            {
                DialogResult result = MessageBox.Show("PAN Number Can't be Blank");
                bool Focus = txtEmpPAN.Focus();
                return false;
            }
            else if (txtNameofEmployee.Text == "")
            {
                DialogResult result = MessageBox.Show("Name of deductee/employee Can't Be Empty");
                bool Focus = txtNameofEmployee.Focus();
                return false;
            }
            else if (c3ee9869719787eeadea75764b1b6ac48.Text == "")
            {
                MessageBox.Show("Please select the Salary Category");
                bool Focus = c3ee9869719787eeadea75764b1b6ac48.Focus();
                return false;
            }
            else if (c3ee9869719787eeadea75764b1b6ac48.Text == "---Select---")
            {
                DialogResult result = MessageBox.Show("Please select the Salary Category");
                c3ee9869719787eeadea75764b1b6ac48.Focus();
                return false;
            }
            else if (c3ee9869719787eeadea75764b1b6ac48.SelectedValue.ToString() == "0")
            {
                DialogResult result = MessageBox.Show("Please select the Salary Category");
                bool Focus = c3ee9869719787eeadea75764b1b6ac48.Focus();
                return false;
            }
            else if (ce6bd90588ed7ceed19b9cae3aba1ad31.Text == "0")
            {
                DialogResult result = MessageBox.Show("Total Amount of Salary Under Section 17(1) is Not Null");
                bool Focus = ce6bd90588ed7ceed19b9cae3aba1ad31.Focus();
                return false;
            }
            else if (c36116615ad58e0b831a5517bc035c6cc.Value < Convert.ToDateTime(cb3ae47a7d82245082d9966d55fc086b5))
            {
                DialogResult result = MessageBox.Show("The Date Range will be within the range of Date of Financial Year");
                bool Focus = c36116615ad58e0b831a5517bc035c6cc.Focus();
                return false;
            }
            else if (cb84e2d754775c7206a744dc10138e285.Value > Convert.ToDateTime(c34cc232005ba7189f6978125a715a000))
            {
                DialogResult result = MessageBox.Show("The Date Range will be within the range of Date of Financial Year");
                bool Focus = cb84e2d754775c7206a744dc10138e285.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(c59e7f74e1fb6f3ecccb32a076dce97a8.Text) + Class_Util.ConvertDouble(cf6fbc61bb0ad5285d5e4262660617fd8.Text) < 0)
            {
                DialogResult result = MessageBox.Show("Gross Income Salary Can~t be Negative. it's Minimum Boundary is Zero");
                bool Focus = cf6fbc61bb0ad5285d5e4262660617fd8.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(ca8b1fbd3ccf8ec391345b70a4392d95e.Text) > 100000)
            {
                DialogResult result = MessageBox.Show("80C Limit Crossing Range .. Entry Again");
                bool Focus = ca8b1fbd3ccf8ec391345b70a4392d95e.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(c8f9714bd10b43e9532d0e116649f07ec.Text) > 20000)
            {
                DialogResult result = MessageBox.Show("Insurance Premium Under Chapter VI-A Crossing Range of 20,000 Limitation. Entry Again");
                bool Focus = c8f9714bd10b43e9532d0e116649f07ec.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        private void txtProfTax_TextChanged(object sender, EventArgs e)
        {
            // Any exception from the recalculation is logged with the form and handler names
            // instead of reaching the user.
            try
            {
                totalgrossSalary();
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "EditSalaryDetails", "txtProfTax_TextChanged");
            }
        }

        private void txtBasic_TextChanged(object sender, EventArgs e)
        {
            // Any change moves focus straight to cf6fbc61bb0ad5285d5e4262660617fd8.
            cf6fbc61bb0ad5285d5e4262660617fd8.Focus();
        }

        private void txtHousePropLoss_TextChanged(object sender, EventArgs e)
        {
            // When the whole text is selected and Class_Util.FromNext is set, the field is
            // restored from Class_Util.sTemp. The single & evaluates both sides.
            if (cf6fbc61bb0ad5285d5e4262660617fd8.SelectionLength == Strings.Len(cf6fbc61bb0ad5285d5e4262660617fd8.Text) & Class_Util.FromNext == true)
            {
                cf6fbc61bb0ad5285d5e4262660617fd8.Text = Class_Util.sTemp;
            }
            if (cf6fbc61bb0ad5285d5e4262660617fd8.SelectionLength == Strings.Len(cf6fbc61bb0ad5285d5e4262660617fd8.Text) || Class_Util.FromNext == false)
            {
                cf6fbc61bb0ad5285d5e4262660617fd8.Text = cf6fbc61bb0ad5285d5e4262660617fd8.Text;
            }
            // Focus always ends on ca04547f24f2804ac9150b1876c56013c after this handler.
            bool Focus = ca04547f24f2804ac9150b1876c56013c.Focus();
        }

        private void txtDeductPenalInter_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is compared by its enum name, so only Escape closes the form.
            if (e.KeyCode.ToString() == "Escape")
            {
                Close();
            }
        }

        /// <summary>
        /// Clamps three computed totals to "0" if they are negative. It does not rerun the chain,
        /// so totals already derived from a negative value stay unchanged.
        /// </summary>
        void checkZero()
        {
            if (Class_Util.ConvertDouble(c144badd9245762286a2dbabb04e0db93.Text) < 0)
            {
                c144badd9245762286a2dbabb04e0db93.Text = "0";
            }
            if (Class_Util.ConvertDouble(c59e7f74e1fb6f3ecccb32a076dce97a8.Text) < 0)
            {
                c59e7f74e1fb6f3ecccb32a076dce97a8.Text = "0";
            }
            if (Class_Util.ConvertDouble(ca04547f24f2804ac9150b1876c56013c.Text) < 0)
            {
                ca04547f24f2804ac9150b1876c56013c.Text = "0";
            }
        }

        /// <summary>
        /// Makes sure none of these computed fields is left empty by writing "0" into any blank
        /// one; fields that already hold text, even "-5", are left as they are.
        /// </summary>
        void SetTextBoxVal()
        {
            if (c26c6bd7b44a592715d6d71d3b70c9155.Text == "")
            {
                c26c6bd7b44a592715d6d71d3b70c9155.Text = "0";
            }
            if (c59e7f74e1fb6f3ecccb32a076dce97a8.Text == "")
            {
                c59e7f74e1fb6f3ecccb32a076dce97a8.Text = "0";
            }
            if (c4100f16fc1b39d854416ddf135c5b280.Text == "")
            {
                c4100f16fc1b39d854416ddf135c5b280.Text = "0";
            }
            if (c144badd9245762286a2dbabb04e0db93.Text == "")
            {
                c144badd9245762286a2dbabb04e0db93.Text = "0";
            }
            if (cd1d8f1b2d2fdfe5f45ab8d3286c390ad.Text == "")
            {
                cd1d8f1b2d2fdfe5f45ab8d3286c390ad.Text = "0";
            }
            if (c3dfdcf42bd355ba086931b49129c99f0.Text == "")
            {
                c3dfdcf42bd355ba086931b49129c99f0.Text = "0";
            }
            if (c84b3e29364fd53a0782830f83e7eff01.Text == "")
            {
                c84b3e29364fd53a0782830f83e7eff01.Text = "0";
            }
        }
    }

}

/*
 * Event handlers for the salary-details form that turn groups of input fields on or off from combo
 * choices and keep two total fields up to date. One handler is driven by a "Yes" combo and a count
 * selector. It unlocks a growing prefix of eight controls, two at a time, and paints enabled ones
 * White and locked ones Gainsboro. A second handler switches seven controls together. Two
 * TextChanged handlers add pairs of field values and write the sum with two decimals into a field
 * that the second handler also locks. The remaining members move focus on tab entry and release
 * the component container on disposal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
  public partial class AddNewSalaryDetails : System.Windows.Forms.Form
  {
    /// <summary>
    /// Works out which of eight controls are usable. It reads two combos:
    /// c6d9d9d34b2f432587c64a506dc3bb773 must be "Yes", and cd2646bf1b8d612ee578bb97d76727fb9 then
    /// selects how many controls open, in order. The enabled controls always come first in a fixed
    /// sequence, so the controls form a prefix that grows by two per step.
    /// </summary>
    private void cmbPrewithoempActive_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Exact, case-sensitive text match. Any other text, including an empty one, takes the else
      // branch, which locks everything.
      if (c6d9d9d34b2f432587c64a506dc3bb773.Text == "Yes")
      {
        // The selector's placeholder text is tested before its SelectedValue. While nothing has
        // been picked, all eight stay locked and gray even though the answer is "Yes".
        if (cd2646bf1b8d612ee578bb97d76727fb9.Text == "Select")
        {
          c8ee7e831bcf6af564e462d680649316b.BackColor = System.Drawing.Color.Gainsboro;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = System.Drawing.Color.Gainsboro;
          c2c10389d1e214761f2eb55915996381c.BackColor = System.Drawing.Color.Gainsboro;
          c77161cc8ff86243e045afa02a6853c67.BackColor = System.Drawing.Color.Gainsboro;
          ca6e1b97fa76d3992198648155996a395.BackColor = System.Drawing.Color.Gainsboro;
          c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = System.Drawing.Color.Gainsboro;
          ce10d0c901a3449f3a48d2ac11b29241a.BackColor = System.Drawing.Color.Gainsboro;
          c952690942904787b2e1ab566ec67cc6d.BackColor = System.Drawing.Color.Gainsboro;
          c8ee7e831bcf6af564e462d680649316b.Enabled = false;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = false;
          c2c10389d1e214761f2eb55915996381c.Enabled = false;
          c77161cc8ff86243e045afa02a6853c67.Enabled = false;
          ca6e1b97fa76d3992198648155996a395.Enabled = false;
          c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
          ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
          c952690942904787b2e1ab566ec67cc6d.Enabled = false;
        }
        else if (object.Equals(cd2646bf1b8d612ee578bb97d76727fb9.SelectedValue, "2"))
        {
          // SelectedValue "2" opens the first two controls. Each branch compares against a string,
          // so a value such as "1", or a non-string value, matches no branch and leaves the
          // controls exactly as they were.
          c8ee7e831bcf6af564e462d680649316b.Enabled = true;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = true;
          c2c10389d1e214761f2eb55915996381c.Enabled = false;
          c77161cc8ff86243e045afa02a6853c67.Enabled = false;
          ca6e1b97fa76d3992198648155996a395.Enabled = false;
          c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
          ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
          c952690942904787b2e1ab566ec67cc6d.Enabled = false;
          c8ee7e831bcf6af564e462d680649316b.BackColor = System.Drawing.Color.White;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = System.Drawing.Color.White;
          c2c10389d1e214761f2eb55915996381c.BackColor = System.Drawing.Color.Gainsboro;
          c77161cc8ff86243e045afa02a6853c67.BackColor = System.Drawing.Color.Gainsboro;
          ca6e1b97fa76d3992198648155996a395.BackColor = System.Drawing.Color.Gainsboro;
          c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = System.Drawing.Color.Gainsboro;
          ce10d0c901a3449f3a48d2ac11b29241a.BackColor = System.Drawing.Color.Gainsboro;
          c952690942904787b2e1ab566ec67cc6d.BackColor = System.Drawing.Color.Gainsboro;
        }
        else if (object.Equals(cd2646bf1b8d612ee578bb97d76727fb9.SelectedValue, "3"))
        {
          // Value "3" opens four controls. The count follows 2 × (n − 1), so here 2 × (3 − 1) = 4.
          c8ee7e831bcf6af564e462d680649316b.Enabled = true;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = true;
          c2c10389d1e214761f2eb55915996381c.Enabled = true;
          c77161cc8ff86243e045afa02a6853c67.Enabled = true;
          ca6e1b97fa76d3992198648155996a395.Enabled = false;
          c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
          ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
          c952690942904787b2e1ab566ec67cc6d.Enabled = false;
          c8ee7e831bcf6af564e462d680649316b.BackColor = System.Drawing.Color.White;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = System.Drawing.Color.White;
          c2c10389d1e214761f2eb55915996381c.BackColor = System.Drawing.Color.White;
          c77161cc8ff86243e045afa02a6853c67.BackColor = System.Drawing.Color.White;
          ca6e1b97fa76d3992198648155996a395.BackColor = System.Drawing.Color.Gainsboro;
          c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = System.Drawing.Color.Gainsboro;
          ce10d0c901a3449f3a48d2ac11b29241a.BackColor = System.Drawing.Color.Gainsboro;
          c952690942904787b2e1ab566ec67cc6d.BackColor = System.Drawing.Color.Gainsboro;
        }
        else if (object.Equals(cd2646bf1b8d612ee578bb97d76727fb9.SelectedValue, "4"))
        {
          // Value "4" opens six controls, from 2 × (4 − 1) = 6. The last two stay locked and gray.
          c8ee7e831bcf6af564e462d680649316b.Enabled = true;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = true;
          c2c10389d1e214761f2eb55915996381c.Enabled = true;
          c77161cc8ff86243e045afa02a6853c67.Enabled = true;
          ca6e1b97fa76d3992198648155996a395.Enabled = true;
          c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = true;
          ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
          c952690942904787b2e1ab566ec67cc6d.Enabled = false;
          c8ee7e831bcf6af564e462d680649316b.BackColor = System.Drawing.Color.White;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = System.Drawing.Color.White;
          c2c10389d1e214761f2eb55915996381c.BackColor = System.Drawing.Color.White;
          c77161cc8ff86243e045afa02a6853c67.BackColor = System.Drawing.Color.White;
          ca6e1b97fa76d3992198648155996a395.BackColor = System.Drawing.Color.White;
          c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = System.Drawing.Color.White;
          ce10d0c901a3449f3a48d2ac11b29241a.BackColor = System.Drawing.Color.Gainsboro;
          c952690942904787b2e1ab566ec67cc6d.BackColor = System.Drawing.Color.Gainsboro;
        }
        else if (object.Equals(cd2646bf1b8d612ee578bb97d76727fb9.SelectedValue, "5"))
        {
          // Value "5" is the top step and opens all eight controls.
          c8ee7e831bcf6af564e462d680649316b.Enabled = true;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = true;
          c2c10389d1e214761f2eb55915996381c.Enabled = true;
          c77161cc8ff86243e045afa02a6853c67.Enabled = true;
          ca6e1b97fa76d3992198648155996a395.Enabled = true;
          c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = true;
          ce10d0c901a3449f3a48d2ac11b29241a.Enabled = true;
          c952690942904787b2e1ab566ec67cc6d.Enabled = true;
          c8ee7e831bcf6af564e462d680649316b.BackColor = System.Drawing.Color.White;
          cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = System.Drawing.Color.White;
          c2c10389d1e214761f2eb55915996381c.BackColor = System.Drawing.Color.White;
          c77161cc8ff86243e045afa02a6853c67.BackColor = System.Drawing.Color.White;
          ca6e1b97fa76d3992198648155996a395.BackColor = System.Drawing.Color.White;
          c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = System.Drawing.Color.White;
          ce10d0c901a3449f3a48d2ac11b29241a.BackColor = System.Drawing.Color.White;
          c952690942904787b2e1ab566ec67cc6d.BackColor = System.Drawing.Color.White;
        }
      }
      else
      {
        // Any answer other than "Yes" locks and grays all eight controls, whatever the selector
        // holds.
        c8ee7e831bcf6af564e462d680649316b.BackColor = System.Drawing.Color.Gainsboro;
        cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = System.Drawing.Color.Gainsboro;
        c2c10389d1e214761f2eb55915996381c.BackColor = System.Drawing.Color.Gainsboro;
        c77161cc8ff86243e045afa02a6853c67.BackColor = System.Drawing.Color.Gainsboro;
        ca6e1b97fa76d3992198648155996a395.BackColor = System.Drawing.Color.Gainsboro;
        c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = System.Drawing.Color.Gainsboro;
        ce10d0c901a3449f3a48d2ac11b29241a.BackColor = System.Drawing.Color.Gainsboro;
        c952690942904787b2e1ab566ec67cc6d.BackColor = System.Drawing.Color.Gainsboro;
        c8ee7e831bcf6af564e462d680649316b.Enabled = false;
        cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = false;
        c2c10389d1e214761f2eb55915996381c.Enabled = false;
        c77161cc8ff86243e045afa02a6853c67.Enabled = false;
        ca6e1b97fa76d3992198648155996a395.Enabled = false;
        c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
        ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
        c952690942904787b2e1ab566ec67cc6d.Enabled = false;
        // The selector is also disabled and put back to its placeholder. None of the Yes branches
        // above sets its Enabled property, so this handler does not unlock the selector again.
        cd2646bf1b8d612ee578bb97d76727fb9.Enabled = false;
        cd2646bf1b8d612ee578bb97d76727fb9.Text = "Select";
      }
    }

    /// <summary>
    /// Enables all seven controls and paints them White only when
    /// c3dff4d8b8871c4a121064a7d9250022e… — more precisely, when cfae317450ad9b7a0d5640957b6a42309
    /// reads exactly "Yes". Otherwise all seven are disabled and painted Gainsboro. Among the seven
    /// are c568140eb2369e861f33eec994b073a9b and c870c44b5127e02b6f11c09e4132d2f8b, which feed the
    /// two sum handlers below, and c98db18673a65a1bca3d56b1129dd400f, which receives one of the
    /// sums.
    /// </summary>
    private void cmbPrewithoBranch_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (cfae317450ad9b7a0d5640957b6a42309.Text == "Yes")
      {
        c1a6e50165b259167342d476a5c39d46d.Enabled = true;
        c3dff4d8b8871c4a121064a7d9250022e.Enabled = true;
        cdb8566c33236611fd74c9bb76d14b9be.Enabled = true;
        c568140eb2369e861f33eec994b073a9b.Enabled = true;
        ce5627bcd35530b5f6933e98d00604101.Enabled = true;
        c870c44b5127e02b6f11c09e4132d2f8b.Enabled = true;
        c98db18673a65a1bca3d56b1129dd400f.Enabled = true;
        c1a6e50165b259167342d476a5c39d46d.BackColor = System.Drawing.Color.White;
        c3dff4d8b8871c4a121064a7d9250022e.BackColor = System.Drawing.Color.White;
        cdb8566c33236611fd74c9bb76d14b9be.BackColor = System.Drawing.Color.White;
        c568140eb2369e861f33eec994b073a9b.BackColor = System.Drawing.Color.White;
        ce5627bcd35530b5f6933e98d00604101.BackColor = System.Drawing.Color.White;
        c870c44b5127e02b6f11c09e4132d2f8b.BackColor = System.Drawing.Color.White;
        c98db18673a65a1bca3d56b1129dd400f.BackColor = System.Drawing.Color.White;
      }
      else
      {
        c1a6e50165b259167342d476a5c39d46d.Enabled = false;
        c3dff4d8b8871c4a121064a7d9250022e.Enabled = false;
        cdb8566c33236611fd74c9bb76d14b9be.Enabled = false;
        c568140eb2369e861f33eec994b073a9b.Enabled = false;
        ce5627bcd35530b5f6933e98d00604101.Enabled = false;
        c870c44b5127e02b6f11c09e4132d2f8b.Enabled = false;
        c98db18673a65a1bca3d56b1129dd400f.Enabled = false;
        c1a6e50165b259167342d476a5c39d46d.BackColor = System.Drawing.Color.Gainsboro;
        c3dff4d8b8871c4a121064a7d9250022e.BackColor = System.Drawing.Color.Gainsboro;
        cdb8566c33236611fd74c9bb76d14b9be.BackColor = System.Drawing.Color.Gainsboro;
        c568140eb2369e861f33eec994b073a9b.BackColor = System.Drawing.Color.Gainsboro;
        ce5627bcd35530b5f6933e98d00604101.BackColor = System.Drawing.Color.Gainsboro;
        c870c44b5127e02b6f11c09e4132d2f8b.BackColor = System.Drawing.Color.Gainsboro;
        c98db18673a65a1bca3d56b1129dd400f.BackColor = System.Drawing.Color.Gainsboro;
      }
    }

    /// <summary>
    /// Adds c23b673ced858730a8baa50acc562b610 and c568140eb2369e861f33eec994b073a9b and writes the
    /// total into c98db18673a65a1bca3d56b1129dd400f. The total is rebuilt from both inputs on every
    /// call, so it does not build up across edits.
    /// </summary>
    private void txtPrewithoTotalContribution_TextChanged(object sender, System.EventArgs e)
    {
      double Txt1Value = 0;
      double Txt2Value = 0;
      // An empty box counts as 0 here rather than being passed to Class_Util.ConvertDouble.
      if (c23b673ced858730a8baa50acc562b610.Text == "")
      {
        Txt1Value = 0;
      }
      else
      {
        Txt1Value = Class_Util.ConvertDouble(c23b673ced858730a8baa50acc562b610.Text);
      }
      if (c568140eb2369e861f33eec994b073a9b.Text == "")
      {
        Txt2Value = 0;
      }
      else
      {
        Txt2Value = Class_Util.ConvertDouble(c568140eb2369e861f33eec994b073a9b.Text);
      }
      // Example: "1500" plus "250.5" gives 1750.5, shown as "1750.50". The "0.00" format always
      // prints two decimals and uses the current culture's decimal separator.
      c98db18673a65a1bca3d56b1129dd400f.Text = ((double)(Txt1Value + Txt2Value)).ToString("0.00");
    }

    /// <summary>
    /// The result replaces the text of c3dfdcf42bd355ba086931b49129c99f0, which is also its first
    /// operand. The value of c870c44b5127e02b6f11c09e4132d2f8b is therefore added again on each
    /// call. For example, "100.00" with "20" becomes "120.00", and a second call gives "140.00".
    /// Unlike the handler above, empty boxes are not tested here and go straight to
    /// Class_Util.ConvertDouble.
    /// </summary>
    private void txtPrewithoTotalWages_TextChanged(object sender, System.EventArgs e)
    {
      c3dfdcf42bd355ba086931b49129c99f0.Text = ((double)(Class_Util.ConvertDouble(c3dfdcf42bd355ba086931b49129c99f0.Text.ToString()) + Class_Util.ConvertDouble(c870c44b5127e02b6f11c09e4132d2f8b.Text.ToString()))).ToString("0.00");
    }

    /// <summary>
    /// Puts the cursor in c896ab092232cc40f84aa13ef27ff9b60 whenever the tab page is entered.
    /// </summary>
    private void tabPage_Enter(object sender, System.EventArgs e)
    {
      // Focus does nothing and returns false if the control is disabled or not visible at that
      // moment.
      c896ab092232cc40f84aa13ef27ff9b60.Focus();
    }

    /// <summary>
    /// Follows the standard Form disposal pattern. The component container is released only when
    /// disposing is true, meaning an explicit Dispose call rather than finalization. It is skipped
    /// if the field was never created. base.Dispose runs in every case, so the form's own handles
    /// are freed even when the container is null.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && c57b87a8910e9bd540bec5944ae31e2da != null)
      {
        c57b87a8910e9bd540bec5944ae31e2da.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

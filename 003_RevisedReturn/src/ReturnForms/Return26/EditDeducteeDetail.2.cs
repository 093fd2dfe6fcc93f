/*
 * Edits one deductee row of a return form. The code reads the focused row of a list view into the
 * controls, recalculates tax and a total from the amount and rate boxes, and totals per-deductee
 * amounts from the lvDeducteeDetail and lvChallanDetail lists of another form. ChkEditFlag then
 * compares every control with the focused row's subitems to tell whether anything changed. The
 * text-changed handlers write to other controls' Text, which raises further TextChanged events, so
 * the order of these writes matters. CalculateTax and calculatettdamt need the amount and rate
 * boxes to hold numeric text, and several handlers write "0" into an emptied box for that reason.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms.Return26
{
    public partial class EditDeducteeDetail : Form
    {
        /// <summary>
        /// Computes amount × rate / 100 from two text boxes, not from its argument, rounded to two
        /// decimals; for example 1000 and 2 give 20.00.
        /// </summary>
        private double calculatettdamt(double ac)
        {
            double tdsamt = 0;
            tdsamt = Convert.ToDouble(c935763a8ea0e165bb8a27e66b23ebd81.Text) * Convert.ToDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) / 100;
            // Math.Round with no mode rounds midpoints to even, so 0.125 becomes 0.12, not 0.13.
            tdsamt = Math.Round(tdsamt, 2);
            return tdsamt;
        }

        /// <summary>
        /// Sums column 15 of every deductee-list row whose trimmed column 18 equals dedeecode
        /// exactly (case-sensitive); returns 0 when no row matches.
        /// </summary>
        private double Calculatemaintaxdepamt(string dedeecode)
        {
            double Maintaxdepamt = 0;
            for (int i = 0; i < ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items.Count; i++)
            {
                if (dedeecode == ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    Maintaxdepamt = Maintaxdepamt + Class_Util.ConvertDouble(ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            return Maintaxdepamt;
        }
        /// <summary>
        /// For each row whose column 18 matches, adds column 25 minus column 15, then subtracts the
        /// challan amount. Example: rows (1200, 1000) and (500, 500) give 200, and a challan amount
        /// of 150 leaves 50; the result can be negative.
        /// </summary>
        private double CalculateInterestAmount(string dedeecode)
        {
            double InterestAmount = 0;
            for (int i = 0; i < ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items.Count; i++)
            {
                if (dedeecode == ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    InterestAmount += Class_Util.ConvertDouble(ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items[i].SubItems[25].Text.Trim()) - Class_Util.ConvertDouble(ccd0d4e7b2f33b3f82f01b809f6a387a9.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            InterestAmount = InterestAmount - CalculateAmtPaidFromChallan(dedeecode);
            return InterestAmount;
        }
        /// <summary>
        /// Returns column 21 of the first challan row whose item text equals dedeecode and whose
        /// column 31 is "No"; the break means later matching rows are ignored, not summed, and 0 is
        /// returned if none match.
        /// </summary>
        private double CalculateAmtPaidFromChallan(string dedeecode)
        {
            double AmtPaidFromChalan = 0;
            for (int i = 0; i < ccd0d4e7b2f33b3f82f01b809f6a387a9.lvChallanDetail.Items.Count; i++)
            {
                if (dedeecode == ccd0d4e7b2f33b3f82f01b809f6a387a9.lvChallanDetail.Items[i].Text.Trim() && ccd0d4e7b2f33b3f82f01b809f6a387a9.lvChallanDetail.Items[i].SubItems[31].Text.Trim() == "No")
                {
                    AmtPaidFromChalan = Class_Util.ConvertDouble(ccd0d4e7b2f33b3f82f01b809f6a387a9.lvChallanDetail.Items[i].SubItems[21].Text.Trim());
                    break;
                }
            }
            return AmtPaidFromChalan;
        }

        /// <summary>
        /// Sets up the edit controls' initial text and enabled state from the deductor details, the
        /// stored value in c9e81e82dd1b4b92c01bccd3bfbb55c06, strReason and the focused list row.
        /// </summary>
        private void Newprocedure()
        {
            cfddbcf3bdac0a9cb5076700df59a08d4.Text = "C";
            cfddbcf3bdac0a9cb5076700df59a08d4.Enabled = false;
            // Indexes element 0, so this throws if ObservDeductordetails is empty; deductor type
            // "N" or "Z" relabels the control, any other type sets it to "C".
            if (A.c066d23bf9aeabb13b847dd7923d25dec.cc489ccec9500840162882f9522590e65.ObservDeductordetails[0].DeductorType == "N" || A.c066d23bf9aeabb13b847dd7923d25dec.cc489ccec9500840162882f9522590e65.ObservDeductordetails[0].DeductorType == "Z")
                cf6fd304ad97862a74d9c28b2eac290e3.Text = "Amount Paid";
            else
                cf6fd304ad97862a74d9c28b2eac290e3.Text = "C";

            // The "2", "3" and "4" branches build the same pair from the stored value as-is,
            // prefixed with "A" and "F".
            if (cf624c4fba7eab791d261d92a2160670b == "2")
            {
                cb3ae47a7d82245082d9966d55fc086b5 = "A" + c9e81e82dd1b4b92c01bccd3bfbb55c06;
                c34cc232005ba7189f6978125a715a000 = "F" + c9e81e82dd1b4b92c01bccd3bfbb55c06;
            }
            else if (cf624c4fba7eab791d261d92a2160670b == "3")
            {
                cb3ae47a7d82245082d9966d55fc086b5 = "A" + c9e81e82dd1b4b92c01bccd3bfbb55c06;
                c34cc232005ba7189f6978125a715a000 = "F" + c9e81e82dd1b4b92c01bccd3bfbb55c06;
            }
            else if (cf624c4fba7eab791d261d92a2160670b == "4")
            {
                cb3ae47a7d82245082d9966d55fc086b5 = "A" + c9e81e82dd1b4b92c01bccd3bfbb55c06;
                c34cc232005ba7189f6978125a715a000 = "F" + c9e81e82dd1b4b92c01bccd3bfbb55c06;
            }
            else
            {
                // Any other value is parsed as an integer and incremented: "2015" gives "A2016"
                // and "F2016". Convert.ToInt32 throws on non-numeric text.
                cb3ae47a7d82245082d9966d55fc086b5 = "A" + System.Convert.ToString(System.Convert.ToInt32(c9e81e82dd1b4b92c01bccd3bfbb55c06) + 1);
                c34cc232005ba7189f6978125a715a000 = "F" + System.Convert.ToString(System.Convert.ToInt32(c9e81e82dd1b4b92c01bccd3bfbb55c06) + 1);
            }

            // Values up to 2012 always disable the control; above that it is enabled only when the
            // selected value is "N" or "K". A null SelectedValue would throw on ToString.
            if (System.Convert.ToInt32(c9e81e82dd1b4b92c01bccd3bfbb55c06) <= 2012)
            {
                c439f4ab534f10c7b6b178c8acee6390f.Enabled = false;
            }
            else
            {
                if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == "N" || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == "K")
                {
                    c439f4ab534f10c7b6b178c8acee6390f.Enabled = (true);
                }
                else
                {
                    c439f4ab534f10c7b6b178c8acee6390f.Enabled = (false);
                }

            }
            // When strReason is "Select", these twelve input controls are disabled so nothing can
            // be edited.
            if (strReason == "Select")
            {
                c95859e9921d42beca708751bcb55f974.Enabled = (false);
                cf6fd304ad97862a74d9c28b2eac290e3.Enabled = (false);
                c1ed6efa895b8f756e4a644456e7d303e.Enabled = (false);
                cfddbcf3bdac0a9cb5076700df59a08d4.Enabled = (false);
                c14282157582699b1a45354007937bbdf.Enabled = (false);
                c04380b48a82819b4b36a00847ac40937.Enabled = (false);
                c531affe0f2d168c4bb1956b4e1330955.Enabled = (false);
                c61289af389307480678231ad3936c0b7.Enabled = (false);
                c9efac6757b95b8e1c2ba1e2fd0fc9792.Enabled = (false);
                cc52d4766c22505565b67fa95e40a8021.Enabled = (false);
                cfd6e0832834f48159770f6b8e5b9dc65.Enabled = (false);
                c88032851b5c01ee25e35ed04346c77e8.Enabled = (false);
            }
            else
            {

                // FocusedItem must be non-null here; unless column 27 of the focused row is "Y",
                // one control is disabled and another made read-only.
                if (c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[27].Text.Trim() != "Y")
                {
                    cfd6e0832834f48159770f6b8e5b9dc65.Enabled = (false);
                    c31f7320457f52edf88d7fb7f46c6f08a.ReadOnly = (true);
                }
            }
        }
        /// <summary>
        /// Recomputes tax from amount and rate and the total of three boxes; empty boxes are set to
        /// "0" first so the sum can parse.
        /// </summary>
        private void CalculateTax()
        {
            if (c14282157582699b1a45354007937bbdf.Text == "")
                c14282157582699b1a45354007937bbdf.Text = "0";
            if (c04380b48a82819b4b36a00847ac40937.Text == "")
                c04380b48a82819b4b36a00847ac40937.Text = "0";
            if (c531affe0f2d168c4bb1956b4e1330955.Text == "")
                c531affe0f2d168c4bb1956b4e1330955.Text = "0";
            // Rounds to three decimals, then ToString("0") rounds to a whole number away from
            // zero: 12345 × 2 / 100 = 246.9 shows as "247".
            c14282157582699b1a45354007937bbdf.Text = Math.Round((Convert.ToDouble(c935763a8ea0e165bb8a27e66b23ebd81.Text) * Convert.ToDouble(c1ed6efa895b8f756e4a644456e7d303e.Text) / 100), 3).ToString("0");
            // The total is also whole-number text: 247 + 10 + 0 gives "257". Setting Text raises
            // TextChanged on the total box.
            c61289af389307480678231ad3936c0b7.Text = (Convert.ToDouble(c14282157582699b1a45354007937bbdf.Text) + Convert.ToDouble(c04380b48a82819b4b36a00847ac40937.Text) + Convert.ToDouble(c531affe0f2d168c4bb1956b4e1330955.Text)).ToString("0");
        }



        /// <summary>
        /// Recomputes the same total as CalculateTax, but through Class_Util.ConvertDouble and
        /// without recalculating tax from the rate.
        /// </summary>
        private void _webInterest_TextChanged(object sender, EventArgs e)
        {
            c61289af389307480678231ad3936c0b7.Text = (Class_Util.ConvertDouble(c14282157582699b1a45354007937bbdf.Text) + Class_Util.ConvertDouble(c04380b48a82819b4b36a00847ac40937.Text) + Class_Util.ConvertDouble(c531affe0f2d168c4bb1956b4e1330955.Text)).ToString("0");
        }


        private void _webTaxAmountDeposited_TextChanged(object sender, EventArgs e)
        {
            if (c935763a8ea0e165bb8a27e66b23ebd81.Text == "")
            {
                c935763a8ea0e165bb8a27e66b23ebd81.Text = "0";
            }
        }


        /// <summary>
        /// An emptied rate box becomes "0", so CalculateTax runs on a non-empty
        /// rate. Setting Text here raises this handler again, but the second pass sees a non-empty
        /// value and only recalculates.
        /// </summary>
        private void _webRateTax_TextChanged(object sender, EventArgs e)
        {
            if (c1ed6efa895b8f756e4a644456e7d303e.Text == "")
            {
                c1ed6efa895b8f756e4a644456e7d303e.Text = ("0");
            }
            CalculateTax();
        }



        /// <summary>
        /// Fills the party combo box with one entry per distinct party name.
        /// </summary>
        private void DesignDropDown()
        {

            IEnumerable<mstParty> obj = c3874b8e0a785fea9c178c866d84267f3.GetParty();
            // GroupBy on pname collapses duplicate names, so each name is added once.
            var queryLondonCustomer3 = obj.GroupBy(
            mstParty => mstParty.pname).Select(partyGroup => new { pname = partyGroup.Key, parties = partyGroup });
            c8eefcac39136469d1179a230c5bef70f.Items.Add("Select");
            foreach (var item in queryLondonCustomer3)
            {
                c8eefcac39136469d1179a230c5bef70f.Items.Add(item.pname);
            }
            // Setting Sorted to true sorts every item already added, "Select" included, so
            // "Select" ends up in alphabetical position rather than necessarily first.
            c8eefcac39136469d1179a230c5bef70f.Sorted = true;
        }

        /// <summary>
        /// Reapplies the same enable rule as Newprocedure when the selection changes.
        /// </summary>
        private void _CmbDeducteeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (System.Convert.ToInt32(c9e81e82dd1b4b92c01bccd3bfbb55c06) <= 2012)
            {
                c439f4ab534f10c7b6b178c8acee6390f.Enabled = (false);
            }
            else
            {

                if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == "N" || c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() == "K")
                {
                    c439f4ab534f10c7b6b178c8acee6390f.Enabled = (true);
                }
                else
                {
                    c439f4ab534f10c7b6b178c8acee6390f.Enabled = (false);
                }
            }
        }

        /// <summary>
        /// Looks up the typed party name and copies its PAN, reference number, deductee code,
        /// section, rate and payment mode into the controls.
        /// </summary>
        private void FillPartyDetails()
        {
            try
            {
                // Contains is a case-sensitive substring filter; the loop then requires a trimmed,
                // case-insensitive exact match, and only the first such party is used.
                IEnumerable<mstParty> obj1 = c3874b8e0a785fea9c178c866d84267f3.GetParty().Where(mstParty => mstParty.pname.Contains(c8eefcac39136469d1179a230c5bef70f.Text));
                foreach (RevisedReturn.BLL.mstParty mstPartyitem in obj1)
                {
                    if (mstPartyitem.pname.ToString().Trim().ToLower() == c8eefcac39136469d1179a230c5bef70f.Text.Trim().ToLower())
                    {
                        c31f7320457f52edf88d7fb7f46c6f08a.Text = mstPartyitem.PANNo.ToString();
                        ca247cd183e4b8265e31e360361c3f68a.Text = mstPartyitem.PANREFNO.ToString();

                        // A deductee code of "N" selects index 1, any other code selects index 2.
                        if (mstPartyitem.DeducteeCode == "N")
                        {
                            c95859e9921d42beca708751bcb55f974.SelectedIndex = 1;
                        }
                        else
                        {
                            c95859e9921d42beca708751bcb55f974.SelectedIndex = 2;
                        }

                        ccc2071e6de4ab0e6d22306b324e5d570.Text = mstPartyitem.TaxSectionGrid;
                        // Setting the rate text raises _webRateTax_TextChanged if that handler is
                        // attached to this box, which recalculates tax.
                        c1ed6efa895b8f756e4a644456e7d303e.Text = mstPartyitem.RateOfTax.ToString();

                        // An empty PaidbyBookEntry shows as "C", which matches the default that
                        // ChkEditFlag assumes for an empty column 7.
                        if (mstPartyitem.PaidbyBookEntry == "")
                            cf6fd304ad97862a74d9c28b2eac290e3.Text = "C";
                        else
                            cf6fd304ad97862a74d9c28b2eac290e3.Text = mstPartyitem.PaidbyBookEntry;

                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under the name "_CmbReason_SelectedIndexChanged" and
                // swallowed, so fields filled before the failure stay filled.
                Class_Util.CreateLog(ref ex, "App", "_CmbReason_SelectedIndexChanged");
            }
        }

        private void _CmbReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPartyDetails();
        }

        /// <summary>
        /// Mirrors the total box into another box whenever this handler fires.
        /// </summary>
        private void _webAmtPaid_TextChanged(object sender, EventArgs e)
        {

            cd054133733f4794a93e05aa924dda073.Text = c61289af389307480678231ad3936c0b7.Text;

        }



        /// <summary>
        /// Returns true if any control differs from the corresponding subitem of the focused row.
        /// The else-if chain stops at the first difference; the later checks on columns 14, 7 and 9
        /// always run. Text comparisons are exact and untrimmed, except column 19.
        /// </summary>
        private bool ChkEditFlag()
        {
            bool flag1 = false;

            if (ccc2071e6de4ab0e6d22306b324e5d570.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[0].Text)
            {
                flag1 = true;
            }
            else if (c95859e9921d42beca708751bcb55f974.SelectedValue.ToString() != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[1].Text)
            {
                flag1 = true;
            }
            else if (c31f7320457f52edf88d7fb7f46c6f08a.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[2].Text)
            {
                flag1 = true;
            }
            else if (ca247cd183e4b8265e31e360361c3f68a.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[3].Text)
            {
                flag1 = true;
            }
            else if (c8eefcac39136469d1179a230c5bef70f.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[4].Text)
            {
                flag1 = true;
            }
            else if (c935763a8ea0e165bb8a27e66b23ebd81.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[5].Text)
            {
                flag1 = true;
            }
            else if (c4a3e61988a545006242ebb7ab7b15232.Value != Convert.ToDateTime(c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[6].Text))
            {
                flag1 = true;
            }
            else if (c1ed6efa895b8f756e4a644456e7d303e.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[8].Text)
            {
                flag1 = true;
            }
            else if (c14282157582699b1a45354007937bbdf.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[10].Text)
            {
                flag1 = true;
            }
            else if (c04380b48a82819b4b36a00847ac40937.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[11].Text)
            {
                flag1 = true;
            }
            else if (c531affe0f2d168c4bb1956b4e1330955.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[12].Text)
            {
                flag1 = true;
            }
            else if (c61289af389307480678231ad3936c0b7.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[13].Text)
            {
                flag1 = true;
            }
            else if (cd054133733f4794a93e05aa924dda073.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[15].Text)
            {
                flag1 = true;
            }
            else if (c9efac6757b95b8e1c2ba1e2fd0fc9792.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[16].Text)
            {
                flag1 = true;
            }
            else if (cc52d4766c22505565b67fa95e40a8021.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[17].Text)
            {
                flag1 = true;
            }
            else if (cfd6e0832834f48159770f6b8e5b9dc65.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[18].Text)
            {
                flag1 = true;
            }
            else if (c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[19].Text.Trim())
            {
                flag1 = true;
            }
            else if (c439f4ab534f10c7b6b178c8acee6390f.Text != c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[20].Text)
            {
                flag1 = true;
            }

            // Column 14 is compared only when it is non-empty, so an empty stored date never
            // counts as an edit.
            if (c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[14].Text != "")
            {
                if (cd3b2c871353202c4173b816128312ff4.Value != Convert.ToDateTime(c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[14].Text))
                {
                    flag1 = true;
                }
            }
            // An empty column 7 (and, below, column 9) is treated as "C", so a control still
            // showing "C" is not reported as changed.
            if (c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[7].Text == "")
            {
                if (cf6fd304ad97862a74d9c28b2eac290e3.Text != "C")
                    flag1 = true;
            }
            else if (c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[7].Text != cf6fd304ad97862a74d9c28b2eac290e3.Text)
            {
                flag1 = true;
            }
            if (c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[9].Text == "")
            {
                if (cfddbcf3bdac0a9cb5076700df59a08d4.Text != "C")
                    flag1 = true;
            }
            else if (c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[9].Text != cfddbcf3bdac0a9cb5076700df59a08d4.Text)
            {
                flag1 = true;
            }

            return flag1;
        }

        /// <summary>
        /// Pressing Escape closes the form.
        /// </summary>
        private void _txtReasonsOthers_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Escape")
            {
                this.Close();
            }
        }

        /// <summary>
        /// An amount of exactly "0" forces the tax box to "0"; other amounts leave it as it is.
        /// </summary>
        private void _txtReasonsOthers_TextChanged(object sender, EventArgs e)
        {
            if (c935763a8ea0e165bb8a27e66b23ebd81.Text == "0")
            {
                c14282157582699b1a45354007937bbdf.Text = "0";
            }
        }

        /// <summary>
        /// Clears the party fields and makes PAN editable again; the Simple style lets the party
        /// name be typed freely.
        /// </summary>
        private void _CmbRecordType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            c8eefcac39136469d1179a230c5bef70f.DropDownStyle = ComboBoxStyle.Simple;
            c8eefcac39136469d1179a230c5bef70f.Text = "";
            c31f7320457f52edf88d7fb7f46c6f08a.Text = "";
            c31f7320457f52edf88d7fb7f46c6f08a.Enabled = true;
            c31f7320457f52edf88d7fb7f46c6f08a.ReadOnly = false;
            c1ed6efa895b8f756e4a644456e7d303e.Text = "";
            ca247cd183e4b8265e31e360361c3f68a.Text = "";
            c95859e9921d42beca708751bcb55f974.SelectedIndex = 0;
            ccc2071e6de4ab0e6d22306b324e5d570.SelectedIndex = 0;

        }

        /// <summary>
        /// Puts the party combo back into DropDownList mode, so only listed names can be chosen,
        /// showing "Select".
        /// </summary>
        private void _CmbReason_KeyPress(object sender, EventArgs e)
        {
            c8eefcac39136469d1179a230c5bef70f.Visible = true;
            c8eefcac39136469d1179a230c5bef70f.Text = "Select";
            c8eefcac39136469d1179a230c5bef70f.DropDownStyle = ComboBoxStyle.DropDownList;
            c8eefcac39136469d1179a230c5bef70f.SelectedItem = 0;
        }

        /// <summary>
        /// The field is disposed only when disposing is true, then the base Form releases its own
        /// resources.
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

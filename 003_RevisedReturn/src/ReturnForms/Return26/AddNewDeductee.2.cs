/*
 * Part of the deductee entry form: it sets default dates and control states, recalculates tax from
 * gross amount and rate, fills party and challan fields from stored records, and sums deductee and
 * challan rows held in the list views of uc_deducteedetails. Event handlers share the form's
 * controls and fields such as _year, Mode, payGrp, ch, challanBalances and culti_dbvalues, so one
 * handler's writes often trigger another's checks. Tax year thresholds (2012, 2020) and the
 * remittance reason value decide whether the threshold checkbox and the Save button are enabled.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Data.OleDb;
using System.Data.Common;
using System.Runtime.Remoting;
using ExportToExcel;
using MySql.Data.MySqlClient;
using excelUtil.excel;
using RevisedReturn;
using WebControl;
using DAL;
using RevisedReturn.BLL;
using DTO;
using RevisedReturn.BLL.dto;
using RevisedReturn.BLL.returnForms;
using RevisedReturn.BLL.validations;
using RevisedReturn.Properties;

namespace RevisedReturn.ReturnForms.Return26
{
    public partial class AddNewDeductee : Form
    {
        private void InitDeducteeDefaults()
        {
            txt_DOD.Text = ".";
            txt_DOD.Enabled = false;
            if (Class_BasicSetting.obsDeductorDetail.ObservDeductordetails[0].DeductorType == "." || Class_BasicSetting.obsDeductorDetail.ObservDeductordetails[0].DeductorType == ".")
            {
                cmbreason.Text = "";
            }
            else
            {
                cmbreason.Text = ".";
            }
            // Modes E, R and CE build both dates from _year itself; any other mode uses the next
            // year, so _year "2023" gives "2024" in Date1 and Date2.
            if (Mode == "E")
            {
                Date1 = "" + _year + "";
                Date2 = "" + _year + "";
            }
            else if (Mode == "R")
            {
                Date1 = "" + _year + "";
                Date2 = "" + _year + "";
            }
            else if (Mode == "CE")
            {
                Date1 = "" + _year + "";
                Date2 = "" + _year + "";
            }
            else
            {
                Date1 = "" + Convert.ToString(Convert.ToInt32(_year) + 1) + "";
                Date2 = "" + Convert.ToString(Convert.ToInt32(_year) + 1) + "";
            }
            // Both the payment date and the deduction date picker start from Date1; Date2 is only
            // assigned here.
            txt_pod.Value = Convert.ToDateTime(Date1);
            dtp_DOD.Value = Convert.ToDateTime(Date1);
            // Years up to 2012 always disable the threshold checkbox; later years enable it only
            // when the remittance reason value is empty or "S", the same rule
            // com_Remittancereason_SelectedIndexChanged applies on change.
            if (Convert.ToInt32(_year) <= 2012)
            {
                chk_thresholdlimit.Enabled = false;
                return;
            }
            if (com_Remittancereason.SelectedValue.ToString() == "" || com_Remittancereason.SelectedValue.ToString() == "S")
            {
                chk_thresholdlimit.Enabled = true;
                return;
            }
            chk_thresholdlimit.Enabled = false;
        }

        /// <summary>
        /// Recomputes deducted tax as gross times rate divided by 100, then the total deposited as
        /// tax plus surcharge plus cess.
        /// </summary>
        private void CalBoundTxt()
        {
            if (this.txtBoundTaxDeducted.Text == "")
            {
                this.txtBoundTaxDeducted.Text = "0";
            }
            if (this.txtBoundSurcharge.Text == "")
            {
                this.txtBoundSurcharge.Text = "0";
            }
            if (this.txtBoundHECess.Text == "")
            {
                this.txtBoundHECess.Text = "0";
            }
            // The value is rounded to two places and then formatted with "0", so the box shows a
            // whole number: gross 12345 at rate 1 gives 123.45, shown as "123".
            this.txtBoundTaxDeducted.Text = Math.Round(Convert.ToDouble(this.txtTDSGrossAmount.Text) * Class_Util.ConvertDouble(this.txt_tax_rate.Text) / 100.0, 2).ToString("0");
            // The total reads back the already formatted whole-number tax, so it adds the rounded
            // figure rather than the two-decimal one.
            this.txttotaltaxdeposited.Text = (Convert.ToDouble(this.txtBoundTaxDeducted.Text) + Convert.ToDouble(this.txtBoundSurcharge.Text) + Convert.ToDouble(this.txtBoundHECess.Text)).ToString("0");
        }

        /// <summary>
        /// Repeats only the totalling step of CalBoundTxt, turning the three bound boxes into the
        /// deposited total without recomputing tax from the rate.
        /// </summary>
        private void txtBoundAmtPaid_TextChanged(object sender, EventArgs e)
        {
            double boundTax = Convert.ToDouble(txtBoundTaxDeducted.Text) + Convert.ToDouble(txtBoundSurcharge.Text) + Convert.ToDouble(txtBoundHECess.Text);
            txttotaltaxdeposited.Text = boundTax.ToString("0");
        }

        private void txtTDSGrossAmount_TextChanged(object sender, EventArgs e)
        {
            if (this.txtTDSGrossAmount.Text == "")
            {
                this.txtTDSGrossAmount.Text = "0";
            }
            this.CalBoundTxt();
        }

        private void txtRateofTax_MouseWheel(object sender, EventArgs e)
        {
            // An empty rate box becomes "0" so the recalculation treats it as a zero rate.
            if (this.txt_tax_rate.Text == "")
            {
                this.txt_tax_rate.Text = "0";
            }
            this.CalBoundTxt();
        }

        /// <summary>
        /// Re-evaluates the threshold checkbox and the Save button whenever the remittance reason
        /// changes.
        /// </summary>
        private void com_Remittancereason_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(_year) <= 2012)
            {
                chk_thresholdlimit.Enabled = false;
            }
            else if (com_Remittancereason.SelectedValue.ToString() == "" || com_Remittancereason.SelectedValue.ToString() == "S")
            {
                chk_thresholdlimit.Enabled = true;
            }
            else
            {
                chk_thresholdlimit.Enabled = false;
            }
            // Save is enabled for a zero rate only when the reason text is not "."; any positive
            // rate disables it here.
            if (Class_Util.ConvertDouble(txt_tax_rate.Text) == 0 && com_Remittancereason.Text != ".")
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
            // From 2020 on, a positive rate with reason value "." re-enables Save; for example
            // year 2021, rate 10 and value "." ends enabled, while year 2019 with the same inputs
            // stays disabled.
            if (Convert.ToInt32(_year) >= 2020)
            {
                if (Class_Util.ConvertDouble(txt_tax_rate.Text) > 0 && com_Remittancereason.SelectedValue.ToString() == ".")
                {
                    btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fills challan fields for the challan picked in com_name, using its index to read both
        /// challanBalances and culti_dbvalues, which must stay aligned with the combo's items.
        /// </summary>
        private void culti_combotax_changeEvent(object sender, EventArgs e)
        {
            // Save is enabled first, so if a step below throws, the catch only logs and Save stays
            // enabled.
            btnSave.Enabled = true;
            try
            {
                combotaxvalue = "";
                txtChallanBalance.Text = challanBalances[com_name.SelectedIndex].ToString("0");
                combotaxvalue = culti_dbvalues[com_name.SelectedIndex].ToString();
                // Looks up the challan whose VoucherNo matches the selected value; a missing or
                // duplicate match throws and goes to the catch.
                var challan = ch.SingleOrDefault(p => p.VoucherNo.Equals(culti_dbvalues[com_name.SelectedIndex]));
                // The branch challan number is shown when present, otherwise the voucher number.
                if (challan.BranchChallanNo.ToString() != "")
                {
                    txtCHNNo.Text = challan.BranchChallanNo;
                }
                else
                {
                    txtCHNNo.Text = challan.VoucherNo;
                }
                txtBSRCode1.Text = challan.BranchCode;
                txtTDSDeposited.Text = challan.TotalTaxAmt.ToString("0");
                txt_pod.Value = challan.dateOfPayment;
                // A zero deposited total with a non-empty reason keeps Save enabled; otherwise a
                // zero challan balance on a non-zero selected value shows a message and disables
                // Save.
                if (Class_Util.ConvertDouble(txttotaltaxdeposited.Text) == 0 && com_Remittancereason.SelectedValue.ToString() != "")
                {
                    btnSave.Enabled = true;
                }
                else
                {
                    if (txtChallanBalance.Text == "0" && Class_Util.ConvertDouble(com_name.SelectedValue.ToString()) != 0)
                    {
                        System.Windows.Forms.DialogResult rslt = MessageBox.Show("Please Choose Correct Challan Number");
                        btnSave.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, ".", ".");
            }
        }

        /// <summary>
        /// Sums column 15 over deductee rows whose trimmed column 18 equals str exactly,
        /// case-sensitive; no match gives 0.
        /// </summary>
        private double deducteeSum(string str)
        {
            double passd_num = 0;
            for (int i = 0; i < uc_deducteedetails.lvDeducteeDetail.Items.Count; i++)
            {

                if (str == uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    passd_num = passd_num + Class_Util.ConvertDouble(uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            return passd_num;
        }

        /// <summary>
        /// Computes the same total as deducteeSum with the same columns and match rule.
        /// </summary>
        private double deducteelvSum(string str)
        {
            double passd_num = 0;
            for (int i = 0; i < uc_deducteedetails.lvDeducteeDetail.Items.Count; i++)
            {
                if (str == uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    passd_num = passd_num + Class_Util.ConvertDouble(uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            return passd_num;
        }

        /// <summary>
        /// For matching deductee rows it adds column 25 minus column 15, then subtracts the challan
        /// value from ChallanLveductee; rows with 1000/300 and 1000/200 and a challan value of 500
        /// give 1500 - 500 = 1000.
        /// </summary>
        private double deducteeBalance(string str)
        {
            double passd_num = 0;
            for (int i = 0; i < uc_deducteedetails.lvDeducteeDetail.Items.Count; i++)
            {
                if (str == uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    passd_num = passd_num + Class_Util.ConvertDouble(uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[25].Text.Trim()) - Class_Util.ConvertDouble(uc_deducteedetails.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            passd_num = passd_num - ChallanLveductee(str);
            return passd_num;
        }

        /// <summary>
        /// Returns column 21 of the first challan row whose main text equals str and whose column
        /// 31 is "Partner"; later matches are ignored and no match gives 0.
        /// </summary>
        private double ChallanLveductee(string str)
        {
            double passd_num = 0;
            for (int i = 0; i < uc_deducteedetails.lvChallanDetail.Items.Count; i++)
            {

                if (str == uc_deducteedetails.lvChallanDetail.Items[i].Text.Trim() && uc_deducteedetails.lvChallanDetail.Items[i].SubItems[31].Text.Trim() == "Partner")
                {
                    passd_num = Class_Util.ConvertDouble(uc_deducteedetails.lvChallanDetail.Items[i].SubItems[21].Text.Trim());
                    break;
                }

            }
            return passd_num;
        }

        /// <summary>
        /// Switches the party combo to a pick-only list.
        /// </summary>
        private void chk_new_CheckedChanged(object sender, EventArgs e)
        {
            lbl_party.Visible = false;
            com_party.Visible = true;
            com_party.Text = ".";
            com_party.DropDownStyle = ComboBoxStyle.DropDownList;
            com_party.SelectedItem = 0;
        }

        /// <summary>
        /// Makes the party combo editable again and clears PAN, rate and reference and resets
        /// status and section to their first entries.
        /// </summary>
        private void chk_new_Uncheck(object sender, EventArgs e)
        {
            com_party.DropDownStyle = ComboBoxStyle.Simple;
            com_party.Text = "";
            txt_deducteePAN.Text = "";
            txt_tax_rate.Text = "";
            txt_panRefNo.Text = "";
            com_Deductee_status.SelectedIndex = 0;
            txt_tax_section.SelectedIndex = 0;
        }

        /// <summary>
        /// Grouping by pname adds each party name once even when several stored records share it.
        /// </summary>
        private void Deductee_Master()
        {
            var partyList = DeducteeMaster.GetParty();
            var grouoPartyName = from p in partyList
                                 group p by p.pname into g
                                 select new { pname = g.Key, result = g };

            int i = com_party.Items.Add(".");
            foreach (var partyObj in grouoPartyName)
            {
                int intVal = com_party.Items.Add(partyObj.pname);
            }
            // Sorting reorders the items after all are added, so SelectedIndex 0 picks whichever
            // entry sorts first.
            com_party.Sorted = true;
            com_party.SelectedText = ".";
            com_party.SelectedIndex = 0;
        }

        private void com_party_SelectedIndexChanged(object sender, EventArgs e)
        {
            com_party_change();
        }

        /// <summary>
        /// Copies stored details of the named party into the form; both
        /// com_party_SelectedIndexChanged and com_party_TextChanged route here, and each call reads
        /// the full party list again.
        /// </summary>
        private void com_party_change()
        {
            try
            {
                // The name, company and year tests always apply. The paygrp match
                // applies only on the second branch.
                var checkval = from parties in DeducteeMaster.GetParty()
                               where parties.pname.ToString() == (com_party.Text) && parties.CompName == ScreenDetails._comp && ((Class_Util.subfrmname() == ".") ? parties.grid == ScreenDetails._year : parties.grid == ScreenDetails._year && payGrp == parties.paygrp)
                               select parties;
                // Only the first matching record is used; the loop stops after filling the fields.
                foreach (var avalue in checkval)
                {
                    if (avalue.pname.ToString().Trim().ToLower() == com_party.Text.Trim().ToLower())
                    {
                        txt_panRefNo.Text = avalue.PANREFNO.ToString();
                        // DeducteeCode "." maps to status index 1, any other code to index 2.
                        if (avalue.DeducteeCode == ".")
                        {
                            this.com_Deductee_status.SelectedIndex = 1;
                        }
                        else
                        {
                            this.com_Deductee_status.SelectedIndex = 2;
                        }
                        txt_tax_section.Text = avalue.TaxSectionGrid;
                        txt_tax_rate.Text = avalue.RateOfTax.ToString();
                        // An empty PaidbyBookEntry is shown as "." in cmbreason.
                        if (avalue.PaidbyBookEntry == "")
                        {
                            cmbreason.Text = ".";
                        }
                        else
                        {
                            cmbreason.Text = avalue.PaidbyBookEntry;
                        }
                        this.com_Remittancereason.SelectedValue = avalue.Reason;
                        txt_deducteePAN.Text = avalue.PANNo.ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, ".", ".");
            }
        }

        private void com_party_TextChanged(object sender, EventArgs e)
        {
            com_party_change();
        }

        /// <summary>
        /// Mirrors the deposited total into txt_party whenever txt_party's text changes.
        /// </summary>
        private void txt_party_TextChanged(object sender, EventArgs e)
        {
            txt_party.Text = txttotaltaxdeposited.Text;
        }

        /// <summary>
        /// Adjusts rate, remittance reason and deductee status from the PAN typed; nothing changes
        /// while the party text is ".".
        /// </summary>
        private void txt_deducteePAN_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (com_party.Text.ToString() != ".")
                {
                    // For the three listed PAN values, a rate below 20 is replaced, the reason is
                    // forced to "." and locked, and the status stays editable.
                    if (txt_deducteePAN.Text.Trim().ToUpper() == "AAAAA9999A" || txt_deducteePAN.Text.Trim().ToUpper() == "AAAAA9999B" || txt_deducteePAN.Text.Trim().ToUpper() == "AAAAA9999C")
                    {
                        if (Class_Util.ConvertDouble(txt_tax_rate.Text) < 20)
                        {
                            txt_tax_rate.Text = ".";
                        }
                        com_Remittancereason.SelectedValue = ".";
                        com_Remittancereason.Enabled = false;
                        com_Deductee_status.Enabled = true;
                    }
                    else if (txt_deducteePAN.Text.Trim().ToUpper().Substring(3, 1).ToString() == ".")
                    {
                        // If the reason was locked by the branch above and still holds ".", it is
                        // cleared and unlocked so the user can choose again.
                        if (!com_Remittancereason.Enabled)
                        {
                            if (Convert.ToString(com_Remittancereason.SelectedValue) == ".")
                                com_Remittancereason.SelectedValue = "";
                            com_Remittancereason.Enabled = true;
                        }
                        // A fourth character equal to "." sets status index 1 and locks it; any
                        // other character sets index 2 below.
                        com_Deductee_status.SelectedIndex = 1;
                        com_Deductee_status.Enabled = false;
                    }
                    else if (txt_deducteePAN.Text.Trim().ToUpper().Substring(3, 1).ToString() != ".")
                    {
                        if (!com_Remittancereason.Enabled)
                        {
                            if (Convert.ToString(com_Remittancereason.SelectedValue) == ".")
                                com_Remittancereason.SelectedValue = "";
                            com_Remittancereason.Enabled = true;
                        }
                        com_Deductee_status.SelectedIndex = 2;
                        com_Deductee_status.Enabled = false;
                    }
                    else
                    {
                        com_Remittancereason.SelectedValue = "";
                        com_Remittancereason.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, ".", ".");
            }
        }
    }
}

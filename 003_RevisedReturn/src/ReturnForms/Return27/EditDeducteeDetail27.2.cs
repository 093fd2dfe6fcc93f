/*
 * Supports an edit dialog for one deductee row. It works out challan totals by scanning the parent
 * form's deductee and challan list views. From the quarter, financial year and reason, it sets the
 * date limits and decides which inputs are enabled. It fills party fields from stored party
 * records, keeps the total tax box in step with its three parts, and compares every input against
 * the focused row of its own deductee list to detect edits. Values travel as list view sub-item
 * text and text box strings, converted with Class_Util.ConvertDouble or Convert. SetupForm and
 * IsDataChanged read lvDeducteeDetail.FocusedItem, so a row must be focused before either runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.DAL;
using RevisedReturn.Classes;

namespace RevisedReturn.ReturnForms.Return27
{
	public partial class EditDeducteeDetail27 : Form
	{
		/// <summary>
		/// For every parent deductee row whose sub-item 18 equals challanNo, adds sub-item 25 minus
		/// sub-item 15, then subtracts GetChallanAmount. Example: rows holding (100, 40) and (50,
		/// 10) with a challan amount of 80 give 60 + 40 - 80 = 20. With no matching rows and no
		/// matching challan the result is 0.
		/// </summary>
		private double GetChallanBalance(string challanNo)
		{
			double result = 0.0;
			for (int i = 0; i < this.frmParent.lvDeducteeDetail.Items.Count; i++)
			{
				if (challanNo == this.frmParent.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
				{
					result += Class_Util.ConvertDouble(this.frmParent.lvDeducteeDetail.Items[i].SubItems[25].Text.Trim()) - Class_Util.ConvertDouble(this.frmParent.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
				}
			}
			result -= this.GetChallanAmount(challanNo);
			return result;
		}

		/// <summary>
		/// Returns sub-item 21 of the first parent challan row whose first column equals challanNo
		/// and whose sub-item 31 equals a fixed resource string. The break means any later match is
		/// ignored, and 0 is returned when no row qualifies.
		/// </summary>
		private double GetChallanAmount(string challanNo)
		{
			double result = 0.0;
			for (int i = 0; i < this.frmParent.lvChallanDetail.Items.Count; i++)
			{
				if (challanNo == this.frmParent.lvChallanDetail.Items[i].Text.Trim() && this.frmParent.lvChallanDetail.Items[i].SubItems[31].Text.Trim() == StringResources.Get(49760))
				{
					result = Class_Util.ConvertDouble(this.frmParent.lvChallanDetail.Items[i].SubItems[21].Text.Trim());
					break;
				}
			}
			return result;
		}

		private double CalculateTax(double amount)
		{
			double result = 0.0;
			result = Convert.ToDouble(this.txtAmountPaid.Text) * Convert.ToDouble(this.txtRateEditDedDetail.Text) / 100.0;
			// Math.Round uses its default round-half-to-even rule here, so 0.125 becomes 0.12, not
			// 0.13.
			result = Math.Round(result, 2);
			return result;
		}

		/// <summary>
		/// Adds sub-item 15 of each parent deductee row on the given challan. This is the same
		/// per-row figure that GetChallanBalance subtracts.
		/// </summary>
		private double GetDepositedTotal(string challanNo)
		{
			double result = 0.0;
			for (int i = 0; i < this.frmParent.lvDeducteeDetail.Items.Count; i++)
			{
				if (challanNo == this.frmParent.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
				{
					result += Class_Util.ConvertDouble(this.frmParent.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
				}
			}
			return result;
		}

		/// <summary>
		/// Must run after strQuarter, strFinYear and strReason are set, and after cmbSelectCheque
		/// has a selected value, because SelectedValue.ToString() is called on it.
		/// </summary>
		private void SetupForm()
		{
			this.txtRemark.Text = StringResources.Get(189);
			if (AppSession.Current.ObservDeductordetails[0].DeductorType == StringResources.Get(4161) || AppSession.Current.ObservDeductordetails[0].DeductorType == StringResources.Get(4164))
			{
				this.txtPaidBook.Text = StringResources.Get(25167);
			}
			else
			{
				this.txtPaidBook.Text = StringResources.Get(189);
			}
			// Each quarter picks a pair of date prefixes and appends strFinYear. The final branch
			// appends the following year, so strFinYear 2015 yields 2016.
			if (this.strQuarter == StringResources.Get(108509))
			{
				this.strMinDate = StringResources.Get(108514) + this.strFinYear;
				this.strMaxDate = StringResources.Get(108527) + this.strFinYear;
			}
			else if (this.strQuarter == StringResources.Get(108540))
			{
				this.strMinDate = StringResources.Get(108545) + this.strFinYear;
				this.strMaxDate = StringResources.Get(108558) + this.strFinYear;
			}
			else if (this.strQuarter == StringResources.Get(108571))
			{
				this.strMinDate = StringResources.Get(108576) + this.strFinYear;
				this.strMaxDate = StringResources.Get(108589) + this.strFinYear;
			}
			else
			{
				this.strMinDate = StringResources.Get(108602) + Convert.ToString(Convert.ToInt32(this.strFinYear) + 1);
				this.strMaxDate = StringResources.Get(97184) + Convert.ToString(Convert.ToInt32(this.strFinYear) + 1);
			}
			// Convert.ToDateTime parses with the current culture, so each prefix plus year must
			// form a valid date in that culture or the form fails to set up.
			this.dtpFromChallan.MaxDate = Convert.ToDateTime(this.strMaxDate);
			this.dtpFromChallan.MinDate = Convert.ToDateTime(this.strMinDate);
			// Before 2016, the four cess and surcharge rate boxes are disabled and greyed. Nothing
			// here enables them for later years, so their designer state applies then.
			if (Convert.ToInt32(this.strFinYear) < 2016)
			{
				this.txtcessRate.Enabled = false;
				this.txtcessRate25.Enabled = false;
				this.txtsurchargeRate.Enabled = false;
				this.txtsurchargeRate25.Enabled = false;
				this.txtcessRate.BackColor = Color.Gainsboro;
				this.txtcessRate25.BackColor = Color.Gainsboro;
				this.txtsurchargeRate.BackColor = Color.Gainsboro;
				this.txtsurchargeRate25.BackColor = Color.Gainsboro;
			}
			// For 2012 and earlier, all lower-deduction inputs are disabled. Both branches clear
			// the reason and applicability combos to no selection.
			if (Convert.ToInt32(this.strFinYear) <= 2012)
			{
				this.txtLowerRateNtNo.Enabled = false;
				this.cmbLowerDedRateSec34.Enabled = false;
				this.cmbLowerDedRateReason.Enabled = false;
				this.txtLowerDedRateLimit.Enabled = false;
				this.cmbLowerDedRateAppli.Enabled = false;
				this.cmbLowerDedRateReason.SelectedIndex = -1;
				this.cmbLowerDedRateAppli.SelectedIndex = -1;
			}
			else
			{
				// Applies the same rule as cmbSelectCheque_SelectedIndexChanged, so the starting
				// state matches before any selection change occurs.
				if (this.cmbSelectCheque.SelectedValue.ToString() == StringResources.Get(4161) || this.cmbSelectCheque.SelectedValue.ToString() == StringResources.Get(4197))
				{
					this.txtLowerRateNtNo.Enabled = true;
				}
				else
				{
					this.txtLowerRateNtNo.Enabled = false;
				}
				this.cmbLowerDedRateSec34.Enabled = true;
				this.cmbLowerDedRateReason.Enabled = true;
				this.txtLowerDedRateLimit.Enabled = true;
				this.cmbLowerDedRateAppli.Enabled = true;
				this.cmbLowerDedRateReason.SelectedIndex = -1;
				this.cmbLowerDedRateAppli.SelectedIndex = -1;
			}
			// One reason value locks the PAN and cheque combos. Otherwise, unless the focused
			// row's sub-item 31 equals a fixed string, the code box is disabled and the PAN box
			// becomes read-only.
			if (this.strReason == StringResources.Get(51209))
			{
				this.cmbselectPan.Enabled = false;
				this.cmbSelectCheque.Enabled = false;
			}
			else if (this.lvDeducteeDetail.FocusedItem.SubItems[31].Text.Trim() != StringResources.Get(66976))
			{
				this.txtcmbDeducteeCode.Enabled = false;
				this.txtPanNoEditDedDetail.ReadOnly = true;
			}
		}

		private void CalculateTotalTax()
		{
			if (this.txtTaxRateChallan.Text == "")
			{
				this.txtTaxRateChallan.Text = StringResources.Get(35604);
			}
			if (this.txtCessRateSurChallan.Text == "")
			{
				this.txtCessRateSurChallan.Text = StringResources.Get(35604);
			}
			if (this.txtSurchargeRateChallan.Text == "")
			{
				this.txtSurchargeRateChallan.Text = StringResources.Get(35604);
			}
			this.txttotalSTCSChallan.Text = (Convert.ToDouble(this.txtTaxRateChallan.Text) + Convert.ToDouble(this.txtCessRateSurChallan.Text) + Convert.ToDouble(this.txtSurchargeRateChallan.Text)).ToString(StringResources.Get(35604));
		}

		/// <summary>
		/// Grouping by name adds each distinct party name once, after a leading placeholder entry.
		/// Setting Sorted to true then reorders every item, the placeholder included.
		/// </summary>
		private void LoadDeducteeNames()
		{
			var parties = from s in this.bllParty.GetParty() group s by s.pname into g select new { pname = g.Key, Parties = g };
			this.cmbdeducteeName.Items.Add(StringResources.Get(105802));
			foreach (var ag in parties)
			{
				this.cmbdeducteeName.Items.Add(ag.pname);
			}
			this.cmbdeducteeName.Sorted = true;
		}

		/// <summary>
		/// Matches the combo text against party names, trimmed and case-insensitive. The break
		/// stops at the first match, and the inner if repeats the query's own filter.
		/// </summary>
		private void FillPartyDetails()
		{
			foreach (mstParty mstParty in from s in this.bllParty.GetParty()
				where s.pname.ToString().Trim().ToLower() == this.cmbdeducteeName.Text.Trim().ToLower()
				select s)
			{
				if (mstParty.pname.ToString().Trim().ToLower() == this.cmbdeducteeName.Text.Trim().ToLower())
				{
					this.txtPanNoEditDedDetail.Text = mstParty.PANNo.ToString();
					this.txtPanRefNoEditDedDetail.Text = mstParty.PANREFNO.ToString();
					if (mstParty.DeducteeCode == StringResources.Get(41409))
					{
						// Chooses index 1 for one deductee code and index 2 for any other. Index 0
						// is set only by AddNew_Click.
						this.cmbselectPan.SelectedIndex = 1;
					}
					else
					{
						this.cmbselectPan.SelectedIndex = 2;
					}
					this.cmbSelectSection.Text = mstParty.TaxSectionGrid27;
					this.txtRateEditDedDetail.Text = mstParty.RateOfTax.ToString();
					if (mstParty.PaidbyBookEntry != "")
					{
						this.txtPaidBook.Text = mstParty.PaidbyBookEntry;
					}
					else
					{
						this.txtPaidBook.Text = StringResources.Get(189);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Computes the same sum as CalculateTotalTax but does not default blanks, so it relies on
		/// all three boxes holding numbers.
		/// </summary>
		private void TaxFields_TextChanged(object sender, EventArgs e)
		{
			this.txttotalSTCSChallan.Text = (Convert.ToDouble(this.txtTaxRateChallan.Text) + Convert.ToDouble(this.txtCessRateSurChallan.Text) + Convert.ToDouble(this.txtSurchargeRateChallan.Text)).ToString(StringResources.Get(35604));
		}

		private void txtAmountPaid_Leave(object sender, EventArgs e)
		{
			if (this.txtAmountPaid.Text == "")
			{
				this.txtAmountPaid.Text = StringResources.Get(35604);
			}
		}

		private void txtRateEditDedDetail_Leave(object sender, EventArgs e)
		{
			if (this.txtRateEditDedDetail.Text == "")
			{
				this.txtRateEditDedDetail.Text = StringResources.Get(35618);
			}
		}

		/// <summary>
		/// For 2012 and earlier, the notification number box stays disabled whatever is chosen.
		/// Otherwise it is enabled only for either of two cheque values.
		/// </summary>
		private void cmbSelectCheque_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Convert.ToInt32(this.strFinYear) <= 2012)
			{
				this.txtLowerRateNtNo.Enabled = false;
				return;
			}
			if (this.cmbSelectCheque.SelectedValue.ToString() == StringResources.Get(4161) || this.cmbSelectCheque.SelectedValue.ToString() == StringResources.Get(4197))
			{
				this.txtLowerRateNtNo.Enabled = true;
				return;
			}
			this.txtLowerRateNtNo.Enabled = false;
		}

		private void cmbdeducteeName_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FillPartyDetails();
		}

		/// <summary>
		/// Copies the total into txtcmbPartyName, which IsDataChanged compares with sub-item 15.
		/// </summary>
		private void txttotalSTCSChallan_TextChanged(object sender, EventArgs e)
		{
			this.txtcmbPartyName.Text = this.txttotalSTCSChallan.Text;
		}

		/// <summary>
		/// The else-if chain stops at the first differing field. The paid-by-book and remark checks
		/// below run regardless of that chain. Comparison is by exact string, so "100" against
		/// "100.00" counts as a change. Sub-items 21 to 26 are never compared.
		/// </summary>
		private bool IsDataChanged()
		{
			bool result = false;
			if (this.cmbSelectSection.Text != this.lvDeducteeDetail.FocusedItem.SubItems[0].Text)
			{
				result = true;
			}
			else if (this.cmbselectPan.SelectedValue.ToString() != this.lvDeducteeDetail.FocusedItem.SubItems[1].Text)
			{
				result = true;
			}
			else if (this.txtPanNoEditDedDetail.Text != this.lvDeducteeDetail.FocusedItem.SubItems[2].Text)
			{
				result = true;
			}
			else if (this.txtPanRefNoEditDedDetail.Text != this.lvDeducteeDetail.FocusedItem.SubItems[3].Text)
			{
				result = true;
			}
			else if (this.cmbdeducteeName.Text != this.lvDeducteeDetail.FocusedItem.SubItems[4].Text)
			{
				result = true;
			}
			else if (this.txtAmountPaid.Text != this.lvDeducteeDetail.FocusedItem.SubItems[5].Text)
			{
				result = true;
			}
			else if (this.dtpTDSDateEditDedDetail.Value != Convert.ToDateTime(this.lvDeducteeDetail.FocusedItem.SubItems[6].Text))
			{
				result = true;
			}
			else if (this.txtRateEditDedDetail.Text != this.lvDeducteeDetail.FocusedItem.SubItems[8].Text)
			{
				result = true;
			}
			else if (this.txtTaxRateChallan.Text != this.lvDeducteeDetail.FocusedItem.SubItems[10].Text)
			{
				result = true;
			}
			else if (this.txtCessRateSurChallan.Text != this.lvDeducteeDetail.FocusedItem.SubItems[11].Text)
			{
				result = true;
			}
			else if (this.txtSurchargeRateChallan.Text != this.lvDeducteeDetail.FocusedItem.SubItems[12].Text)
			{
				result = true;
			}
			else if (this.txttotalSTCSChallan.Text != this.lvDeducteeDetail.FocusedItem.SubItems[13].Text)
			{
				result = true;
			}
			else if (this.dtpFromChallan.Value != Convert.ToDateTime(this.lvDeducteeDetail.FocusedItem.SubItems[14].Text))
			{
				result = true;
			}
			else if (this.txtcmbPartyName.Text != this.lvDeducteeDetail.FocusedItem.SubItems[15].Text)
			{
				result = true;
			}
			else if (this.txtDeductedAmount.Text != this.lvDeducteeDetail.FocusedItem.SubItems[16].Text)
			{
				result = true;
			}
			else if (this.txtDeducteeIdDedDetail.Text != this.lvDeducteeDetail.FocusedItem.SubItems[17].Text)
			{
				result = true;
			}
			else if (this.txtcmbDeducteeCode.Text != this.lvDeducteeDetail.FocusedItem.SubItems[18].Text)
			{
				result = true;
			}
			else if (this.cmbSelectCheque.SelectedValue.ToString() != this.lvDeducteeDetail.FocusedItem.SubItems[19].Text.Trim())
			{
				result = true;
			}
			else if (this.txtLowerRateNtNo.Text != this.lvDeducteeDetail.FocusedItem.SubItems[20].Text)
			{
				result = true;
			}
			else if (this.cmbLowerDedRateSec34.SelectedValue.ToString() != this.lvDeducteeDetail.FocusedItem.SubItems[27].Text)
			{
				result = true;
			}
			else if (this.cmbLowerDedRateReason.Text != this.lvDeducteeDetail.FocusedItem.SubItems[28].Text)
			{
				result = true;
			}
			else if (this.txtLowerDedRateLimit.Text != this.lvDeducteeDetail.FocusedItem.SubItems[29].Text)
			{
				result = true;
			}
			else if (this.cmbLowerDedRateAppli.Text != this.lvDeducteeDetail.FocusedItem.SubItems[30].Text)
			{
				result = true;
			}
			else if (this.txtcessRate.Text != this.lvDeducteeDetail.FocusedItem.SubItems[31].Text)
			{
				result = true;
			}
			else if (this.txtcessRate25.Text != this.lvDeducteeDetail.FocusedItem.SubItems[32].Text)
			{
				result = true;
			}
			else if (this.txtsurchargeRate.Text != this.lvDeducteeDetail.FocusedItem.SubItems[33].Text)
			{
				result = true;
			}
			else if (this.txtsurchargeRate25.Text != this.lvDeducteeDetail.FocusedItem.SubItems[34].Text)
			{
				result = true;
			}
			// A blank stored value counts as unchanged only when the box holds the resource
			// default that SetupForm writes. For example, empty sub-item 7 with that default in
			// txtPaidBook flags no change, while any other text does.
			if (this.lvDeducteeDetail.FocusedItem.SubItems[7].Text == "")
			{
				if (this.txtPaidBook.Text != StringResources.Get(189))
				{
					result = true;
				}
			}
			else if (this.lvDeducteeDetail.FocusedItem.SubItems[7].Text != this.txtPaidBook.Text)
			{
				result = true;
			}
			if (this.lvDeducteeDetail.FocusedItem.SubItems[9].Text == "")
			{
				if (this.txtRemark.Text != StringResources.Get(189))
				{
					result = true;
				}
			}
			else if (this.lvDeducteeDetail.FocusedItem.SubItems[9].Text != this.txtRemark.Text)
			{
				result = true;
			}
			return result;
		}

		private void EditDeducteeDetail27_KeyDown(object sender, KeyEventArgs e)
		{
			// Compares the key's name as text against a resource string rather than comparing a
			// Keys value.
			if (e.KeyCode.ToString() == StringResources.Get(103474))
			{
				this.Close();
			}
		}

		private void txtAmountPaid_TextChanged(object sender, EventArgs e)
		{
			// When the amount text equals the resource string used to fill blank boxes, the tax
			// box is set to that string too.
			if (this.txtAmountPaid.Text == StringResources.Get(35604))
			{
				this.txtTaxRateChallan.Text = StringResources.Get(35604);
			}
		}

		private void SelectExisting_Click(object sender, EventArgs e)
		{
			// Switches the name combo to list-only selection, with the placeholder entry as its
			// text.
			this.cmbdeducteeName.Visible = true;
			this.cmbdeducteeName.Text = StringResources.Get(105802);
			this.cmbdeducteeName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbdeducteeName.SelectedItem = 0;
		}

		private void AddNew_Click(object sender, EventArgs e)
		{
			// Clears the party fields and unlocks the PAN box that SetupForm may have made
			// read-only. It also resets both combos to their first entry.
			this.cmbdeducteeName.DropDownStyle = ComboBoxStyle.Simple;
			this.cmbdeducteeName.Text = "";
			this.txtPanNoEditDedDetail.Text = "";
			this.txtPanNoEditDedDetail.Enabled = true;
			this.txtPanNoEditDedDetail.ReadOnly = false;
			this.txtRateEditDedDetail.Text = "";
			this.txtPanRefNoEditDedDetail.Text = "";
			this.cmbselectPan.SelectedIndex = 0;
			this.cmbSelectSection.SelectedIndex = 0;
		}
	}
}

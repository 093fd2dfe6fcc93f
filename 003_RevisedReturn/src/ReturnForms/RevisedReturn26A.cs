/*
 * Fills a detail list view with rows for whichever summary row has focus, and lets a double-click
 * on one of those rows jump to the matching row on another tab. LoadParticulars reads the focused
 * row of lvSummary and picks a source collection by matching its caption text exactly. The first
 * column of every detail row is a base index, and lvParticulars_DoubleClick parses it as a row
 * position in lvChallanDetail or lvDeducteeDetail. Two boolean fields choose which of those tabs
 * the jump targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn26 : Form
	{
		/// <summary>
		/// Clears lvParticulars on every call, so it never adds to a previous load. A caption that
		/// matches none of the five branches leaves the list empty and shows no message.
		/// </summary>
		private void LoadParticulars()
		{
			this.lvParticulars.Items.Clear();
			// The third summary column is compared as text, so only the exact string "0.00" stops
			// the load. A total shown as "0" would go on to the caption match.
			if (this.lvSummary.FocusedItem.SubItems[2].Text.Trim() == "0.00")
			{
				DialogResult dialogResult = MessageBox.Show("No particular found...");
				return;
			}
			string caption = this.lvSummary.FocusedItem.Text.Trim();
			if (caption == "Details of Challans (Based on CD1 Section):")
			{
				// Each deduction becomes one row of seven columns. The first column is
				// BaseIndexCD, which the double-click handler later reads back as a row index.
				foreach (BLL.taxDeduction deduction in this.ccb27f41ac7beb04f90e722d23d4109f5)
				{
					// The field holds the row that was just added, so the SubItems.Add calls after
					// it fill that same row.
					this.c7f31752c02e6734a20b00b2c5f14f14a = this.lvParticulars.Items.Add(deduction.BaseIndexCD.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.SerialNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.TotalTaxAmt.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BranchCode.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.dateOfPayment.ToString("dd/MM/yyyy"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BranchChallanNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.AmountDeducted.ToString());
				}
			}
			else if (caption == "Details of Deductee (Based on DD1 Section):")
			{
				// Uses the same seven columns as the CD1 challan branch, plus an eighth column for
				// BalanceChallanAmt formatted with two decimals.
				foreach (BLL.taxDeduction deduction in this.c4fb5e9e53c8b247560b71e1571719533)
				{
					this.c7f31752c02e6734a20b00b2c5f14f14a = this.lvParticulars.Items.Add(deduction.BaseIndexCD.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.SerialNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.TotalTaxAmt.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BranchCode.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.dateOfPayment.ToString("dd/MM/yyyy"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BranchChallanNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.AmountDeducted.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BalanceChallanAmt.ToString("0.00"));
				}
			}
			else if (caption == "*Details of Challans (Based on DD1 Section):")
			{
				// The leading asterisk is part of the caption, which is what sets this branch
				// apart from the CD1 one. It writes the same seven columns.
				foreach (BLL.taxDeduction deduction in this.cab532345830a75dd6fb7edc0c418fcb8)
				{
					this.c7f31752c02e6734a20b00b2c5f14f14a = this.lvParticulars.Items.Add(deduction.BaseIndexCD.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.SerialNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.TotalTaxAmt.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BranchCode.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.dateOfPayment.ToString("dd/MM/yyyy"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.BranchChallanNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(deduction.AmountDeducted.ToString());
				}
			}
			else if (caption == "*Details of Deductees (Based on DD1 Section):")
			{
				// Party rows start with BaseIndexDD. The payment date is written as dd/MM/yyyy,
				// and the rate and total tax use two decimals.
				foreach (BLL.mstParty party in this.c8b028997734b6138e07708543cf022b8)
				{
					this.c7f31752c02e6734a20b00b2c5f14f14a = this.lvParticulars.Items.Add(party.BaseIndexDD.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.TaxSectionGrid.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.PANNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.pname.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.AmtOfTax.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.DteAmountPaid.ToString("dd/MM/yyyy"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.RateOfTax.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.TotalAmountoftax.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.ChallanNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(party.taxdepno.ToString());
				}
			}
			else if (caption == "Details of Short Deductions Deductee Id Wise (As per IdinSDD):")
			{
				foreach (BLL.ShortDeductionsDeducteeInfo shortDeduction in this.IShortDeductions)
				{
					// For each short deduction, this collects the parties whose SrNo equals the
					// deduction's DDSerialNo, and the next line stores how many matched.
					List<BLL.mstParty> parties = (from t in this.listRows.ObservParty
					where t.SrNo == shortDeduction.DDSerialNo
					select t).ToList<BLL.mstParty>();
					this.c6777d22586c6adbc34a52ebc75134b74 = parties.Count<BLL.mstParty>();
					// Only the first matching party supplies the row's first column, because the
					// break stops the loop there. For example, if two parties share SrNo 5, only
					// one row is created for that short deduction.
					foreach (BLL.mstParty party in parties)
					{
						if (party.SrNo == shortDeduction.DDSerialNo)
						{
							this.c7f31752c02e6734a20b00b2c5f14f14a = this.lvParticulars.Items.Add(party.BaseIndexDD.ToString());
							break;
						}
					}
					// The seventeen columns after the base index come from the short deduction
					// itself, which gives eighteen columns in all.
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.SerialNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.CD_SerialNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.DDSerialNo.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.PermanentAccountNumber.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.NameOfDeductee.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.section.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.AmountofPaymentCredit.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.TDS_Deducted.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.RateAsPerStatement.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.RateAtWhichTaxDeducted.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.TDS_Rate_asPerIncomeTax.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.ThresholdLimit.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.TotalAmountPaid.ToString());
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.TDStobeDeducted.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.ShortDeductionBefore.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.ExcessTDSDeducted.ToString("0.00"));
					this.c7f31752c02e6734a20b00b2c5f14f14a.SubItems.Add(shortDeduction.ShortDeductionAfter.ToString("0.00"));
				}
			}
		}

		/// <summary>
		/// Moves to the detail tab and selects the row whose position is stored in the first column
		/// of the focused particulars row. For example, a first column of "3" selects Items[3].
		/// </summary>
		private void lvParticulars_DoubleClick(object sender, EventArgs e)
		{
			int index = -1;
			if (this.c7942758eae028035f58a01d26aae214e)
			{
				this.tab26.SelectedTab = this.tabChallanDetails;
				// The empty catch lets the jump continue when the target list has no focused item
				// to deselect.
				try
				{
					this.lvChallanDetail.FocusedItem.Selected = false;
				}
				catch (Exception)
				{
				}
				index = Convert.ToInt32(this.lvParticulars.FocusedItem.SubItems[0].Text);
				// The row is focused and selected before Select() gives the list keyboard focus,
				// so the target row shows as highlighted. EnsureVisible then scrolls it into view.
				this.lvChallanDetail.Items[index].Focused = true;
				this.lvChallanDetail.Items[index].Selected = true;
				this.lvChallanDetail.Select();
				this.lvChallanDetail.Items[index].EnsureVisible();
				this.c25fa1a62ad6cc0fc13857e4bc3b901ab.MoveScaleDown(this.lvChallanDetail.Items[index], 30);
				// Returning here means the challan flag takes priority when both flags are true.
				return;
			}
			// Runs the same steps for the deductee list, but without the MoveScaleDown call.
			if (this.cf2025084a7b7021533bf8445ce9c9427)
			{
				this.tab26.SelectedTab = this.tabDeducteeDetails;
				try
				{
					this.lvDeducteeDetail.FocusedItem.Selected = false;
				}
				catch (Exception)
				{
				}
				index = Convert.ToInt32(this.lvParticulars.FocusedItem.SubItems[0].Text);
				this.lvDeducteeDetail.Items[index].Focused = true;
				this.lvDeducteeDetail.Items[index].Selected = true;
				this.lvDeducteeDetail.Select();
				this.lvDeducteeDetail.Items[index].EnsureVisible();
			}
		}

		/// <summary>
		/// The handler body is empty, so raising this event has no effect.
		/// </summary>
		private void Control_Changed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A finished label edit is accepted, and this handler does nothing further with it.
		/// </summary>
		private void ListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
		}
	}
}

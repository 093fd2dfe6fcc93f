/*
 * Adds one collectee record to the 27EQ grid from this form's inputs and keeps its amount boxes
 * consistent. The add click validates the child table, then AddDeductee writes a new grid row and
 * copies the same inputs into mCommon27EQ.Party before calling AddParty; any exception rolls the
 * row back and is logged. Lost-focus handlers fill empty amount boxes with defaults and recompute
 * the rate amount and total. FillDeducteeNames loads distinct known party names into the name
 * combo, and SetDeducteeDetails copies the first matching party's PAN, type, rate, payment mode
 * and section into the inputs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace RevisedReturn.ReturnForms.Return27EQ
{
	public partial class AddNewDeductee27EQ : Form
	{
		/// <summary>
		/// Success is detected by comparing the row count before and after, because AddDeductee
		/// catches its own exceptions and removes a half-built row; on failure the form stays open
		/// and IsEdited is left as it was.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (isValidChildTable())
			{
				int countBefore = lvw27EQ.Items.Count;
				AddDeductee();
				if (lvw27EQ.Items.Count > countBefore)
				{
					Class_Util.IsEdited = true;
					Close();
				}
			}
		}

		private void AddDeductee()
		{
			// The row count before adding is this row's position; it is also written to column 36
			// and to BaseIndexDD, so the grid row and the party record carry the same index.
			// Example: with 4 rows already shown, the new row gets index 4.
			int index = lvw27EQ.Items.Count;

			try
			{
				// Adds the row to the grid before any party field is filled; on a failure later in
				// this method the catch takes the row out of the grid again and logs the exception.
				lvi27EQ = lvw27EQ.Items.Add(cmbSection.Text.Substring(0, 5));
				lvi27EQ.SubItems.Add(cmbDeducteeType.SelectedValue.ToString());
				lvi27EQ.SubItems.Add(((Control)txtPan).Text);
				lvi27EQ.SubItems.Add(((Control)txtPanRef).Text);
				lvi27EQ.SubItems.Add(cmbDeducteeName.Text);
				lvi27EQ.SubItems.Add(((Control)txtTaxAmt).Text);
				lvi27EQ.SubItems.Add(((Control)txtRateTax).Text);
				lvi27EQ.SubItems.Add(dtpAmtPaid.Value.ToString("dd-MM-yyyy"));
				lvi27EQ.SubItems.Add(txtPayBy.Text);
				lvi27EQ.SubItems.Add(((Control)txtRate1).Text);
				lvi27EQ.SubItems.Add(txtChallanClause.Text);
				lvi27EQ.SubItems.Add(((Control)txtAmtRate).Text);
				lvi27EQ.SubItems.Add(((Control)txtSurChargeAmt).Text);
				lvi27EQ.SubItems.Add(((Control)txtCessAmt).Text);
				lvi27EQ.SubItems.Add(((Control)txtTotalAmt).Text);
				lvi27EQ.SubItems.Add(dtpDeductionDate.Value.ToString("dd-MM-yyyy"));
				lvi27EQ.SubItems.Add(((Control)txtAmtPaid).Text);
				lvi27EQ.SubItems.Add(((Control)txtBankBranchCode).Text);
				lvi27EQ.SubItems.Add(((Control)txtChallanNo).Text);
				lvi27EQ.SubItems.Add(cmbTaxdepNo.SelectedValue.ToString());
				lvi27EQ.SubItems.Add(cmbReason.SelectedValue.ToString());
				lvi27EQ.SubItems.Add(txtCertNo.Text);
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");

				if (cmbCollNonResident.SelectedValue == null)
					lvi27EQ.SubItems.Add("");
				else
					lvi27EQ.SubItems.Add(cmbCollNonResident.SelectedValue.ToString());

				if (cmbPermEstabInd.SelectedValue == null)
					lvi27EQ.SubItems.Add("");
				else
					lvi27EQ.SubItems.Add(cmbPermEstabInd.SelectedValue.ToString());

				lvi27EQ.SubItems.Add(Class_Util.SubAmt_Salaries);

				lvi27EQ.SubItems.Add(cmbSection.SelectedValue.ToString());
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");
				lvi27EQ.SubItems.Add("");

				// Index
				lvi27EQ.SubItems.Add(index.ToString());

				lvi27EQ.SubItems.Add(Class_Util.TCS_Details);
				lvi27EQ.SubItems.Add(Class_Util.TCS_Details);
				lvi27EQ.SubItems.Add(Class_Util.TCS_Details);
				lvi27EQ.SubItems.Add("");

				// This column holds the TDS-deducted choice only when the deduction date is on or
				// after the date parsed from TCS_Details12; earlier dates get an empty string.
				if (dtpDeductionDate.Value < Convert.ToDateTime(Class_Util.TCS_Details12))
				{
					lvi27EQ.SubItems.Add("");
				}
				else
				{
					lvi27EQ.SubItems.Add(cmbTDSDeducted.SelectedValue.ToString());
				}

				// The challan number and payment date columns are filled only when the
				// TDS-deducted choice equals TCS_Details6, otherwise both stay blank; the party
				// fields below follow the same rule.
				if (cmbTDSDeducted.SelectedValue.ToString() == Class_Util.TCS_Details6)
				{
					lvi27EQ.SubItems.Add(txtChlnNo.Text);
					lvi27EQ.SubItems.Add(dtpPayDate.Value.ToString("dd-MM-yyyy"));
				}
				else
				{
					lvi27EQ.SubItems.Add("");
					lvi27EQ.SubItems.Add("");
				}

				// Column 23 is the collectee's serial within its challan (column 19), saved as SrNo.
				lvi27EQ.SubItems[23].Text = Class_Util.NextSerial(lvw27EQ, lvi27EQ, 19, 23);
				lvi27EQ.BackColor = Color.LightGreen;

				mCommon27EQ.Party.SectionDetail = cmbSection.Text;
				mCommon27EQ.Party.DeducteeCode = cmbDeducteeType.SelectedValue.ToString();
				mCommon27EQ.Party.PANNo = ((Control)txtPan).Text;
				mCommon27EQ.Party.PANREFNO = ((Control)txtPanRef).Text;
				mCommon27EQ.Party.pname = cmbDeducteeName.Text;
				mCommon27EQ.Party.AmtOfTax = Class_Util.ConvertDecimal(((Control)txtRateTax).Text);
				mCommon27EQ.Party.DteAmountPaid = dtpAmtPaid.Value;
				mCommon27EQ.Party.PaidbyBookEntry = txtPayBy.Text;
				mCommon27EQ.Party.RateOfTax = Class_Util.ConvertDecimal(((Control)txtRate1).Text);
				mCommon27EQ.Party.RateAmount = Class_Util.ConvertDecimal(((Control)txtAmtRate).Text);
				mCommon27EQ.Party.SurchargeAmount = Class_Util.ConvertDecimal(((Control)txtSurChargeAmt).Text);
				mCommon27EQ.Party.CessAmount = Class_Util.ConvertDecimal(((Control)txtCessAmt).Text);
				mCommon27EQ.Party.DteOfDeduction = dtpDeductionDate.Value;
				mCommon27EQ.Party.AmountPaid = Class_Util.ConvertDecimal(((Control)txtAmtPaid).Text);
				mCommon27EQ.Party.BankBrCode = ((Control)txtBankBranchCode).Text;
				mCommon27EQ.Party.ChallanNo = ((Control)txtChallanNo).Text;
				mCommon27EQ.Party.taxdepno = Class_Util.ConvertInt(cmbTaxdepNo.SelectedValue.ToString());
				mCommon27EQ.Party.Reason = cmbReason.SelectedValue.ToString();
				mCommon27EQ.Party.CertificateNumber = txtCertNo.Text;
				// As in the grid columns above, a null selection is stored as an empty string.
				mCommon27EQ.Party.CollecteeNonResident = cmbCollNonResident.SelectedValue == null ? "" : cmbCollNonResident.SelectedValue.ToString();
				mCommon27EQ.Party.Permanent_Establishment_India = cmbPermEstabInd.SelectedValue == null ? "" : cmbPermEstabInd.SelectedValue.ToString();

				mCommon27EQ.Party.Whether_TDS_Deducted_FG = cmbTDSDeducted.SelectedValue.ToString();


				if (cmbTDSDeducted.SelectedValue.ToString() == Class_Util.TCS_Details6)
				{
					mCommon27EQ.Party.ChallanNumber_FG = txtChlnNo.Text;
					mCommon27EQ.Party.DatePayment_FG = dtpPayDate.Value.ToString("dd-MM-yyyy");
				}
				else
				{
					mCommon27EQ.Party.ChallanNumber_FG = "";
					mCommon27EQ.Party.DatePayment_FG = "";
				}

				// Index
				mCommon27EQ.Party.BaseIndexDD = index;

				// New Addition
				mCommon27EQ.Party.IsAddNew = 1;

				// AddParty runs last, after every party field is set; if it throws, the catch
				// removes the row already added and coloured.
				mCommon27EQ.AddParty();
			}
			catch (Exception ex)
			{
				// The count check matters when the failure comes before Items.Add, for example
				// Substring(0, 5) on section text shorter than five characters; then no row exists
				// to remove.
				if (lvw27EQ.Items.Count > index)
					lvw27EQ.Items.Remove(lvi27EQ);
				Class_Util.CreateLog(ref ex, Class_Util.FormAddEdit27EQ, Class_Util.ExtraLogFile);
			}
		}

		/// <summary>
		/// Only the tax amount box is touched here: an empty one becomes 0.
		/// </summary>
		private void txtSurChargeAmt_LostFocus(object sender, System.EventArgs e)
		{
			if(((Control)txtTaxAmt).Text == "")
			{
				((Control)txtTaxAmt).Text = "0";
			}
		}

		/// <summary>
		/// An empty rate-tax box is set to 0 before compLostFocus recomputes the amounts from it.
		/// </summary>
		private void txtAmtPaid_LostFocus(object sender, System.EventArgs e)
		{
			if(((Control)txtRateTax).Text == "")
			{
				((Control)txtRateTax).Text = "0";
			}

			compLostFocus();
		}

		/// <summary>
		/// An empty rate box defaults to 1, not 0, and then the amounts are recomputed.
		/// </summary>
		private void txtRate1_LostFocus(object sender, System.EventArgs e)
		{
			if(((Control)txtRate1).Text == "")
			{
				((Control)txtRate1).Text = "1";
			}

			compLostFocus();
		}
		/// <summary>
		/// Fills blank amount, surcharge and cess boxes with 0, then derives the rate amount as
		/// rate-tax times rate over 100, rounded to two places and shown with no decimals, and the
		/// total as rate amount plus surcharge plus cess. Example: 1234 at rate 2 gives 24.68,
		/// shown as 25; with surcharge 0 and cess 1 the total is 26.
		/// </summary>
		private void compLostFocus()
		{
			if(((Control)txtAmtRate).Text == "")
			{
				((Control)txtAmtRate).Text = "0";
			}

			if(((Control)txtSurChargeAmt).Text == "")
			{
				((Control)txtSurChargeAmt).Text = "0";
			}

			if(((Control)txtCessAmt).Text == "")
			{
				((Control)txtCessAmt).Text = "0";
			}

			((Control)txtAmtRate).Text = Math.Round(Class_Util.ConvertDouble(((Control)txtRateTax).Text) * Class_Util.ConvertDouble(((Control)txtRate1).Text) / 100, 2).ToString("0");
			((Control)txtTotalAmt).Text =(Class_Util.ConvertDouble(((Control)txtAmtRate).Text) +
				Class_Util.ConvertDouble(((Control)txtSurChargeAmt).Text) + Class_Util.ConvertDouble(((Control)txtCessAmt).Text)).ToString("0");
		}

		/// <summary>
		/// Recomputes only the total from the boxes as they stand, without defaulting blanks or
		/// recomputing the rate amount.
		/// </summary>
		private void txtCessAmt_LostFocus(object sender, System.EventArgs e)
		{
			((Control)txtTotalAmt).Text =(Class_Util.ConvertDouble(((Control)txtAmtRate).Text) +
				Class_Util.ConvertDouble(((Control)txtSurChargeAmt).Text) + Class_Util.ConvertDouble(((Control)txtCessAmt).Text)).ToString("0");
		}

		/// <summary>
		/// For CurrentYear up to 2012 the certificate number box stays disabled whatever the
		/// reason; from 2013 on it is enabled only for reason Y.
		/// </summary>
		private void cmbReason_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Convert.ToInt32(CurrentYear) <= 2012)
			{
				txtCertNo.Enabled = false;
			}
			else
			{
				if (cmbReason.SelectedValue.ToString() == "Y")
				{
					txtCertNo.Enabled = true;
				}
				else
				{
					txtCertNo.Enabled = false;
				}
			}
		}

		private void FillDeducteeNames()
		{
			int itemIndex = 0;

			#region Linq
			// Grouping by pname leaves one entry per distinct name, so parties sharing a name
			// appear once in the combo.
			var vPartyNames =
				from p in objParty.GetParty()
				group p by p.pname into pNames
				select new
				{
					pname = pNames.Key,
					Parties = pNames
				};

			cmbDeducteeName.Items.Add(Class_Util.SelectText);

			foreach (var v in vPartyNames)
			{
				itemIndex = cmbDeducteeName.Items.Add(v.pname);
			}

			// Sorted is switched on after all items are added, which reorders the whole list, the
			// SelectText entry included, so index 0 is whichever item sorts first.
			cmbDeducteeName.Sorted = true;
			cmbDeducteeName.SelectedIndex = 0;
			cmbDeducteeName.SelectedText = Class_Util.SelectText;
			#endregion
		}

		private void SetDeducteeDetails()
		{
			#region Linq

			// Parties whose name is blank or only spaces are skipped before matching.
			var vParty = objParty.GetParty().Where(p => p.pname.ToString().Trim().ToLower() != "");

			foreach (var v in vParty)
			{
				// Names match ignoring case and surrounding spaces; the break at the end means
				// only the first matching party is used when names repeat.
				if (v.pname.ToString().Trim().ToLower() == cmbDeducteeName.Text.Trim().ToLower())
				{
					((Control)txtPan).Text = v.PANNo.ToString();
					((Control)txtPanRef).Text = v.PANREFNO.ToString();

					// Deductee code CO selects combo index 1, and any other code selects index 2.
					if (v.DeducteeCode == "CO")
					{
						cmbDeducteeType.SelectedIndex = 1;
					}
					else
					{
						cmbDeducteeType.SelectedIndex = 2;
					}

					((Control)txtRate1).Text = v.RateOfTax.ToString();

					// An empty book-entry value is shown as N.
					if (v.PaidbyBookEntry == "")
					{
						txtPayBy.Text = "N";
					}
					else
					{
						txtPayBy.Text = v.PaidbyBookEntry;
					}

					// Known sections map to fixed combo positions, with 194J jumping to 11; any
					// other section is written into the combo text instead.
					if (v.SectionDetail == "192A")
					{
						cmbSection.SelectedIndex = 1;
					}
					else if (v.SectionDetail == "193")
					{
						cmbSection.SelectedIndex = 2;
					}
					else if (v.SectionDetail == "194D")
					{
						cmbSection.SelectedIndex = 3;
					}
					else if (v.SectionDetail == "194E")
					{
						cmbSection.SelectedIndex = 4;
					}
					else if (v.SectionDetail == "194EE")
					{
						cmbSection.SelectedIndex = 5;
					}
					else if (v.SectionDetail == "194G")
					{
						cmbSection.SelectedIndex = 6;
					}
					else if (v.SectionDetail == "194H")
					{
						cmbSection.SelectedIndex = 7;
					}
					else if (v.SectionDetail == "194I")
					{
						cmbSection.SelectedIndex = 8;
					}
					else if (v.SectionDetail == "194J")
					{
						cmbSection.SelectedIndex = 11;
					}
					else
					{
						cmbSection.Text = v.SectionDetail;
					}
					
					break;
				}
			}

			#endregion
		}
	}
}

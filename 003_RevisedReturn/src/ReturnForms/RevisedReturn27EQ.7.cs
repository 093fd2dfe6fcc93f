/*
 * Builds and fills a two-level tax return view: picking a row in the lvSummary list decides what
 * the lvParticulars list shows. lvSummary_Click rebuilds the lvParticulars columns for one of four
 * row kinds: Other, Interest, Penalty and Detailed. DisplayDetailsForDetailed then fills rows from
 * the collection that belongs to that kind. It adds cells by position, so lvSummary_Click should
 * run first for the same focused row, or the headers will not match the values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn27EQ : Form
	{
		/// <summary>
		/// Sets up the columns, the IsTraced and IsChecked flags and the group box title based on
		/// the focused summary row's text. If the text matches none of the four cases, nothing
		/// changes and the previous columns stay in place.
		/// </summary>
		private void lvSummary_Click()
		{
			switch (lvSummary.FocusedItem.Text.Trim())
			{
				case "Other":
					IsTraced = true;
					IsChecked = false;
					lvParticulars.Columns.Clear();
					// The first column has zero width, so it is hidden. It holds each row's base
					// index as the item text, which keeps the row's key without showing it.
					var challanDes = lvParticulars.Columns.Add("Base Index Code", 0);
					var serialNo = lvParticulars.Columns.Add("Sr. No", 80);
					var amt = lvParticulars.Columns.Add("Amount (Rs)", 150, HorizontalAlignment.Right);
					var bsrCode = lvParticulars.Columns.Add("BSR Code", 120, HorizontalAlignment.Right);
					var depDate = lvParticulars.Columns.Add("Deposit Date", 130);
					var chalNo = lvParticulars.Columns.Add("Challan No.", 130, HorizontalAlignment.Right);
					var amt1 = lvParticulars.Columns.Add("Challan Amount", 150, HorizontalAlignment.Right);
					groupBox1.Text = "Form27EQ-Other Details";

					break;
				// Interest uses the same layout as Other and Penalty plus a trailing Challan
				// Balance column, so its rows have eight cells instead of seven.
				case "Interest":
					IsTraced = true;
					IsChecked = false;
					lvParticulars.Columns.Clear();
					var challanDes1 = lvParticulars.Columns.Add("Base Index Code", 0);
					lvParticulars.Columns.Add("Sr. No", 80);
					var amt2 = lvParticulars.Columns.Add("Amount (Rs)", 150, HorizontalAlignment.Right);
					lvParticulars.Columns.Add("BSR Code", 120, HorizontalAlignment.Right);
					var depDate1 = lvParticulars.Columns.Add("Deposit Date", 130);
					var chalNo1 = lvParticulars.Columns.Add("Challan No.", 130, HorizontalAlignment.Right);
					var amt3 = lvParticulars.Columns.Add("Challan Amount", 150, HorizontalAlignment.Right);
					lvParticulars.Columns.Add("Challan Balance", 150, HorizontalAlignment.Right);
					groupBox1.Text = "Form27EQ-Interest Details";
					break;

				case "Penalty":
					IsTraced = true;
					IsChecked = false;
					lvParticulars.Columns.Clear();
					var challanDes2 = lvParticulars.Columns.Add("Base Index Code", 0);
					var serialNo1 = lvParticulars.Columns.Add("Sr. No", 80);
					var amt4 = lvParticulars.Columns.Add("Amount (Rs)", 150, HorizontalAlignment.Right);
					var bsrCode1 = lvParticulars.Columns.Add("BSR Code", 120, HorizontalAlignment.Right);
					var depDate2 = lvParticulars.Columns.Add("Deposit Date", 130);
					var chalNo2 = lvParticulars.Columns.Add("Challan No.", 130, HorizontalAlignment.Right);
					var amt5 = lvParticulars.Columns.Add("Challan Amount", 150, HorizontalAlignment.Right);
					groupBox1.Text = "Form27EQ-Penalty Details";
					break;
                
				// Detailed sets the flags the opposite way from the three challan layouts:
				// IsTraced is false and IsChecked is true. It also uses its own ten-column layout
				// built around deductees.
				case "Detailed":
					IsTraced = false;
					IsChecked = true;
					lvParticulars.Columns.Clear();
					lvParticulars.Columns.Add("Base Index Code", 0);
					var serialNo2 = lvParticulars.Columns.Add("Sr. No", 50);
					var panCode = lvParticulars.Columns.Add("PAN", 110);
					var nameDnc = lvParticulars.Columns.Add("Name of the Deductee", 180);
					var taxDeductionAmount = lvParticulars.Columns.Add("Tax deduction Amount (Rs)", 120, HorizontalAlignment.Right);
					var depDateD = lvParticulars.Columns.Add("Deposit Date", 100);
					lvParticulars.Columns.Add("Rate of Tax(in %)", 70, HorizontalAlignment.Right);
					var chalNoD = lvParticulars.Columns.Add("Challan Amount", 120, HorizontalAlignment.Right);
					var totalTaxD = lvParticulars.Columns.Add("Challan No.", 100, HorizontalAlignment.Right);
					lvParticulars.Columns.Add("Section Code", 100, HorizontalAlignment.Right);
					groupBox1.Text = "Form27EQ-Deatailed Details";
					break;
			}
		}

		/// <summary>
		/// Clears lvParticulars and refills it from the collection that matches the focused summary
		/// row's text. Every record is listed, and an empty collection leaves the list empty.
		/// </summary>
		private void DisplayDetailsForDetailed()
		{
			lvParticulars.Items.Clear();
			// Checks the third cell (index 2) of the focused summary row. When it reads "Invalid
			// Data", a message box appears and the list stays empty, because it was cleared above.
			if(lvSummary.FocusedItem.SubItems[2].Text.Trim() == "Invalid Data")
			{
				DialogResult dr1 = MessageBox.Show("Summary Details");
			}
			else
			{
				switch (lvSummary.FocusedItem.Text.Trim())
					{
						#region Other Details
						case "Other":
							// This query selects every record unchanged, so the loop goes through
							// all of dttaxpaid in its own order.
							var ds27EQ = from s27EQ in dttaxpaid
								   select s27EQ;
							foreach (var other27EQ in ds27EQ)
							{
								// The ListViewItem1 field is reassigned for each row. After the
								// loop it refers to the last row added, or keeps its old value if
								// there were no records.
								ListViewItem1 = lvParticulars.Items.Add(other27EQ.BaseIndexCD.ToString());
								ListViewItem1.SubItems.Add(other27EQ.SerialNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.TotalTaxAmt.ToString());
								ListViewItem1.SubItems.Add(other27EQ.BranchCode.ToString());
								// Dates use a day-first format with a two-digit day and month and
								// a four-digit year. The cell added here goes unused after this
								// line.
								var depdate = ListViewItem1.SubItems.Add(other27EQ.dateOfPayment.ToString("dd/MM/yyyy"));
								ListViewItem1.SubItems.Add(other27EQ.BranchChallanNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.AmountDeducted.ToString());
							}
							break;
                            #endregion

						#region Interest Details
						case "Interest":
							// Interest rows come from dttaxpaid_certificate and carry one more
							// cell than the other challan rows, matching the extra Challan Balance
							// column.
							var interest27EQ = from s27EQ in dttaxpaid_certificate 
												   select s27EQ;
							foreach (var other27EQ in interest27EQ)
							{
								ListViewItem1 = lvParticulars.Items.Add(other27EQ.BaseIndexCD.ToString());
								ListViewItem1.SubItems.Add(other27EQ.SerialNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.TotalTaxAmt.ToString());
								ListViewItem1.SubItems.Add(other27EQ.BranchCode.ToString());
								var depDate = ListViewItem1.SubItems.Add(other27EQ.dateOfPayment.ToString("dd/MM/yyyy"));
								ListViewItem1.SubItems.Add(other27EQ.BranchChallanNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.AmountDeducted.ToString());
								// The balance always shows two decimals, for example 1500 becomes
								// "1500.00" and 2.5 becomes "2.50". The earlier amounts use
								// default formatting instead.
								var chalbal = ListViewItem1.SubItems.Add(other27EQ.BalanceChallanAmt.ToString("0.00"));
							}
							break;
                            #endregion

						#region Penalty
						case "Penalty":
							// Penalty rows come from dttaxpaid_nocertificate and fill the same
							// seven cells as the Other rows.
							var interest27EQ1 = from s27EQ in dttaxpaid_nocertificate
										 select s27EQ;
							foreach (var other27EQ in interest27EQ1)
							{
								ListViewItem1 = lvParticulars.Items.Add(other27EQ.BaseIndexCD.ToString());
								ListViewItem1.SubItems.Add(other27EQ.SerialNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.TotalTaxAmt.ToString());
								ListViewItem1.SubItems.Add(other27EQ.BranchCode.ToString());
								var depDate1 = ListViewItem1.SubItems.Add(other27EQ.dateOfPayment.ToString("dd/MM/yyyy"));
								ListViewItem1.SubItems.Add(other27EQ.BranchChallanNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.AmountDeducted.ToString());
							}
							break;
                            #endregion
                        #region Details
						case "Detailed":
							// Detailed rows come from dttaxpaid_party. Each row fills ten cells,
							// one per Detailed column, in the order the values are added below.
							var detailed1 = from s27EQ in dttaxpaid_party
											select s27EQ;
							foreach (var other27EQ in detailed1)
							{
								ListViewItem1 = lvParticulars.Items.Add(other27EQ.BaseIndexDD.ToString());
								ListViewItem1.SubItems.Add(other27EQ.TaxSectionGrid27EQ.ToString());
								ListViewItem1.SubItems.Add(other27EQ.PANNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.pname.ToString());
								ListViewItem1.SubItems.Add(other27EQ.AmtOfTax.ToString());
								ListViewItem1.SubItems.Add(other27EQ.DteAmountPaid.ToString("dd/MM/yyyy"));
								ListViewItem1.SubItems.Add(other27EQ.RateOfTax.ToString("0.00"));
								ListViewItem1.SubItems.Add(other27EQ.TotalAmountoftax.ToString("0.00"));
								ListViewItem1.SubItems.Add(other27EQ.ChallanNo.ToString());
								ListViewItem1.SubItems.Add(other27EQ.taxdepno.ToString());
							}
							break;
						#endregion
						
				}
			}

		}

	}
}

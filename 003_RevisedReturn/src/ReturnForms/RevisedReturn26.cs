/*
 * Handles user edits on the revised 26Q return screen. Challan and deductee rows are edited,
 * removed or reverted according to status text kept in fixed subitem columns, where "Added" marks
 * rows entered here and "Modify" or "PU" marks modified ones. Edit dialogs receive the deductee
 * list by reference together with this form. Deleting a challan renumbers the remaining challans
 * and rewrites the matching deductee links in column 18. Validate26 stores the main page and loads
 * challan and deductee data for the deductor's financial year, then runs validation, totals and a
 * challan balance check in that order.
 */
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms.Return26;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : Form
    {
		/// <summary>
		/// Only challan rows whose column 31 reads "Added" open the editor on double-click; other
		/// rows do nothing.
		/// </summary>
		private void lvChallanDetail_DoubleClick(object sender, EventArgs e)
		{
			if (this.lvChallanDetail.FocusedItem.SubItems[31].Text == "Added")
			{
				this.EditChallanData();
			}
		}

		/// <summary>
		/// Activating a challan row deletes it after confirmation, but only for challans added
		/// here; any other row gets a message instead.
		/// </summary>
		private void lvChallanDetail_ItemActivate(object sender, EventArgs e)
		{
			if (this.lvChallanDetail.FocusedItem.SubItems[31].Text == "Added")
			{
				DialogResult dialogResult = MessageBox.Show("Are You Sure Want to delete", "Tax Processor", MessageBoxButtons.OKCancel);
				if (dialogResult == DialogResult.OK)
				{
					this.lvChallanDetail.FocusedItem.Remove();
					MessageBox.Show("Please Generate Return Again.", "Tax Processor", MessageBoxButtons.OK);
					// Renumbers every remaining challan from 1. Before each serial is overwritten,
					// deductees whose column 18 holds the old serial are moved to the new one. For
					// example, deleting challan 2 of 3 turns the old 3 into 2 and relinks its
					// deductees. Rewriting the text first would lose the old serial needed for the
					// link move.
					int i = 0;
					while (i < this.lvChallanDetail.Items.Count)
					{
						ListViewItem.ListViewSubItem serialSubItem = this.lvChallanDetail.Items[i].SubItems[0];
						int num = i + 1;
						Class_Util.MoveChallanLinks(this.lvDeducteeDetail, 18, serialSubItem.Text, num.ToString());
						serialSubItem.Text = num.ToString();
						i = num;
					}
					return;
				}
			}
			else
			{
				DialogResult dialogResult = MessageBox.Show("To delete Deductee Please Proceed from Banking Data", "Tax Processor", MessageBoxButtons.OK);
			}
		}

		private void mnuItemModify_Click(object sender, EventArgs e)
		{
			// A new dialog is built on each click: start gets two shared fields, start1 gets the
			// deductee list by reference and this form, and then it is shown modally.
			this.c0ab9a9012e168a93a5d5f41a155b4e56 = new AddNewDeductee();
			this.c0ab9a9012e168a93a5d5f41a155b4e56.start(this.c25fa1a62ad6cc0fc13857e4bc3b901ab, this.c3872f61849244e6cb5c143b2f27efd93);
			this.c0ab9a9012e168a93a5d5f41a155b4e56.start1(ref this.lvDeducteeDetail, this);
			this.c0ab9a9012e168a93a5d5f41a155b4e56.ShowDialog();
		}

		private void mnuItemEdit_Click(object sender, EventArgs e)
		{
			// Section 194I rows that are added or have no status get a warning first, because
			// editing unlinks the deductee from the challan that uses it; Cancel leaves the row
			// untouched.
			if (this.lvDeducteeDetail.FocusedItem.SubItems[19].Text.Trim() == "194I" && (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == "Added" || this.lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == ""))
			{
				DialogResult dialogResult = MessageBox.Show("Once you click on OK button this Deductee Detail will get removed from in which this Deductee Details is utilized.\r\nAfter that you should tag this Deductee Details from banking Data to make correct return and challan utilization summary.", "Tax Processor", MessageBoxButtons.OKCancel);
				if (dialogResult == DialogResult.OK)
				{
					this.c08f5a8286131705b838bd1fcdf05c52a = new EditDeducteeDetail();
					this.c08f5a8286131705b838bd1fcdf05c52a.start(this.c25fa1a62ad6cc0fc13857e4bc3b901ab, this.c3872f61849244e6cb5c143b2f27efd93);
					this.c08f5a8286131705b838bd1fcdf05c52a.start1(ref this.lvDeducteeDetail, this);
					// Tells the editor this edit came through the 194I path.
					this.c08f5a8286131705b838bd1fcdf05c52a.strReason = "194I";
					this.c08f5a8286131705b838bd1fcdf05c52a.ShowDialog();
					return;
				}
			}
			else if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() != "Modify")
			{
				// Any status other than "Modify" opens the editor directly, with no warning.
				this.c08f5a8286131705b838bd1fcdf05c52a = new EditDeducteeDetail();
				this.c08f5a8286131705b838bd1fcdf05c52a.start(this.c25fa1a62ad6cc0fc13857e4bc3b901ab, this.c3872f61849244e6cb5c143b2f27efd93);
				this.c08f5a8286131705b838bd1fcdf05c52a.start1(ref this.lvDeducteeDetail, this);
				this.c08f5a8286131705b838bd1fcdf05c52a.ShowDialog();
				return;
			}
			else
			{
				// Rows in "Modify" state must be reverted through the revert menu before they can
				// be edited.
				DialogResult dialogResult = MessageBox.Show("Modified Deductee Data cannot be edited Please Revert Modification to do editing", "Tax Processor", MessageBoxButtons.OKCancel);
			}
		}

		private void mnuItemEditPAN_Click(object sender, EventArgs e)
		{
			// Rows whose column 26 reads "Ignore" are refused, since an ignored edit produces no
			// challan.
			if (this.lvDeducteeDetail.FocusedItem.SubItems[26].Text == "Ignore")
			{
				DialogResult dialogResult = MessageBox.Show("Your edit deductee will not generate challan because edit mode is Ignore", "Tax Processor");
				return;
			}
			if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text == "Added")
			{
				MessageBox.Show("You cannot edit added deductee please use modify data");
				return;
			}
			if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text != "Added")
			{
				// PAN edits run only for rows not added here, through a modal dialog that gets the
				// deductee list by reference.
				this.cab8f544320a0df65fa4a8e89c946380d = new EditPAN();
				this.cab8f544320a0df65fa4a8e89c946380d.start(this.c25fa1a62ad6cc0fc13857e4bc3b901ab);
				this.cab8f544320a0df65fa4a8e89c946380d.start1(ref this.lvDeducteeDetail, "");
				DialogResult dialogResult2 = this.cab8f544320a0df65fa4a8e89c946380d.ShowDialog();
				return;
			}
			DialogResult dialogResult3 = MessageBox.Show("Modified deductee can be edited from modify option.\r\nDo you want to modify this new PAN Detail?", "Tax Processor", MessageBoxButtons.OKCancel);
		}

		private void mnuItemRevert_Click(object sender, EventArgs e)
		{
			// Reverting a modified row copies the value saved in column 23 back into column 2 and
			// clears the status. The row colour is then reset to its alternating stripe by index
			// parity, light blue for even rows and light grey for odd ones, across the first 21
			// subitems.
			if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text == "Modify" || this.lvDeducteeDetail.FocusedItem.SubItems[27].Text == "PU")
			{
				this.lvDeducteeDetail.FocusedItem.SubItems[2].Text = this.lvDeducteeDetail.FocusedItem.SubItems[23].Text;
				this.lvDeducteeDetail.FocusedItem.SubItems[27].Text = "";
				int i;
				if (this.lvDeducteeDetail.FocusedItem.Index % 2 == 0)
				{
					this.lvDeducteeDetail.FocusedItem.BackColor = Color.FromArgb(219, 229, 241);
					i = 0;
					while (i < 21)
					{
						this.lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
						i++;
					}
					return;
				}
				this.lvDeducteeDetail.FocusedItem.BackColor = Color.FromArgb(242, 242, 242);
				for (i = 0; i < 21; i++)
				{
					this.lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
				}
				return;
			}
			// An added deductee with a positive column 30 value is tied to a challan. On Yes, the
			// linked row is removed before the deductee itself is reverted.
			if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text == "Added" && Class_Util.ConvertDouble(this.lvDeducteeDetail.FocusedItem.SubItems[30].Text) > 0.0)
			{
				DialogResult dialogResult = MessageBox.Show("If you select yes then challan associated with this deductee will be reverted and you have to manual tag this deductee with another challan", "Tax Processor", MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					this.RemoveAssistsChallan();
					this.ReverDeducteeDetail();
					return;
				}
			}
			else
			{
				// Added deductees with no such link are reverted at once.
				if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text == "Added")
				{
					this.ReverDeducteeDetail();
					return;
				}
			}
		}

		/// <summary>
		/// Scans from the last row up and removes the first row whose column 33 equals the focused
		/// row's column 30. It then stops, so at most one row is removed.
		/// </summary>
		private void RemoveAssistsChallan()
		{
			for (int i = this.lvDeducteeDetail.Items.Count - 1; i >= 0; i--)
			{
				if (this.lvDeducteeDetail.FocusedItem.SubItems[30].Text.Trim() == this.lvDeducteeDetail.Items[i].SubItems[33].Text.Trim())
				{
					this.lvDeducteeDetail.Items[i].Remove();
					return;
				}
			}
		}

		/// <summary>
		/// Only added deductees may be deleted. Afterwards the return must be generated again so
		/// the challan mapping is rebuilt.
		/// </summary>
		private void mnuItemRemove_Click(object sender, EventArgs e)
		{
			if (this.lvDeducteeDetail.FocusedItem.SubItems[27].Text == "Added")
			{
				DialogResult dialogResult = MessageBox.Show("Are You Sure Want to delete", "Tax Processor", MessageBoxButtons.OKCancel);
				if (dialogResult == DialogResult.OK)
				{
					this.lvDeducteeDetail.FocusedItem.Remove();
					DialogResult dialogResult2 = MessageBox.Show("Please generate return again to include in Challan Mapping", "Tax Processor", MessageBoxButtons.OK);
					return;
				}
			}
			else
			{
				DialogResult dialogResult = MessageBox.Show("Original Deductee Data cannot be deleted because it has come from banking data", "Tax Processor", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Runs only for financial years after 2012. Each challan with an empty column 1 takes the
		/// column 0 value of the first deductee whose column 18 matches that challan's serial.
		/// </summary>
		private void AddChallanMapping()
		{
			if (System.Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012)
			{
				for (int challanMappingView = 0; challanMappingView < this.lvChallanDetail.Items.Count; challanMappingView++)
				{
					if (this.lvChallanDetail.Items[challanMappingView].SubItems[1].Text == "")
					{
						for (int i = 0; i < this.lvDeducteeDetail.Items.Count; i++)
						{
							if (this.lvChallanDetail.Items[challanMappingView].SubItems[0].Text == this.lvDeducteeDetail.Items[i].SubItems[18].Text)
							{
								this.lvChallanDetail.Items[challanMappingView].SubItems[1].Text = this.lvDeducteeDetail.Items[i].SubItems[0].Text;
								break;
							}
						}
					}
				}
				// Each unutilised challan row copies that value by serial: serial n reads challan
				// row n-1. This relies on challan serials running from 1 up to the count, as the
				// renumbering on delete keeps them.
				int num = 0;
				for (int i = 0; i < this.LVUnutilisedChallan.Items.Count; i++)
				{
					num = System.Convert.ToInt32(this.LVUnutilisedChallan.Items[i].SubItems[0].Text);
					this.LVUnutilisedChallan.Items[i].SubItems[1].Text = this.lvChallanDetail.Items[num - 1].SubItems[1].Text;
				}
			}
		}

		public void Validate26(MainPage mp)
		{
			this.c90f7365f0cb9b7f9b1218d752169bf47 = mp;
			this.c0d84518551fa9cbb436d6f27e4a052c5 = new Class_Data();
			// Both loaders take the financial year from the first deductor record.
			string chalanMappingDetails = this.GetChallanData26Q("", System.Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
			string deducteeDetails = this.GetDeducteeData26Q(System.Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
			// Validation, post-validation and totals run in this order after both lists are
			// loaded.
			this.ValidateChallanDetail();
			this.PostValidation();
			this.FillTotal();
			// ValidateChallanDetail lists an exceeded challan only on a type of change the editor never writes.
			ChallanBalance.Check(this.c90f7365f0cb9b7f9b1218d752169bf47, this.lvChallanDetail, 8, this.lvDeducteeDetail, 18, 15);
		}

		/// <summary>
		/// Returns true when any party whose taxdepno matches the serial has its update, add-new or
		/// delete flag set to 1. With no matching party, or none flagged, it returns false. The
		/// match compares string forms, so the decimal's text must equal taxdepno's text.
		/// </summary>
		public bool CheckAddModifyDeductee(decimal serialnum, Class_Data pCData_verify)
		{
			decimal num_sn = serialnum;
			bool flag = false;
			IEnumerable<mstParty> parties = from partyMody in pCData_verify.GetParty()
				where partyMody.taxdepno.ToString() == num_sn.ToString()
				select partyMody;
			using (IEnumerator<mstParty> enumerator = parties.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					mstParty cust = enumerator.Current;
					if (cust.IsUpdate == 1)
					{
						flag = true;
					}
					else
					{
						if (cust.IsAddNew == 1)
						{
							flag = true;
						}
						else
						{
							if (cust.IsDelete == 1)
							{
								flag = true;
							}
						}
					}
				}
			}
			return flag;
		}

		/// <summary>
		/// Returns false as soon as any challan has a BookEntry of 0; otherwise it returns true,
		/// including when there are no challans. It reads the data object created in Validate26, so
		/// it must run after that call.
		/// </summary>
		private bool AddNewDeducteeValidation_add()
		{
			bool result = true;
			IEnumerable<taxDeduction> challans = this.c0d84518551fa9cbb436d6f27e4a052c5.GetChalanDetails();
			using (IEnumerator<taxDeduction> enumerator = challans.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					taxDeduction cust = enumerator.Current;
					if (cust.BookEntry.ToString() == "0")
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}
	}
}

/*
 * Context-menu handlers for the salary-detail list view lvSalarydetailnew, whose sub-item 90 holds
 * a row flag. Depending on that flag, the handlers open the EditSalaryDetailsNew2018 dialog for
 * the focused row, mark or unmark it as "Remove", or delete it. Each change sets
 * Class_Util.IsEdited. An import handler reads a text file and copies one field into matching
 * rows. Every handler except the import acts on FocusedItem.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO;
using System.Collections.Generic;
using RevisedReturn.Other;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms.Return24;
namespace RevisedReturn.ReturnForms
{
	public partial class RevisedReturn24 : Form
	{
		private void findAndReplaceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Total rows are not opened for editing, as View does not open them.
			if (lvSalarydetailnew.FocusedItem.SubItems[90].Text == "Total")
			{
				MessageBox.Show("Not a Total", "Alert!!", MessageBoxButtons.OK);
			}
			else
			{
				// A new dialog is built on each open. It is given the shared method and data
				// objects through start, then the list view and this form through start1, and is
				// shown only after both calls.
				oEditSalaryDetails2018 = new EditSalaryDetailsNew2018();
				oEditSalaryDetails2018.start(objClsMethods, objClass_Data);
				oEditSalaryDetails2018.start1(ref lvSalarydetailnew, this);
				oEditSalaryDetails2018.ShowDialog();
			}
		}

		private void removeItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only rows flagged "Total" are actually deleted after confirmation. Any other row is
			// just flagged "Remove" and turned red, so it stays in the list.
			if (lvSalarydetailnew.FocusedItem.SubItems[90].Text == "Total")
			{
				DialogResult dialogResult = MessageBox.Show("Are You Sure To Remove This item?", "Alert!!", MessageBoxButtons.OKCancel);
				if (dialogResult == DialogResult.OK)
				{
					lvSalarydetailnew.FocusedItem.Remove();
					Class_Util.IsEdited = true;
					DialogResult dialogResult2 = MessageBox.Show("Item is Removed!!", "Alert!!", MessageBoxButtons.OK);
					// Renumbers column 0 from 1 after a deletion. For example, deleting the second
					// of four rows leaves the numbers 1, 2, 3.
					for (int i = 0; i < lvSalarydetailnew.Items.Count; i++)
					{
						lvSalarydetailnew.Items[i].SubItems[0].Text = (i + 1).ToString();
					}
				}
			}
			else
			{
				lvSalarydetailnew.FocusedItem.SubItems[90].Text = "Remove";
				Class_Util.IsEdited = true;
				lvSalarydetailnew.FocusedItem.BackColor = System.Drawing.Color.Red;
			}
		}

		private void unRemoveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvSalarydetailnew.FocusedItem.SubItems[90].Text == "Remove")
			{
				lvSalarydetailnew.FocusedItem.SubItems[90].Text = "";
				Class_Util.IsEdited = true;
				// Clearing the flag restores the alternating colour by row parity, so an even
				// index gets one shade and an odd index the other.
				if (lvSalarydetailnew.FocusedItem.Index % 2 == 0)
				{
					lvSalarydetailnew.FocusedItem.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
				}
				else
				{
					lvSalarydetailnew.FocusedItem.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
				}
			}
		}

		private void viewExmptAllDetailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvSalarydetailnew.FocusedItem.SubItems[90].Text == "Total")
			{
				MessageBox.Show("Not a Total", "Alert!!", MessageBoxButtons.OK);
			}
			else if (lvSalarydetailnew.FocusedItem.SubItems[90].Text == "Remove")
			{
				DialogResult dialogResult = MessageBox.Show("There is no data to view", "Alert!!", MessageBoxButtons.OK);
			}
			else
			{
				oEditSalaryDetails2018 = new EditSalaryDetailsNew2018();
				oEditSalaryDetails2018.start(objClsMethods, objClass_Data);
				oEditSalaryDetails2018.start1(ref lvSalarydetailnew, this);
				// In view mode the PAN and employee-name boxes are disabled.
				oEditSalaryDetails2018.txtEmpPAN.Enabled = false;
				oEditSalaryDetails2018.txtNameofEmployee.Enabled = false;
				oEditSalaryDetails2018.ShowDialog();
			}
		}

		private void importToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string text = "";
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Text Files(*.txt)|*.txt";
			// If the dialog is cancelled, text stays empty. Splitting it gives one empty line with
			// fewer than seven fields, so no rows change.
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				StreamReader streamReader = new StreamReader(fileName);
				text = streamReader.ReadToEnd();
				streamReader.Close();
			}
			char[] separator = new char[1]
			{
				'\n'
			};
			string[] array = text.Split(separator);
			var aa = 0;
			for (aa = 0; aa < lvSalarydetailnew.Items.Count; aa++)
			{
				for (int i = 0; i < array.Length; i++)
				{
					// The line split has already happened, so the same array is reused for the '^'
					// field separator.
					separator[0] = '^';
					string[] array2 = array[i].ToString().Split(separator);
					// A line matches a row only if it has more than six fields, its second field
					// is "D", and its trimmed seventh field equals the row's sub-item 1.
					if (array2.Length > 6 && array2[1].ToString() == "D")
					{
						if (array2[6].ToString().Trim() == lvSalarydetailnew.Items[aa].SubItems[1].Text)
						{
							lvSalarydetailnew.Items[aa].SubItems[93].Text = array2[3].ToString();
							// The first matching line wins. Field 3 goes into sub-item 93, and
							// sub-item 91 records the row's index.
							lvSalarydetailnew.Items[aa].SubItems[91].Text = aa.ToString();
							break;
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components can be null when the form created no designer components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

}

/*
 * Drives a salary-detail editing form. It handles load, focus hopping between text boxes,
 * keystroke filtering on the txt box, change detection against the focused row of lstETC, and a
 * few derived values. ChangeMadeIn_C compares each editor control with the matching subitem of
 * lstETC's focused item. Further groups of columns are checked only when the deductor's financial
 * year is above 2015 or above 2013. The txt handlers share state through Class_Util.FromNext,
 * FromNextSel and sTemp: focus and key-down save the text into sTemp, and key-press restores it
 * before the numeric check.
 */
using A;
using DALC;
using Microsoft.VisualBasic;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
	public partial class EditNewSalaryDetails : Form
	{
		/// <summary>
		/// The real setup runs in FEditNewSalaryDetails_Load_New, so any exception it throws is
		/// caught here and handed to Class_Util.CreateLog with the form and handler names.
		/// </summary>
		private void FEditNewSalaryDetails_Load(object sender, EventArgs e)
		{
			try
			{
				this.FEditNewSalaryDetails_Load_New();
			}
			catch (Exception ex)
			{
				// CreateLog takes the exception by ref, so it is passed through a local variable.
				Exception exc = ex;
				Class_Util.CreateLog(ref exc, "Form:FEditNewSalaryDetails.vb", "FEditNewSalaryDetails_Load");
			}
		}

		/// <summary>
		/// The PAN box passes focus straight on to txt, so the user cannot stop in it by tabbing or
		/// clicking.
		/// </summary>
		private void txtEmpPAN_GotFocus(object sender, EventArgs e)
		{
			this.txt.Focus();
		}

		private void txt_GotFocus(object sender, EventArgs e)
		{
			// When the whole text is selected and focus came from a "next" move, the text saved
			// earlier in sTemp is put back.
			if (this.txt.SelectionLength == Strings.Len(this.txt.Text) && Class_Util.FromNext)
			{
				this.txt.Text = Class_Util.sTemp;
			}
			if (this.txt.SelectionLength == Strings.Len(this.txt.Text) || !Class_Util.FromNext)
			{
				this.txt.Text = this.txt.Text;
			}
			// Focus then moves on to txtH, so txt does not keep focus through this handler.
			this.txtH.Focus();
		}

		private void FEditNewSalaryDetails_KeyDown(object sender, KeyEventArgs e)
		{
			// The key is matched by its enum name, so only the Escape key closes the form.
			if (e.KeyCode.ToString() == "Escape")
			{
				this.Close();
			}
		}

		/// <summary>
		/// Returns true as soon as any editor differs from its column in lstETC's focused item.
		/// Amounts are compared after ConvertDouble and text fields as exact strings. The method
		/// needs a focused item, because every branch reads lstETC.FocusedItem.
		/// </summary>
		private bool ChangeMadeIn_C()
		{
			bool result = false;
			// Subitem 1 holds the PAN and subitem 2 the name. The column order here must match the
			// order in which the list row's subitems are filled.
			if (this.txtEmpPAN.Text != this.lstETC.FocusedItem.SubItems[1].Text)
			{
				result = true;
			}
			else if (this.txtNameofEmployee.Text != this.lstETC.FocusedItem.SubItems[2].Text)
			{
				result = true;
			}
			else if (this.cmbDesignation.SelectedValue.ToString() != this.lstETC.FocusedItem.SubItems[3].Text)
			{
				result = true;
			}
			else if (this.dtpFrom.Value != Convert.ToDateTime(this.lstETC.FocusedItem.SubItems[4].Text))
			{
				result = true;
			}
			else if (this.dtpTo.Value != Convert.ToDateTime(this.lstETC.FocusedItem.SubItems[5].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtBasic.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[6].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtB.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[7].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtC.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[8].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtD.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[9].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtE.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[10].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtF.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[11].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtG.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[12].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txt.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[13].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtH.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[14].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtI.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[15].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtJ.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[16].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtK.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[17].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtL.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[18].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtM.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[19].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtN.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[20].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtO.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[21].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtO1.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[22].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtP.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[23].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtQ.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[24].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtR.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[25].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txt17.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[26].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtS.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[27].Text))
			{
				result = true;
			}
			else if (Class_Util.ConvertDouble(this.txtS1.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[28].Text))
			{
				result = true;
			}
			else if (this.cmbRemrks.SelectedValue.ToString() != this.lstETC.FocusedItem.SubItems[29].Text)
			{
				result = true;
			}
			else
			{
				// The year-gated checks run only when every base field matched, because this is
				// the final else. For example, FFinYear "2016" runs both groups below, while
				// "2014" runs only the second.
				if (Convert.ToInt32(Reconciliation.ObservDeductordetails[0].FFinYear) > 2015)
				{
					if (this.cmbFlag.SelectedValue.ToString() != this.lstETC.FocusedItem.SubItems[31].Text)
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(Class_Util.NullCheckString(this.cmbSection.SelectedValue)) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[32].Text.ToString()))
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(Class_Util.NullCheckString(this.cmbSection.SelectedValue)) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[32].Text.ToString()))
					{
						result = true;
					}
					else if (this.txtHL.Text != this.lstETC.FocusedItem.SubItems[33].Text)
					{
						result = true;
					}
					else if (this.txtR1.Text != this.lstETC.FocusedItem.SubItems[34].Text)
					{
						result = true;
					}
					else if (this.txtR2.Text != this.lstETC.FocusedItem.SubItems[35].Text)
					{
						result = true;
					}
					else if (this.txtR3.Text != this.lstETC.FocusedItem.SubItems[36].Text)
					{
						result = true;
					}
					else if (this.txtR4.Text != this.lstETC.FocusedItem.SubItems[37].Text)
					{
						result = true;
					}
					else if (this.txtR5.Text != this.lstETC.FocusedItem.SubItems[38].Text)
					{
						result = true;
					}
					else if (this.txtR6.Text != this.lstETC.FocusedItem.SubItems[39].Text)
					{
						result = true;
					}
					else if (this.txtR7.Text != this.lstETC.FocusedItem.SubItems[40].Text)
					{
						result = true;
					}
					else if (this.cmbF1.SelectedValue.ToString() != this.lstETC.FocusedItem.SubItems[41].Text.ToString())
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(Class_Util.NullCheckString(this.cmbS2.SelectedValue)) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[42].Text.ToString()))
					{
						result = true;
					}
					else if (this.txtR1a.Text != this.lstETC.FocusedItem.SubItems[43].Text)
					{
						result = true;
					}
					else if (this.txtR8.Text != this.lstETC.FocusedItem.SubItems[44].Text)
					{
						result = true;
					}
					else if (this.txtR9.Text != this.lstETC.FocusedItem.SubItems[45].Text)
					{
						result = true;
					}
					else if (this.txtR10.Text != this.lstETC.FocusedItem.SubItems[46].Text)
					{
						result = true;
					}
					else if (this.txtR11.Text != this.lstETC.FocusedItem.SubItems[47].Text)
					{
						result = true;
					}
					else if (this.txtR12.Text != this.lstETC.FocusedItem.SubItems[48].Text)
					{
						result = true;
					}
					else if (this.txtR13.Text != this.lstETC.FocusedItem.SubItems[49].Text)
					{
						result = true;
					}
					else if (this.txtR14.Text != this.lstETC.FocusedItem.SubItems[50].Text)
					{
						result = true;
					}
				}
				// This block is not chained to the one above, so it runs whatever that group
				// found. Its checks can only set result to true, never reset it.
				if (Convert.ToInt32(Reconciliation.ObservDeductordetails[0].FFinYear) > 2013)
				{
					if (this.cmbVS.SelectedValue.ToString() != this.lstETC.FocusedItem.SubItems[51].Text)
					{
						result = true;
					}
					else if (this.txtVS.Text != this.lstETC.FocusedItem.SubItems[52].Text)
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(this.txtVSS.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[55].Text))
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(this.txtVSI.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[56].Text))
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(this.txtVST.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[57].Text))
					{
						result = true;
					}
					else if (Class_Util.ConvertDouble(this.txtTAXPAYABLE.Text) != Class_Util.ConvertDouble(this.lstETC.FocusedItem.SubItems[58].Text))
					{
						result = true;
					}
					// The two dates are compared as DateTime.ToString() output, so they count as
					// equal only when the list text was written in the same format.
					if (this.cmbVS.SelectedValue.ToString() == "1 Excess amount of tax for preceding financial years paid by new employer U/s 89 (1)")
					{
						if (this.dtpVSX.Value.ToString() != this.lstETC.FocusedItem.SubItems[53].Text)
						{
							result = true;
						}
						else if (this.dtpVSY.Value.ToString() != this.lstETC.FocusedItem.SubItems[54].Text)
						{
							result = true;
						}
					}
				}
			}
			// Stays false only when every compared field matched.
			return result;
		}

		private void txtEmpPAN_TextChanged(object sender, EventArgs e)
		{
			this.txtBasic.Focus();
		}

		/// <summary>
		/// Despite its name, this handler reads the PAN box. The three placeholder values, compared
		/// after Trim and ToUpper, select cmbRemrks index 0, and any other PAN selects index 1.
		/// </summary>
		private void cmbState_TextChanged(object sender, EventArgs e)
		{
			bool flag;
			if (!(this.txtEmpPAN.Text.Trim().ToUpper() == "PANNOTAVBL") && !(this.txtEmpPAN.Text.Trim().ToUpper() == "PANINVALID"))
			{
				flag = (this.txtEmpPAN.Text.Trim().ToUpper() == "AADHAARNOTAVBL");
			}
			else
			{
				flag = true;
			}
			if (flag)
			{
				this.cmbRemrks.SelectedIndex = 0;
			}
			else
			{
				this.cmbRemrks.SelectedIndex = 1;
			}
		}

		private void dtpFrom_ValueChanged(object sender, EventArgs e)
		{
			// A change of the From date reruns the To-date logic, so rules that depend on both
			// dates are applied again.
			this.dtpTo_ValueChanged();
		}

		private void txtBasic_TextChanged(object sender, EventArgs e)
		{
			this.txtBasic_TextChanged();
		}

		private void txtR1_TextChanged(object sender, EventArgs e)
		{
			this.txtR1_TextChanged();
		}

		private void txtR2_TextChanged(object sender, EventArgs e)
		{
			this.txtR2_TextChanged();
		}

		private void txtR3_TextChanged(object sender, EventArgs e)
		{
			this.txtR3_TextChanged();
		}

		private void txtR4_TextChanged(object sender, EventArgs e)
		{
			this.txtR4_TextChanged();
		}

		private void txtR5_TextChanged(object sender, EventArgs e)
		{
			this.txtR5_TextChanged();
		}

		private void txt_GotFocus_New(object sender, EventArgs e)
		{
			// Select-all happens once per "next" move, because FromNext is cleared straight after.
			// sTemp is refreshed on every focus.
			if (Class_Util.FromNext)
			{
				this.txt.SelectionStart = 0;
				this.txt.SelectionLength = Strings.Len(this.txt.Text);
				Class_Util.FromNext = false;
			}
			Class_Util.sTemp = this.txt.Text;
		}

		private void txt_KeyDown_New(object sender, KeyEventArgs e)
		{
			int keyCode = (int)e.KeyCode;
			try
			{
				// Key code 37 is Keys.Left. The first Left press after arriving puts the caret at
				// the start and clears FromNextSel.
				if (Class_Util.FromNextSel && keyCode == 37)
				{
					this.txt.SelectionStart = 0;
					Class_Util.FromNextSel = false;
				}
				// The current text is saved again so that the key-press handler can restore it.
				Class_Util.sTemp = this.txt.Text;
			}
			finally
			{
				// This runs in finally, so Handled is set even if the steps above throw. It is
				// true only for key code 0.
				e.Handled = (keyCode == 0);
			}
		}

		private void txt_KeyPress_New(object sender, KeyPressEventArgs e)
		{
			int num = Strings.Asc(e.KeyChar);
			// Backspace (8), pressed with everything selected or with the caret at the start,
			// moves to the previous control through GotoPrev. The key is then swallowed by setting
			// num to 0.
			if (num == 8 && (this.txt.SelectionLength == Strings.Len(this.txt.Text) || this.txt.SelectionStart == 0))
			{
				Class_Util.GotoPrev(this.txt);
				num = 0;
			}
			// The text is reset from sTemp before NumericCheck runs. NumericCheck may change num,
			// and a result of 0 means the key is rejected.
			this.txt.Text = Class_Util.sTemp;
			num = Class_Util.NumericCheck(ref this.txt, ref num);
			if (num == 0)
			{
				e.Handled = true;
			}
			// When num is 0 this becomes the '\0' character, and the key is already marked
			// handled.
			e.KeyChar = Convert.ToChar(num);
		}

		/// <summary>
		/// Although it hangs off txtVST, this handler computes TAXPAYABLE as txtH plus txtVSS, and
		/// it treats an empty box as 0.
		/// </summary>
		private void txtVST_TextChanged(object sender, EventArgs e)
		{
			double num = 0.0;
			double num2 = 0.0;
			if (this.txtH.Text == "")
			{
				num = 0.0;
			}
			else
			{
				num = Class_Util.ConvertDouble(this.txtH.Text);
			}
			if (this.txtVSS.Text == "")
			{
				num2 = 0.0;
			}
			else
			{
				num2 = Class_Util.ConvertDouble(this.txtVSS.Text);
			}
			WebTextBox webTextBox = this.txtTAXPAYABLE;
			double num3 = num + num2;
			// The "0" format rounds to a whole number. For example, txtH "1200.4" and txtVSS "300"
			// give 1500.4, which is shown as "1500".
			webTextBox.Text = num3.ToString("0");
		}

		private void cmbDesignation_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For a ceased employee, the HL and R1–R7 boxes and the section combo are greyed and
			// disabled, and the section is fixed to the Section 10 exemption text.
			if (this.cmbFlag.Text == "CEASED EMPLOYEE")
			{
				this.txtHL.BackColor = Color.Gainsboro;
				this.txtR1.BackColor = Color.Gainsboro;
				this.txtR2.BackColor = Color.Gainsboro;
				this.txtR3.BackColor = Color.Gainsboro;
				this.txtR4.BackColor = Color.Gainsboro;
				this.txtR5.BackColor = Color.Gainsboro;
				this.txtR6.BackColor = Color.Gainsboro;
				this.txtR7.BackColor = Color.Gainsboro;
				this.cmbSection.BackColor = Color.Gainsboro;
				this.txtHL.Enabled = false;
				this.txtR1.Enabled = false;
				this.txtR2.Enabled = false;
				this.txtR3.Enabled = false;
				this.txtR4.Enabled = false;
				this.txtR5.Enabled = false;
				this.txtR6.Enabled = false;
				this.txtR7.Enabled = false;
				this.cmbSection.Enabled = false;
				// This is set after cmbSection is disabled, so the user cannot change it.
				this.cmbSection.Text = "EXEMPTION AGGREGATED UNDER SECTION 10";
			}
			else
			{
				// Only cmbSection is re-enabled here. The other boxes are left for
				// cmbDesignation_Leave to handle.
				this.cmbSection.Enabled = true;
				this.cmbSection.BackColor = Color.White;
				this.cmbDesignation_Leave(sender, e);
			}
		}
	}
}

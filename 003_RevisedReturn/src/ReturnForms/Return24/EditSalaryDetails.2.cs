/*
 * Detects whether the user has edited a salary row and handles input for one numeric text box.
 * IsChanged compares each edit control with the matching sub-item of the list view's focused row.
 * The six OnChanged handlers each pass an event on to one private method. The NumericBox handlers
 * share static state on Class_Util: FromNext, FromNextSel and the text snapshot sTemp. Enter and
 * KeyDown store sTemp, and KeyPress later restores the box's text from it.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RevisedReturn.ReturnForms.Return24
{
	public partial class EditSalaryDetails : Form
	{
		/// <summary>
		/// Reads sub-items 1 to 25 of the focused item in order, and the else-if chain stops at the
		/// first field that differs. It needs a focused item with at least 26 sub-items; a null
		/// FocusedItem or a missing index throws instead of returning.
		/// </summary>
		private bool IsChanged()
		{
			bool result = false;
			if (((Control)this.txtEmpPAN).Text != this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[1].Text)
			{
				result = true;
			}
			else if (this.c06dc216674b0deea0ffddfd206ea8565.Text != this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[2].Text)
			{
				result = true;
			}
			else if (((Control)this.txtNameofEmployee).Text != this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[3].Text)
			{
				result = true;
			}
			else if (this.c3ee9869719787eeadea75764b1b6ac48.SelectedValue.ToString() != this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[4].Text)
			{
				result = true;
			}
			else if (this.c36116615ad58e0b831a5517bc035c6cc.Value != Convert.ToDateTime(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[5].Text))
			{
				result = true;
			}
			else if (this.cb84e2d754775c7206a744dc10138e285.Value != Convert.ToDateTime(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[6].Text))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.ce6bd90588ed7ceed19b9cae3aba1ad31).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[7].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c1de5e4ebeb91cef3078c77f328fef6ad).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[8].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c201e6f81ff2138c24bc3a95374725d99).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[9].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c26c6bd7b44a592715d6d71d3b70c9155).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[10].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c59e7f74e1fb6f3ecccb32a076dce97a8).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[11].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(this.cf6fbc61bb0ad5285d5e4262660617fd8.Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[12].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.ca04547f24f2804ac9150b1876c56013c).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[13].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.ca8b1fbd3ccf8ec391345b70a4392d95e).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[14].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c8f9714bd10b43e9532d0e116649f07ec).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[15].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c51cf1e19fea8f67cfac3083b9d3fc030).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[16].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c4100f16fc1b39d854416ddf135c5b280).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[17].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c144badd9245762286a2dbabb04e0db93).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[18].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.cb1ab948d83ace23685bae9ec8e796031).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[19].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c04380b48a82819b4b36a00847ac40937).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[20].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c531affe0f2d168c4bb1956b4e1330955).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[21].Text)))
			{
				result = true;
			}
			else if (((Control)this.c970f57238c6e1e9d3e85d5b50e672fd9).Text != this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[22].Text)
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.cd1d8f1b2d2fdfe5f45ab8d3286c390ad).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[23].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c3dfdcf42bd355ba086931b49129c99f0).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[24].Text)))
			{
				result = true;
			}
			else if (!(Class_Util.ConvertDouble(((Control)this.c84b3e29364fd53a0782830f83e7eff01).Text) == Class_Util.ConvertDouble(this.c9a3b1bb59d08aa91af6db480da6bb284.FocusedItem.SubItems[25].Text)))
			{
				result = true;
			}
			// Stays false only when every one of the 25 comparisons finds a match.
			return result;
		}

		/// <summary>
		/// OnChanged1 to OnChanged6 are thin event adapters: each drops sender and e and calls its
		/// own private method.
		/// </summary>
		private void OnChanged1(object sender, EventArgs e)
		{
			this.c3ba56327638fe5be1802d476829aca7e();
		}

		private void OnChanged2(object sender, EventArgs e)
		{
			this.ccac254d8472a88dd13e3b6c3de216d3a();
		}

		private void OnChanged3(object sender, EventArgs e)
		{
			this.c4f2aa02357b8ec9f99be87a10f26e366();
		}

		private void OnChanged4(object sender, EventArgs e)
		{
			this.cb4577793370394a6f4252eefef45c6a6();
		}

		private void OnChanged5(object sender, EventArgs e)
		{
			this.c53ec122e484aa0d7fff211bff25cb19a();
		}

		private void OnChanged6(object sender, EventArgs e)
		{
			this.c50176cf2c4fb3aed15cd943e4e20fe44();
		}

		private void NumericBox_Enter(object sender, EventArgs e)
		{
			// When focus arrives with FromNext set, all the text is selected so the next typed key
			// replaces it. The flag is then cleared, so only this one entry gets the select-all.
			if (Class_Util.FromNext)
			{
				this.cf6fbc61bb0ad5285d5e4262660617fd8.SelectionStart = 0;
				this.cf6fbc61bb0ad5285d5e4262660617fd8.SelectionLength = Strings.Len(this.cf6fbc61bb0ad5285d5e4262660617fd8.Text);
				Class_Util.FromNext = false;
			}
			// Saves the text on entry so that KeyPress can restore it before validating a key.
			Class_Util.sTemp = this.cf6fbc61bb0ad5285d5e4262660617fd8.Text;
		}

		private void NumericBox_KeyDown(object sender, KeyEventArgs e)
		{
			int keyCode = (int)e.KeyCode;
			try
			{
				// Key code 37 is Keys.Left. After a move that set FromNextSel, the first Left
				// press puts the caret at the start and clears the flag.
				if (Class_Util.FromNextSel && keyCode == 37)
				{
					this.cf6fbc61bb0ad5285d5e4262660617fd8.SelectionStart = 0;
					Class_Util.FromNextSel = false;
				}
				Class_Util.sTemp = this.cf6fbc61bb0ad5285d5e4262660617fd8.Text;
			}
			finally
			{
				// Runs even if the body throws. It marks the key handled only when the code is 0
				// (Keys.None).
				e.Handled = keyCode == 0;
			}
		}

		private void NumericBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			int keyAscii = Strings.Asc(e.KeyChar);
			// 8 is the backspace code. When the whole text is selected or the caret is at the
			// start, backspace moves focus back through GotoPrev and is turned into 0 so that
			// nothing is deleted.
			if (keyAscii == 8 && (this.cf6fbc61bb0ad5285d5e4262660617fd8.SelectionLength == Strings.Len(this.cf6fbc61bb0ad5285d5e4262660617fd8.Text) || this.cf6fbc61bb0ad5285d5e4262660617fd8.SelectionStart == 0))
			{
				Class_Util.GotoPrev(this.cf6fbc61bb0ad5285d5e4262660617fd8);
				keyAscii = 0;
			}
			// Puts back the snapshot taken in Enter or KeyDown, so NumericCheck sees the text as
			// it was before this key.
			this.cf6fbc61bb0ad5285d5e4262660617fd8.Text = Class_Util.sTemp;
			// NumericCheck takes both the box and the code by ref and returns the code to use; 0
			// means the key is rejected.
			keyAscii = Class_Util.NumericCheck(ref this.cf6fbc61bb0ad5285d5e4262660617fd8, ref keyAscii);
			if (keyAscii == 0)
			{
				e.Handled = true;
			}
			// A rejected key becomes '\0' (Convert.ToChar(0)) and is also marked handled.
			e.KeyChar = Convert.ToChar(keyAscii);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes this field only during an explicit dispose and only if it was created. The
			// base Form dispose then runs in every case.
			if (disposing && this.c57b87a8910e9bd540bec5944ae31e2da != null)
			{
				this.c57b87a8910e9bd540bec5944ae31e2da.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

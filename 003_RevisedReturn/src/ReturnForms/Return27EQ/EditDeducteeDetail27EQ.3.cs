/*
 * Decides whether the values in this form's edit controls differ from the cells of the row focused
 * in the list, and adjusts other controls as the user types, enters or leaves particular fields.
 * CheckChangeEvent reads many cells of the focused row and compares each one with the control it
 * maps to, so the same control-to-column pairing ties it to the key and focus handlers. Those
 * handlers share state through the controls themselves. cmbCertNo_Enter writes a marker text into
 * one combo box, txtPANNo_KeyUp skips its work while that text is there, and cmbCertNo_Leave
 * clears that combo box along with the fields txtPANNo_KeyUp changes. Dispose releases one held
 * field before the base form's cleanup.
 */
using FormResizer;
using System;
using System.Windows.Forms;
using RevisedReturn;
using WebControl;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    public partial class EditDeducteeDetail27EQ : Form
    {
        /// <summary>
        /// Returns true when any edited field differs from the matching sub-item of the focused
        /// list row. The column indexes used here (1 to 21 and 31) must stay in step with how the
        /// list rows are filled. FocusedItem must be set before this runs, or every sub-item read
        /// throws.
        /// </summary>
        private bool CheckChangeEvent()
        {
            // The flag only ever moves from false to true after this point, so the assignment in
            // the empty-combo branch below only restates the starting value.
            bool flag = false;
            // When this combo box is empty, the user gets a message and focus moves to it, but the
            // method keeps going. The other fields can still make it return true, so the caller
            // gets no separate signal that the combo box was empty.
            if (this.ccc2071e6de4ab0e6d22306b324e5d570.Text != "")
            {
                // SelectedValue is turned into a string with ToString, so a null SelectedValue
                // throws here rather than counting as a change.
                if (this.ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString() != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[31].Text)
                {
                    flag = true;
                }
            }
            else
            {
                MessageBox.Show(Strings.Get(103179));
                this.ccc2071e6de4ab0e6d22306b324e5d570.Focus();
                flag = false;
            }
            // From here the checks are nested, so each one runs only when every earlier one
            // matched. The chain walks sub-items 1 to 21 in order and stops at the first
            // difference. A null SelectedValue on this combo box throws for the same reason as
            // above.
            if (this.cd6f88e7eaa29a959d47573ab69c30af0.SelectedValue.ToString() != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[1].Text)
            {
                flag = true;
            }
            else
            {
                if (this.c31f7320457f52edf88d7fb7f46c6f08a.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[2].Text)
                {
                    flag = true;
                }
                else
                {
                    if (this.ca247cd183e4b8265e31e360361c3f68a.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[3].Text)
                    {
                        flag = true;
                    }
                    else
                    {
                        if (this.c8eefcac39136469d1179a230c5bef70f.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[4].Text)
                        {
                            flag = true;
                        }
                        else
                        {
                            if (this.cd0a8d2c3d518093faecf5703938b0053.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[5].Text)
                            {
                                flag = true;
                            }
                            else
                            {
                                if (this.c2d12cd306631ccea45917547a15c5aa0.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[6].Text)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    // Sub-item 7 is read as the list's dd/MM/yyyy date. The picker
                                    // value includes its time part, so a picker carrying a time of
                                    // day can differ from a date-only cell.
                                    if (this.c4a3e61988a545006242ebb7ab7b15232.Value != Class_Util.ConvertDate(this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[7].Text))
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        // An empty cell 8 paired with control text equal to
                                        // Strings.Get(189) counts as a match, and so does an exact
                                        // match of the two. For example, an empty cell and the
                                        // Strings.Get(189) text let the chain go on to sub-item 9,
                                        // while an empty cell and any other text sets the flag.
                                        if (this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[8].Text != this.cf6fd304ad97862a74d9c28b2eac290e3.Text && !(this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[8].Text == "" && this.cf6fd304ad97862a74d9c28b2eac290e3.Text == Strings.Get(189)))
                                        {
                                            flag = true;
                                        }
                                        else
                                        {
                                            if (this.c1ed6efa895b8f756e4a644456e7d303e.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[9].Text)
                                            {
                                                flag = true;
                                            }
                                            else
                                            {
                                                // Sub-item 10 follows the same rule as sub-item 8:
                                                // an empty cell matches the Strings.Get(189) text.
                                                if (this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[10].Text != this.cfddbcf3bdac0a9cb5076700df59a08d4.Text && !(this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[10].Text == "" && this.cfddbcf3bdac0a9cb5076700df59a08d4.Text == Strings.Get(189)))
                                                {
                                                    flag = true;
                                                }
                                                else
                                                {
                                                    if (this.c0f149eb956b97bde899004719095467a.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[11].Text)
                                                    {
                                                        flag = true;
                                                    }
                                                    else
                                                    {
                                                        if (this.c04380b48a82819b4b36a00847ac40937.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[12].Text)
                                                        {
                                                            flag = true;
                                                        }
                                                        else
                                                        {
                                                            if (this.c531affe0f2d168c4bb1956b4e1330955.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[13].Text)
                                                            {
                                                                flag = true;
                                                            }
                                                            else
                                                            {
                                                                if (this.caf98f5e95ad8a2725cba165c1cfe4e16.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[14].Text)
                                                                {
                                                                    flag = true;
                                                                }
                                                                else
                                                                {
                                                                    // Sub-item 15 is compared as a date in the same way
                                                                    // as sub-item 7, so a time of day kept in this
                                                                    // picker makes it differ from a date-only cell.
                                                                    if (this.c48296d2e650840a51f42391682fd9f7b.Value != Class_Util.ConvertDate(this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[15].Text))
                                                                    {
                                                                        flag = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.cd054133733f4794a93e05aa924dda073.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[16].Text)
                                                                        {
                                                                            flag = true;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.c9efac6757b95b8e1c2ba1e2fd0fc9792.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[17].Text)
                                                                            {
                                                                                flag = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.cc52d4766c22505565b67fa95e40a8021.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[18].Text)
                                                                                {
                                                                                    flag = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (this.cfd6e0832834f48159770f6b8e5b9dc65.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[19].Text)
                                                                                    {
                                                                                        flag = true;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Only the cell text is trimmed, so trailing spaces
                                                                                        // stored in sub-item 20 do not count as a change.
                                                                                        // Spaces in the selected value would still count.
                                                                                        if (this.c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString() != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[20].Text.Trim())
                                                                                        {
                                                                                            flag = true;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (this.c439f4ab534f10c7b6b178c8acee6390f.Text != this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[21].Text)
                                                                                            {
                                                                                                flag = true;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // These two checks on sub-items 8 and 10 run whatever the chain found, including when
            // it stopped before reaching them. After the chain, an empty cell counts as unchanged
            // only when the control shows the Strings.Get(189) text. Any other control text marks
            // a change.
            if (this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[8].Text == "")
            {
                if (this.cf6fd304ad97862a74d9c28b2eac290e3.Text != Strings.Get(189))
                {
                    flag = true;
                }
            }
            else if (this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[8].Text != this.cf6fd304ad97862a74d9c28b2eac290e3.Text)
            {
                flag = true;
            }
            if (this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[10].Text == "")
            {
                if (this.cfddbcf3bdac0a9cb5076700df59a08d4.Text != Strings.Get(189))
                {
                    flag = true;
                }
            }
            else if (this.c9acab299b7781b27bb22965990297cdd.FocusedItem.SubItems[10].Text != this.cfddbcf3bdac0a9cb5076700df59a08d4.Text)
            {
                flag = true;
            }
            // Returns true when any check set the flag. The empty-combo message above does not
            // force false.
            return flag;
        }

        private void txtAmtPayRecvdToDedtee_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode.ToString gives the name of the Keys member, so this compares that name with
            // Strings.Get(103474). On a match the form closes straight away, without calling
            // CheckChangeEvent.
            if (e.KeyCode.ToString() == Strings.Get(103474))
            {
                base.Close();
            }
        }

        private void txtRefAmt_Enter(object sender, EventArgs e)
        {
            // When the field compared with sub-item 6 holds the Strings.Get(35604) text, entering
            // this field copies that same text into the field compared with sub-item 11. Whatever
            // that field held before is overwritten.
            if (this.c2d12cd306631ccea45917547a15c5aa0.Text == Strings.Get(35604))
            {
                this.c0f149eb956b97bde899004719095467a.Text = Strings.Get(35604);
            }
        }

        private void txtPANNo_KeyUp(object sender, EventArgs e)
        {
            // Any exception thrown in this handler is passed to Class_Util.CreateLog with two
            // Strings.Get arguments and then swallowed. Controls the handler had already set
            // before the throw keep their new values.
            try
            {
                // Nothing happens while the combo box still shows the Strings.Get(105802) text,
                // which is the text cmbCertNo_Enter puts there.
                if (this.c8eefcac39136469d1179a230c5bef70f.Text.ToString() != Strings.Get(105802))
                {
                    // The trimmed, upper-cased text of the field compared with sub-item 2 is
                    // tested against three fixed strings before its fourth character is looked at.
                    if (this.c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == Strings.Get(63948) || this.c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == Strings.Get(63969) || this.c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper() == Strings.Get(63990))
                    {
                        // An amount below 20.0 is replaced by the Strings.Get(108211) text. For
                        // example, 5 is replaced, while 20 or more is kept.
                        if (Class_Util.ConvertDouble(this.c1ed6efa895b8f756e4a644456e7d303e.Text) < 20.0)
                        {
                            this.c1ed6efa895b8f756e4a644456e7d303e.Text = Strings.Get(108211);
                        }
                        // In this branch the combo box compared with sub-item 20 is locked to the
                        // Strings.Get(51209) value. The combo box compared with sub-item 1 is left
                        // open for the user.
                        this.c88032851b5c01ee25e35ed04346c77e8.SelectedValue = Strings.Get(51209);
                        this.c88032851b5c01ee25e35ed04346c77e8.Enabled = false;
                        this.cd6f88e7eaa29a959d47573ab69c30af0.Enabled = true;
                    }
                    else if (this.c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper().Substring(3, 1).ToString() == Strings.Get(51209))
                    {
                        // A fourth character equal to Strings.Get(51209) fixes the sub-item 1
                        // combo box at index 1 and locks it.
                        this.cd6f88e7eaa29a959d47573ab69c30af0.SelectedIndex = 1;
                        this.cd6f88e7eaa29a959d47573ab69c30af0.Enabled = false;
                        // The sub-item 20 combo box is cleared and reopened only when an earlier
                        // keystroke locked it. A value the user chose while it was enabled is
                        // kept.
                        if (!this.c88032851b5c01ee25e35ed04346c77e8.Enabled)
                        {
                            this.c88032851b5c01ee25e35ed04346c77e8.SelectedValue = "";
                            this.c88032851b5c01ee25e35ed04346c77e8.Enabled = true;
                        }
                    }
                    else if (this.c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper().Substring(3, 1).ToString() != Strings.Get(51209))
                    {
                        // Any other fourth character fixes the sub-item 1 combo box at index 2
                        // instead, with the same reopening rule for the sub-item 20 combo box.
                        this.cd6f88e7eaa29a959d47573ab69c30af0.SelectedIndex = 2;
                        this.cd6f88e7eaa29a959d47573ab69c30af0.Enabled = false;
                        if (!this.c88032851b5c01ee25e35ed04346c77e8.Enabled)
                        {
                            this.c88032851b5c01ee25e35ed04346c77e8.SelectedValue = "";
                            this.c88032851b5c01ee25e35ed04346c77e8.Enabled = true;
                        }
                    }
                    else
                    {
                        this.c88032851b5c01ee25e35ed04346c77e8.SelectedValue = "";
                        this.c88032851b5c01ee25e35ed04346c77e8.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, Strings.Get(108694), Strings.Get(108831));
            }
        }

        private void cmbCertNo_Enter(object sender, EventArgs e)
        {
            // Entering shows the combo box and writes the Strings.Get(105802) text into it, and
            // txtPANNo_KeyUp reads that text as its cue to do nothing. The text is set before the
            // style becomes DropDownList.
            this.c8eefcac39136469d1179a230c5bef70f.Visible = true;
            this.c8eefcac39136469d1179a230c5bef70f.Text = Strings.Get(105802);
            this.c8eefcac39136469d1179a230c5bef70f.DropDownStyle = ComboBoxStyle.DropDownList;
            // SelectedItem is given the value 0 here, not SelectedIndex, so the selection depends
            // on whether the list holds an item equal to 0.
            this.c8eefcac39136469d1179a230c5bef70f.SelectedItem = 0;
        }

        private void cmbCertNo_Leave(object sender, EventArgs e)
        {
            // Leaving undoes the entry state. The combo box goes back to Simple style and empty
            // text, so txtPANNo_KeyUp stops skipping its work.
            this.c8eefcac39136469d1179a230c5bef70f.DropDownStyle = ComboBoxStyle.Simple;
            this.c8eefcac39136469d1179a230c5bef70f.Text = "";
            // The field that txtPANNo_KeyUp inspects is emptied and made editable again, since
            // other paths may have disabled it or made it read-only.
            this.c31f7320457f52edf88d7fb7f46c6f08a.Text = "";
            this.c31f7320457f52edf88d7fb7f46c6f08a.Enabled = true;
            this.c31f7320457f52edf88d7fb7f46c6f08a.ReadOnly = false;
            // The amount field that txtPANNo_KeyUp may raise to the Strings.Get(108211) text is
            // cleared as well, along with the field compared with sub-item 3.
            this.c1ed6efa895b8f756e4a644456e7d303e.Text = "";
            this.ca247cd183e4b8265e31e360361c3f68a.Text = "";
            // Both combo boxes return to index 0, including the sub-item 1 combo box that
            // txtPANNo_KeyUp may have fixed at index 1 or 2. Setting SelectedIndex raises
            // SelectedIndexChanged if the index actually changes.
            this.cd6f88e7eaa29a959d47573ab69c30af0.SelectedIndex = 0;
            this.ccc2071e6de4ab0e6d22306b324e5d570.SelectedIndex = 0;
        }

        private void label63_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The held field is disposed only on an explicit Dispose call, when disposing is true,
            // and only if it was ever assigned.
            if (disposing && this.c57b87a8910e9bd540bec5944ae31e2da != null)
            {
                this.c57b87a8910e9bd540bec5944ae31e2da.Dispose();
            }
            // The base form's Dispose runs in every case, including when disposing is false, so
            // the form's own cleanup never depends on the field above.
            base.Dispose(disposing);
        }
    }
}

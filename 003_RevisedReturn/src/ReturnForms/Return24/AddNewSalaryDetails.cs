/*
 * Keeps two groups of input boxes in step with the choices above them, setting whether each box is
 * enabled and whether it is drawn white (open) or gainsboro grey (locked). For the first group,
 * PrimaryOptionChanged reacts to a top-level choice: it either locks everything and resets the
 * selector c52e788035be1f8f7eca55734cafaab09, or it reopens the selector and delegates to
 * UpdatePrimaryAmountFields. UpdatePrimaryAmountFields then opens the group's eight boxes in
 * pairs, according to the selector's value. SecondaryOptionChanged applies the same lock-or-reopen
 * pattern to a second group and its selector, and hands off to c143b0e917a56000a6a05180ba8b2c0bb
 * when reopening. The methods share no state beyond the controls' own Enabled, BackColor and Text
 * properties.
 */
namespace RevisedReturn.ReturnForms.Return24
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using WebControl;

    public partial class AddNewSalaryDetails : Form
    {
        /// <summary>
        /// Sets the first group's eight boxes as a ladder driven by the selector. One looked-up
        /// value locks all eight, and four others open the first two, four, six or all eight boxes,
        /// in the order they are listed in each branch. Every matching branch writes the Enabled
        /// and BackColor of every box, so the outcome does not depend on what was shown before.
        /// Nothing changes unless the primary text matches the value for key 0x624f. A selector
        /// value that matches none of the five branches also leaves every box as it was.
        /// </summary>
        private void UpdatePrimaryAmountFields(object sender, EventArgs e)
        {
            // This guard uses key 0x624f, not the key 0xbd that PrimaryOptionChanged tests in its
            // locking branch. So the call from that method's else branch changes nothing when the
            // primary text equals neither value.
            if (c9d4e768434910e4d3981f128ef691c9a.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x624f))
            {
                // This branch compares the selector's Text, while the branches below compare
                // SelectedValue. The value for key 0x1eda5 is the same one PrimaryOptionChanged
                // writes into the selector when it locks the group, so both paths lock every box.
                if (c52e788035be1f8f7eca55734cafaab09.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x1eda5))
                {
                    // Grey plus disabled is the locked look used throughout; white plus enabled
                    // marks a box open for input.
                    c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.Gainsboro;
                    c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.Gainsboro;
                    c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.Gainsboro;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.Gainsboro;
                    cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
                    c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
                    ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
                    cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
                    c2afaf20cf5f2be640aab28ace93f8cae.Enabled = false;
                    c1f57dc2e042480c887c7595b27bd90ba.Enabled = false;
                    c5c8f8250c1baeec87e35a16eba7fb552.Enabled = false;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = false;
                    cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
                    c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
                    ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
                    cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
                }
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xa1c1)))
                {
                    // Object.Equals is used because SelectedValue is typed object; for a boxed
                    // string it compares by value. This tier opens only the first pair. For
                    // example, a selection matching key 0xa1c1 leaves 2 of the 8 boxes white and 6
                    // grey.
                    c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
                    c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
                    c5c8f8250c1baeec87e35a16eba7fb552.Enabled = false;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = false;
                    cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
                    c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
                    ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
                    cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
                    c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
                    c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
                    c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.Gainsboro;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.Gainsboro;
                    cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
                    c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
                    ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
                    cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
                }
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x92e1)))
                {
                    // Second tier: the first two pairs, 4 of 8 boxes, are opened and the last four
                    // are locked.
                    c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
                    c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
                    c5c8f8250c1baeec87e35a16eba7fb552.Enabled = true;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = true;
                    cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
                    c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
                    ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
                    cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
                    c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
                    c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
                    c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.White;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.White;
                    cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
                    c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
                    ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
                    cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
                }
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xc510)))
                {
                    // Third tier: 6 of 8 boxes are open, and only the final pair stays locked.
                    c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
                    c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
                    c5c8f8250c1baeec87e35a16eba7fb552.Enabled = true;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = true;
                    cb2cded509f0e5641ab109d3976b7d046.Enabled = true;
                    c7da823f5b5be1a730b6737d5414d211f.Enabled = true;
                    ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
                    cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
                    c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
                    c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
                    c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.White;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.White;
                    cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.White;
                    c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.White;
                    ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
                    cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
                }
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xcb5c)))
                {
                    // Top tier: all eight boxes are enabled and white.
                    c2afaf20cf5f2be640aab28ace93f8cae.Enabled = true;
                    c1f57dc2e042480c887c7595b27bd90ba.Enabled = true;
                    c5c8f8250c1baeec87e35a16eba7fb552.Enabled = true;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = true;
                    cb2cded509f0e5641ab109d3976b7d046.Enabled = true;
                    c7da823f5b5be1a730b6737d5414d211f.Enabled = true;
                    ca836fa7b8692349e01ec0b375dcfecbe.Enabled = true;
                    cefc1768ecd48458e932677d1c4a883d4.Enabled = true;
                    c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.White;
                    c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.White;
                    c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.White;
                    ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.White;
                    cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.White;
                    c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.White;
                    ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.White;
                    cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Handles the first group's top-level choice. When its text equals the value for key 0xbd,
        /// the whole group is locked, selector included. Otherwise the selector is reopened and the
        /// boxes are recomputed from its current value, so switching back restores whatever tier
        /// the selector then names.
        /// </summary>
        private void PrimaryOptionChanged(object sender, EventArgs e)
        {
            if (c9d4e768434910e4d3981f128ef691c9a.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xbd))
            {
                c2afaf20cf5f2be640aab28ace93f8cae.BackColor = Color.Gainsboro;
                c1f57dc2e042480c887c7595b27bd90ba.BackColor = Color.Gainsboro;
                c5c8f8250c1baeec87e35a16eba7fb552.BackColor = Color.Gainsboro;
                ce670b4b65f3f0e9f41c4cb467c90a5d3.BackColor = Color.Gainsboro;
                cb2cded509f0e5641ab109d3976b7d046.BackColor = Color.Gainsboro;
                c7da823f5b5be1a730b6737d5414d211f.BackColor = Color.Gainsboro;
                ca836fa7b8692349e01ec0b375dcfecbe.BackColor = Color.Gainsboro;
                cefc1768ecd48458e932677d1c4a883d4.BackColor = Color.Gainsboro;
                // The selector is greyed and disabled too, so no tier can be picked while the
                // group is locked.
                c52e788035be1f8f7eca55734cafaab09.BackColor = Color.Gainsboro;
                c2afaf20cf5f2be640aab28ace93f8cae.Enabled = false;
                c1f57dc2e042480c887c7595b27bd90ba.Enabled = false;
                c5c8f8250c1baeec87e35a16eba7fb552.Enabled = false;
                ce670b4b65f3f0e9f41c4cb467c90a5d3.Enabled = false;
                cb2cded509f0e5641ab109d3976b7d046.Enabled = false;
                c7da823f5b5be1a730b6737d5414d211f.Enabled = false;
                ca836fa7b8692349e01ec0b375dcfecbe.Enabled = false;
                cefc1768ecd48458e932677d1c4a883d4.Enabled = false;
                c52e788035be1f8f7eca55734cafaab09.Enabled = false;
                // Writes the key 0x1eda5 value into the selector's Text after everything is
                // disabled. This is the same value UpdatePrimaryAmountFields treats as lock-all,
                // so a later reopen that reaches that method keeps every box locked until another
                // tier is chosen.
                c52e788035be1f8f7eca55734cafaab09.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x1eda5);
            }
            else
            {
                // UpdatePrimaryAmountFields never touches the selector's own Enabled or BackColor,
                // so the selector has to be reopened here before that call.
                c52e788035be1f8f7eca55734cafaab09.Enabled = true;
                c52e788035be1f8f7eca55734cafaab09.BackColor = Color.White;
                // Passes the same sender and e through. UpdatePrimaryAmountFields ignores both and
                // reads only control state.
                UpdatePrimaryAmountFields(sender, e);
            }
        }

        /// <summary>
        /// Mirrors PrimaryOptionChanged for a second group. The choice
        /// c6d9d9d34b2f432587c64a506dc3bb773 governs eight boxes plus the selector
        /// cd2646bf1b8d612ee578bb97d76727fb9, and key 0xbd again selects the locking branch.
        /// </summary>
        private void SecondaryOptionChanged(object sender, EventArgs e)
        {
            if (c6d9d9d34b2f432587c64a506dc3bb773.Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0xbd))
            {
                c8ee7e831bcf6af564e462d680649316b.BackColor = Color.Gainsboro;
                cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = Color.Gainsboro;
                c2c10389d1e214761f2eb55915996381c.BackColor = Color.Gainsboro;
                c77161cc8ff86243e045afa02a6853c67.BackColor = Color.Gainsboro;
                ca6e1b97fa76d3992198648155996a395.BackColor = Color.Gainsboro;
                c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = Color.Gainsboro;
                ce10d0c901a3449f3a48d2ac11b29241a.BackColor = Color.Gainsboro;
                c952690942904787b2e1ab566ec67cc6d.BackColor = Color.Gainsboro;
                // Here the selector is greyed and disabled in the same run as the boxes rather
                // than after them, which has the same effect as in the first group.
                cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.Gainsboro;
                c8ee7e831bcf6af564e462d680649316b.Enabled = false;
                cb0d7eefc96bde0ea861aec2c58fa3d8d.Enabled = false;
                c2c10389d1e214761f2eb55915996381c.Enabled = false;
                c77161cc8ff86243e045afa02a6853c67.Enabled = false;
                ca6e1b97fa76d3992198648155996a395.Enabled = false;
                c24f6a9c64be4ad4b06c694708acf6d8e.Enabled = false;
                ce10d0c901a3449f3a48d2ac11b29241a.Enabled = false;
                c952690942904787b2e1ab566ec67cc6d.Enabled = false;
                cd2646bf1b8d612ee578bb97d76727fb9.Enabled = false;
                // Written last, after the selector is disabled, using the same key 0x1eda5 value
                // as the first group's reset.
                cd2646bf1b8d612ee578bb97d76727fb9.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(0x1eda5);
            }
            else
            {
                // Reopens the selector and then calls c143b0e917a56000a6a05180ba8b2c0bb with the
                // unchanged sender and e. This is the same order the first group follows before
                // UpdatePrimaryAmountFields.
                cd2646bf1b8d612ee578bb97d76727fb9.Enabled = true;
                cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.White;
                c143b0e917a56000a6a05180ba8b2c0bb(sender, e);
            }
        }
    }
}

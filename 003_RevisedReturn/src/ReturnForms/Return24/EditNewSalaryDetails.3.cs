/*
 * Switches input controls on this salary-details edit form between usable and locked, based on the
 * current values of a few selector controls. Locked controls are disabled and painted Gainsboro;
 * usable ones are enabled and painted white. One handler opens eight controls in cumulative tiers
 * chosen by a category value, but only while another control reads "No". A handler and a
 * parameterless method lock nine controls and write "Not Applicable" into the last one when a
 * control reads "Yes", and otherwise reopen only that last control. No fields are kept here: every
 * decision is read fresh from the controls' Text or SelectedValue.
 */
using System;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.Events;
using WebControl;
using RevisedReturn.BaseFile;
using System.Drawing;
using RevisedReturn.ReturnForms.Return24.WebForm;
using csExWB;
using RevisedReturn.webdownload;
namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditNewSalaryDetails : Form
    {
        /// <summary>
        /// When c9d4e768434910e4d3981f128ef691c9a reads anything other than "No", this handler
        /// returns without touching the eight controls, so they keep whatever state they had. In
        /// the "No" case the category sets a cumulative tier: "Not Applicable" locks all eight, "a"
        /// opens the first two, "b" four, "c" six and "d" all eight. Any other value changes
        /// nothing. For example, "b" leaves c2afaf20…, c1f57dc2…, c5c8f825… and ce670b4b… enabled
        /// and white, and greys out the other four.
        /// </summary>
        private void OnCategoryChanged(Object sender, EventArgs e)
        {
            // Uses C# string equality, which is ordinal and case-sensitive, so "no" or "No " does
            // not count as "No".
            if (c9d4e768434910e4d3981f128ef691c9a.Text == "No")
            {
                // The "Not Applicable" case is tested against Text, while the letter cases are
                // tested against SelectedValue through object.Equals. That comparison is true only
                // when SelectedValue is a string equal to the letter; a char 'a' would not match
                // "a".
                if (c52e788035be1f8f7eca55734cafaab09.Text == "Not Applicable")
                {
                    // Each branch sets both BackColor and Enabled on all eight controls, so the
                    // outcome never depends on the previous selection. Going from "d" back to "a"
                    // re-greys the six upper controls.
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
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, "a"))
                {
                    // Tier "a" opens only the first pair. Each later tier adds the next pair in
                    // the same fixed order, so a control's position in this list decides the
                    // lowest tier that unlocks it.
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
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, "b"))
                {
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
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, "c"))
                {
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
                else if (Equals(c52e788035be1f8f7eca55734cafaab09.SelectedValue, "d"))
                {
                    // "d" is the only tier that opens all eight. In every branch a control made
                    // enabled is also painted white, and a disabled one grey, so colour always
                    // matches state after this handler runs.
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
        /// The other eight controls are disabled in the "Yes" branch but never re-enabled in the
        /// else branch. After switching away from "Yes" they stay locked until other code changes
        /// them.
        /// </summary>
        private void OnDetailsOptionChanged(Object sender, EventArgs e)
        {
            // Same case-sensitive string test as the category handler. A value other than exactly
            // "Yes" falls into the else branch.
            if (c6d9d9d34b2f432587c64a506dc3bb773.Text == "Yes")
            {
                // The ninth control, cd2646bf1b8d612ee578bb97d76727fb9, is included in this group
                // and is the only one that the else branch reopens.
                c8ee7e831bcf6af564e462d680649316b.BackColor = Color.Gainsboro;
                cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = Color.Gainsboro;
                c2c10389d1e214761f2eb55915996381c.BackColor = Color.Gainsboro;
                c77161cc8ff86243e045afa02a6853c67.BackColor = Color.Gainsboro;
                ca6e1b97fa76d3992198648155996a395.BackColor = Color.Gainsboro;
                c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = Color.Gainsboro;
                ce10d0c901a3449f3a48d2ac11b29241a.BackColor = Color.Gainsboro;
                c952690942904787b2e1ab566ec67cc6d.BackColor = Color.Gainsboro;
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

                // The text is written after the control has been disabled. The forced "Not
                // Applicable" value therefore shows in a greyed control the user cannot edit.
                cd2646bf1b8d612ee578bb97d76727fb9.Text = "Not Applicable";
            }
            else
            {
                // This control is enabled and painted white before
                // c143b0e917a56000a6a05180ba8b2c0bb runs, so that call already sees it editable.
                cd2646bf1b8d612ee578bb97d76727fb9.Enabled = true;
                cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.White;
                // Passes on this event's own sender and arguments, not ones raised by
                // cd2646bf1b8d612ee578bb97d76727fb9.
                c143b0e917a56000a6a05180ba8b2c0bb(sender, e);
            }
        }
        /// <summary>
        /// Repeats the Yes/else logic of OnDetailsOptionChanged without the forwarded call, so it
        /// needs no sender or event arguments and can be called outside an event. When the list of
        /// nine controls changes, both copies must be changed together.
        /// </summary>
        private void ApplyDetailsOption()
        {
            // Reads the same selector as the handler, so calling this method after the selector
            // has been set gives the same locked state as the event would.
            if (c6d9d9d34b2f432587c64a506dc3bb773.Text == "Yes")
            {
                c8ee7e831bcf6af564e462d680649316b.BackColor = Color.Gainsboro;
                cb0d7eefc96bde0ea861aec2c58fa3d8d.BackColor = Color.Gainsboro;
                c2c10389d1e214761f2eb55915996381c.BackColor = Color.Gainsboro;
                c77161cc8ff86243e045afa02a6853c67.BackColor = Color.Gainsboro;
                ca6e1b97fa76d3992198648155996a395.BackColor = Color.Gainsboro;
                c24f6a9c64be4ad4b06c694708acf6d8e.BackColor = Color.Gainsboro;
                ce10d0c901a3449f3a48d2ac11b29241a.BackColor = Color.Gainsboro;
                c952690942904787b2e1ab566ec67cc6d.BackColor = Color.Gainsboro;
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

                // As in the handler, this overwrites whatever the control held before. The earlier
                // value is not kept anywhere here.
                cd2646bf1b8d612ee578bb97d76727fb9.Text = "Not Applicable";

            }
            else
            {
                // The "Not Applicable" text written by the "Yes" branch is not cleared here.
                // Leaving "Yes" keeps that text until the user or other code replaces it.
                cd2646bf1b8d612ee578bb97d76727fb9.Enabled = true;
                cd2646bf1b8d612ee578bb97d76727fb9.BackColor = Color.White;
            }
        }
    }
}

/*
 * A fixed-size, topmost "Please wait..." box centred on the screen, with no control box and no
 * taskbar entry. OnShown calls Refresh so that the label is drawn at once, even if the caller
 * keeps the UI thread busy afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    /// <summary>A small borderless notice shown while an export runs; callers Show and Close it.</summary>
    public class Frm_Wait : Form
    {
        public Frm_Wait()
        {
            Label label = new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(240, 70);
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            Refresh();
        }
    }
}

// Stand-in for the maker's WebControlCS library (not served): RegionControl.WebGradientPanel, a panel
// painted with a gradient from Gradient.Start to Gradient.End along GradientMode, and WebCaptionForm, a
// framed region of a form (it is found among a form's child controls) with a gradient caption bar
// (CaptionPanel) that holds the caption text (controlwebcaption).
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WebControlCS.RegionControl
{
    public class GradientColors
    {
        private readonly Control owner;
        private Color start, end;

        public GradientColors(Control owner) { this.owner = owner; }

        public Color Start { get { return start; } set { start = value; owner.Invalidate(); } }
        public Color End { get { return end; } set { end = value; owner.Invalidate(); } }
    }

    public class WebGradientPanel : Panel
    {
        private LinearGradientMode mode;

        public WebGradientPanel()
        {
            Gradient = new GradientColors(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public GradientColors Gradient { get; private set; }

        public LinearGradientMode GradientMode { get { return mode; } set { mode = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, Gradient.Start, Gradient.End, mode))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }

    public class WebCaptionForm : Panel
    {
        public WebCaptionForm()
        {
            controlwebcaption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
            CaptionPanel = new WebGradientPanel { Dock = DockStyle.Top, Height = 24 };
            CaptionPanel.Controls.Add(controlwebcaption);
            Controls.Add(CaptionPanel);
        }

        public WebGradientPanel CaptionPanel { get; private set; }

        public Label controlwebcaption { get; private set; }
    }
}

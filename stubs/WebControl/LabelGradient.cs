// Stand-in for the maker's WebControl library (not served): LabelGradient, a label that paints its text
// with a colour blend (ForeColorBlend, an ItemsBlend) along FillTypeLinear, with optional shadow, glow
// and border; ItemsBlend holds the blend's colours and their positions (0..1).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WebControl
{
    public class ItemsBlend
    {
        public Color[] iColor { get; set; }
        public float[] iPoint { get; set; }
    }

    public class LabelGradient : Label
    {
        public enum eFillType { Linear = 1, FillTypeLinear = Linear, GradientLinear = Linear }

        public eFillType FillType { get; set; } = eFillType.Linear;
        public LinearGradientMode FillTypeLinear { get; set; }
        public ItemsBlend ForeColorBlend { get; set; }
        public bool ShadowState { get; set; }
        public Color ShadowColor { get; set; }
        public Point ShadowOffset { get; set; }
        public bool GlowState { get; set; }
        public Color GlowColor { get; set; }
        public int Glow { get; set; }
        public bool FeatherState { get; set; }
        public int Feather { get; set; } = 255;
        public bool Border { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; } = 1;
        public bool AutoFit { get; set; }
        public bool MouseOver { get; set; }
        public Color MouseOverColor { get; set; }
        public bool Pulse { get; set; }
        public int PulseSpeed { get; set; }
        public new bool ImageAlign { get; set; }
        public new bool ImageIndex { get; set; }
        public new bool ImageKey { get; set; }
        public new bool ImageList { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ItemsBlend blend = ForeColorBlend;
            Rectangle rect = ClientRectangle;
            if (FillType != eFillType.Linear || blend == null || blend.iColor == null || blend.iColor.Length < 2 || rect.Width == 0 || rect.Height == 0)
            {
                base.OnPaint(e);
                return;
            }
            Graphics g = e.Graphics;
            using (StringFormat format = new StringFormat())
            {
                int align = (int)TextAlign;
                format.Alignment = (align & 0x444) != 0 ? StringAlignment.Far : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near;
                format.LineAlignment = align >= 0x100 ? StringAlignment.Far : align >= 0x10 ? StringAlignment.Center : StringAlignment.Near;
                if (ShadowState)
                    using (Brush shadow = new SolidBrush(ShadowColor))
                        g.DrawString(Text, Font, shadow, new RectangleF(rect.X + ShadowOffset.X, rect.Y + ShadowOffset.Y, rect.Width, rect.Height), format);
                if (GlowState)
                {
                    int r = Math.Max(1, Glow / 4);
                    using (Brush glow = new SolidBrush(Color.FromArgb(FeatherState ? Math.Max(0, Math.Min(255, Feather)) : 255, GlowColor)))
                        for (int dx = -r; dx <= r; dx += r)
                            for (int dy = -r; dy <= r; dy += r)
                                if (dx != 0 || dy != 0)
                                    g.DrawString(Text, Font, glow, new RectangleF(rect.X + dx, rect.Y + dy, rect.Width, rect.Height), format);
                }
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, blend.iColor[0], blend.iColor[blend.iColor.Length - 1], FillTypeLinear))
                {
                    if (blend.iPoint != null && blend.iPoint.Length == blend.iColor.Length)
                        brush.InterpolationColors = new ColorBlend { Colors = blend.iColor, Positions = blend.iPoint };
                    g.DrawString(Text, Font, brush, rect, format);
                }
            }
            if (Border)
                using (Pen pen = new Pen(BorderColor, BorderWidth))
                    g.DrawRectangle(pen, 0, 0, rect.Width - 1, rect.Height - 1);
        }
    }
}

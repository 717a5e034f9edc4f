// Stand-in for the RoundedGroupBoxesVB library, which is not to be had here: WinForms' own
// GroupBox with the members this program calls. Caption is the box's text and BackgroundColor
// its back colour; it paints a square frame in BorderColor with the caption on a band of
// CaptionBackColor, CaptionHeight high. The rounded-corner, gradient and shadow settings are kept
// as given and not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RoundedGroupBoxesVB
{
    public class RoundedGroupBox : GroupBox
    {
        public enum GroupBoxGradientMode { None }

        public enum GroupBoxCaptionAlignment { Near }

        [Flags]
        public enum GroupBoxCorners { TopLeft = 1, TopRight = 2, BottomLeft = 4, BottomRight = 8 }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color BackgroundColorGradient { get; set; }
        public GroupBoxGradientMode BackgroundGradientMode { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public Color CaptionBackColor { get; set; }
        public int CaptionHeight { get; set; }
        public Padding CaptionPadding { get; set; }
        public bool CaptionVisible { get; set; }
        public int CornerRadius { get; set; }
        public GroupBoxCorners Corners { get; set; }
        public int DropShadowThickness { get; set; }
        public bool DropShadowVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen border = new Pen(BorderColor, BorderWidth))
            {
                e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
            if (CaptionVisible)
            {
                Rectangle band = new Rectangle(0, 0, Width, CaptionHeight);
                using (SolidBrush back = new SolidBrush(CaptionBackColor))
                {
                    e.Graphics.FillRectangle(back, band);
                }
                TextRenderer.DrawText(e.Graphics, Caption, Font, band, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

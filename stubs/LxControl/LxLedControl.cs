// Stand-in for the LxControl LED display control, which no package registry serves. Only the
// members the project's designers set; it paints its Text as plain text.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LxControl
{
    public class LxLedControl : Control, ISupportInitialize
    {
        public enum Alignment { Center }

        public Color BackColor_1 { get; set; }
        public Color BackColor_2 { get; set; }
        public float BevelRate { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color FadedColor { get; set; }
        public Color FocusedBorderColor { get; set; }
        public byte HighlightOpaque { get; set; }
        public bool RoundCorner { get; set; }
        public int SegmentIntervalRatio { get; set; }
        public bool ShowHighlight { get; set; }
        public Alignment TextAlignment { get; set; }
        public int TotalCharCount { get; set; }

        public LxLedControl()
        {
            // The designer sets a transparent BackColor, which a plain Control refuses without this.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIPanel on a plain Panel,
// and UITitlePanel, a Panel that draws its Text on a title band as high as its top padding. Its ForeColor
// colours the title only; the controls inside keep their own colours.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPanel : Panel
    {
        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;
    }

    public class UITitlePanel : Panel
    {
        private Color titleColor = Color.White;

        public UITitlePanel()
        {
            Padding = new Padding(0, 35, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public new Color ForeColor
        {
            get => titleColor;
            set
            {
                titleColor = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(0, 0, Width, Padding.Top);
            using (var back = new SolidBrush(Color.FromArgb(80, 160, 255)))
                e.Graphics.FillRectangle(back, band);
            using (var pen = new Pen(Color.FromArgb(80, 160, 255)))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(band, -8, 0), titleColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
        }
    }
}

// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIButton and
// UISymbolButton on a plain Button. Symbol is a code point of an icon font the stand-in lacks: a symbol
// button without Text draws a magnifying glass, the glyph of the one code the forms use (61442, search).
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button
    {
        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }
    }

    public class UISymbolButton : Button
    {
        public int Symbol { get; set; }

        /// <summary>Width of the symbol's circle stroke.</summary>
        public int CircleRectWidth { get; set; } = 1;

        public UICornerRadiusSides RadiusSides { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Symbol == 0 || !string.IsNullOrEmpty(Text))
                return;
            int d = System.Math.Min(Width, Height) / 2;
            int x = (Width - d) / 2 - d / 6, y = (Height - d) / 2 - d / 6;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(ForeColor, System.Math.Max(2, CircleRectWidth)))
            {
                e.Graphics.DrawEllipse(pen, x, y, d * 2 / 3, d * 2 / 3);
                e.Graphics.DrawLine(pen, x + d * 2 / 3 - d / 10, y + d * 2 / 3 - d / 10, x + d, y + d);
            }
        }
    }
}

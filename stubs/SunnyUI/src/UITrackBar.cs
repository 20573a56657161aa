// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UITrackBar on a plain
// TrackBar: Maximum is 100 unless set, and a Value outside Minimum..Maximum is moved to the nearest end.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITrackBar : TrackBar
    {
        public UITrackBar()
        {
            AutoSize = false;
            TickStyle = TickStyle.None;
            Maximum = 100;
        }

        public new int Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;

        /// <summary>The bar's colour while disabled.</summary>
        public Color DisableColor { get; set; } = Color.Silver;
    }
}

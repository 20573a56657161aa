// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UITextBox on a plain
// TextBox. IntValue and DoubleValue read and write the text as numbers, kept within Minimum..Maximum.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITextBox : TextBox
    {
        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public double Maximum { get; set; } = int.MaxValue;

        public double Minimum { get; set; } = int.MinValue;

        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public int IntValue
        {
            get => int.TryParse(Text, out int v) ? v : 0;
            set => Text = ((int)Math.Max(Minimum, Math.Min(Maximum, value))).ToString();
        }

        public double DoubleValue
        {
            get => double.TryParse(Text, out double v) ? v : 0;
            set => Text = Math.Max(Minimum, Math.Min(Maximum, value)).ToString();
        }
    }
}

// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIDoubleUpDown, a panel
// holding a plain NumericUpDown, with double Value, Maximum, Minimum and Step and a ValueChanged of the
// nested delegate type the designers name.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDoubleUpDown : Panel
    {
        public delegate void OnValueChanged(object sender, double value);

        public event OnValueChanged ValueChanged;

        private readonly NumericUpDown edit = new NumericUpDown
        {
            Dock = DockStyle.Fill,
            DecimalPlaces = 1,
            Increment = 0.1M
        };

        public UIDoubleUpDown()
        {
            Controls.Add(edit);
            edit.ValueChanged += (s, e) => ValueChanged?.Invoke(this, Value);
        }

        public double Value
        {
            get => (double)edit.Value;
            set => edit.Value = Math.Max(edit.Minimum, Math.Min(edit.Maximum, (decimal)value));
        }

        public double Maximum
        {
            get => (double)edit.Maximum;
            set => edit.Maximum = (decimal)value;
        }

        public double Minimum
        {
            get => (double)edit.Minimum;
            set => edit.Minimum = (decimal)value;
        }

        public double Step
        {
            get => (double)edit.Increment;
            set => edit.Increment = (decimal)value;
        }

        public UICornerRadiusSides RadiusSides { get; set; }
    }
}

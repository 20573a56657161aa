// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UICheckBox on a plain
// CheckBox. ValueChanged (of the nested delegate type the designers name) follows every change of Checked,
// also those made in code. It is drawn in Sunny.UI's layout, which the designers' sizes were made for: the box
// inside the left padding (22 unless set), the text after it on one line.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
        public delegate void OnValueChanged(object sender, bool value);

        public event OnValueChanged ValueChanged;

        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public UICheckBox()
        {
            Padding = new Padding(22, 0, 0, 0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            const int box = 13;
            ControlPaint.DrawCheckBox(e.Graphics, (Padding.Left - box) / 2, (Height - box) / 2, box, box,
                (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(Padding.Left, 0, System.Math.Max(0, Width - Padding.Left), Height),
                Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, Checked);
        }
    }
}

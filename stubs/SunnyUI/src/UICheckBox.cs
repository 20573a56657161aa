// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UICheckBox on a plain
// CheckBox. ValueChanged (of the nested delegate type the designers name) follows every change of Checked,
// also those made in code.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
        public delegate void OnValueChanged(object sender, bool value);

        public event OnValueChanged ValueChanged;

        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, Checked);
        }
    }
}

// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIComboBox on a plain
// ComboBox, with its own UIDropDownStyle mapped onto the ComboBox's style.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public UIStyle Style { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;

        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }
    }
}

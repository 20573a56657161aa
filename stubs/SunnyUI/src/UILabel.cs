// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UILabel is a plain Label.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        public UIStyle Style { get; set; }

        public bool StyleCustomMode { get; set; }

        public UICornerRadiusSides RadiusSides { get; set; }

        public Color FillColor
        {
            get => BackColor;
            set => BackColor = value;
        }
    }
}

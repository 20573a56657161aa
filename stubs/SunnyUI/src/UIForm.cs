// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIForm on a plain Form.
// Style is kept and changes no colours (the forms wire BackColorChanged handlers nothing may trigger);
// the window keeps the system frame, so ShowRadius, ShowRect and ShowDragStretch are only kept. The form's
// font is 微软雅黑 12pt. AutoScaleMode and AutoScaleDimensions are only kept too: the designers' (10, 21) were
// measured with 微软雅黑, which Linux lacks, so Mono would rescale every form by the ratio of the font it
// finds instead; without them each form keeps its designed pixel sizes.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
        public UIForm()
        {
            Font = new Font("微软雅黑", 12F);
        }

        public UIStyle Style { get; set; }

        /// <summary>Esc closes the form unless this is false.</summary>
        public bool EscClose { get; set; } = true;

        public bool ShowRadius { get; set; } = true;

        public bool ShowRect { get; set; } = true;

        public bool ShowDragStretch { get; set; }

        public new AutoScaleMode AutoScaleMode { get; set; }

        public new SizeF AutoScaleDimensions { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && EscClose)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

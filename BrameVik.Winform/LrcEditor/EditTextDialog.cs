/*
 * Modal dialog for typing lyric text; the buttons end it by setting DialogResult, and the caller
 * then reads Result.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace BrameVik.Winform.LrcEditor
{
    /// <summary>
    /// 新建歌词:输入歌词文本,每行一句
    /// </summary>
    public partial class EditTextDialog : UIForm
    {
        public EditTextDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the box's raw text on each access, with no splitting or trimming.
        /// </summary>
        public string Result => txtText.Text;

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

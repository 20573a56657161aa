/*
 * Modal dialog asking for a music address; the caller reads the public txtUrl field once it
 * returns.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace BrameVik.Winform.LrcEditor
{
    /// <summary>
    /// 加载音乐:输入音乐的地址或本地路径
    /// </summary>
    public partial class MusicDialog : UIForm
    {
        public MusicDialog()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form and becomes ShowDialog's return value.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

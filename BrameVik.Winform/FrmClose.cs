/*
 * Dialog that asks what closing the main window should do. After an OK result, the caller reads
 * the public radio buttons and checkbox.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace BrameVik.Winform
{
    /// <summary>
    /// 关闭主界面时的提示:最小化到托盘或退出程序
    /// </summary>
    public partial class FrmClose : UIForm
    {
        public FrmClose()
        {
            InitializeComponent();
            // The saved tray setting picks the starting option, and the other option is set to its
            // opposite.
            rdo最小化托盘.Checked = UserSettings.Current.退出到托盘;
            rdo退出程序.Checked = !rdo最小化托盘.Checked;
        }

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

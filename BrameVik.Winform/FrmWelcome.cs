/*
 * Greeting window listing what the program can do; its single button just closes it.
 */
using Sunny.UI;
using System;

namespace BrameVik.Winform
{
    /// <summary>
    /// 欢迎页面:问候语和程序能做的事
    /// </summary>
    public partial class FrmWelcome : UIForm
    {
        public FrmWelcome()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

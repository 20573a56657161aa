/*
 * Error dialog that shows an exception's message and full text. It sends a report through
 * MusicHelper.SendReport, either when the button is clicked or automatically if the user has
 * joined the improvement program. Ex must be set before the form loads, because Load reads it
 * straight away.
 */
using BrameVik.BLLEX;
using Sunny.UI;
using System;
using System.Threading;

namespace BrameVik.Winform
{
    /// <summary>
    /// 错误弹窗:显示异常,可发送错误报告;加入用户体验改进计划时自动发送
    /// </summary>
    public partial class FrmEx : UIForm
    {
        public Exception Ex { get; set; }

        public FrmEx()
        {
            InitializeComponent();
        }

        private void FrmEx_Load(object sender, EventArgs e)
        {
            lblMessage.Text = Ex.Message;
            txtDetail.Text = Ex.ToString();
            if (UserSettings.Current.加入用户体验改进计划)
            {
                Send();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            Send();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 在后台发送错误报告,结果显示在窗体上
        /// </summary>
        void Send()
        {
            btnSend.Enabled = false;
            lblState.Text = "正在发送错误报告...";
            // The exception is copied to a local so the worker thread uses the value from when
            // sending started.
            var ex = Ex;
            ThreadPool.QueueUserWorkItem(c =>
            {
                bool ok = MusicHelper.SendReport(ex);
                try
                {
                    // The result arrives on a pool thread, so Invoke moves the update onto the UI
                    // thread. A failed send re-enables the button so the user can retry.
                    Invoke((Action)(() =>
                    {
                        lblState.Text = ok ? "错误报告已发送,谢谢!" : "发送失败";
                        btnSend.Enabled = !ok;
                    }));
                }
                catch (Exception)
                {
                    // The window was closed before the reply came.
                }
            });
        }
    }
}

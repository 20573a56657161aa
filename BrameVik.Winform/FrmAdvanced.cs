/*
 * Edits the advanced options held in UserSettings.Current and lets the owning main form take them
 * up. On load, LoadSettings copies each setting into its control; SaveSettings copies them back,
 * and Apply and OK then call the main form's LoadSettings, with OK also calling its SaveSettings.
 * MainForm must be assigned before the form is shown, because Load and most handlers dereference
 * it. The dialog also tests a server address, opens the download folder and triggers garbage
 * collection.
 */
using Helper;
using Sunny.UI;
using System;
using System.Threading;
using System.Windows.Forms;
namespace BrameVik.Winform
{
    public partial class FrmAdvanced : UIForm
    {
        /// <summary>
        /// Owning main form; the property grid edits it directly, and settings are persisted and
        /// reloaded through its methods.
        /// </summary>
        public FrmMain MainForm { get; set; }
        public FrmAdvanced()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 统一错误弹窗
        /// </summary>
        /// <param name="ex"></param>
        public void ShowError(Exception ex)
        {
            // Shows the exception modally in a red-styled FrmEx window.
            new FrmEx()
            {
                Style = UIStyle.Red,
                Ex = ex
            }.ShowDialog();
        }
        private void btn垃圾回收_Click(object sender, EventArgs e)
        {
            GC.Collect();
        }
        private void btn测试服务器_Click(object sender, EventArgs e)
        {
            // Queued to the thread pool so the HTTP check does not block the UI thread.
            ThreadPool.QueueUserWorkItem(c=> TestServer());
        }
        /// <summary>
        /// Runs on a pool thread; the button, the cursor and the tip are changed on the UI thread.
        /// </summary>
        void TestServer()
        {
            MainForm.UI(() =>
            {
                btn测试服务器.Enabled = false;
                this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            });
            bool ok = HttpHelper.CheckUri(string.Format("{0}/demo.aspx", txtIp.Text));
            MainForm.UI(() =>
            {
                if (ok)
                    this.ShowSuccessTip("成功");
                else
                    this.ShowErrorTip("失败", 1000);
                // Re-enabled after both outcomes, so a failed test can be retried.
                btn测试服务器.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            });
        }
        private void btn选择路径_Click(object sender, EventArgs e)
        {
            if (folder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtPath.Text = folder.SelectedPath;
                // Stored and persisted at once, so Cancel does not undo a newly chosen folder.
                UserSettings.Current.下载路径 = txtPath.Text;
                MainForm.SaveSettings();
            }
        }
        private void btn打开目录_Click(object sender, EventArgs e)
        {
            // Quotes keep a path with spaces as one argument; this opens the stored path, not
            // unapplied edits in txtPath.
            System.Diagnostics.Process.Start("explorer.exe", string.Format("\"{0}\"",UserSettings.Current.下载路径));
        }
        private void FrmAdvanced_Load(object sender, EventArgs e)
        {
            // Replaces the designer's selection of this dialog, so the first tab edits the main
            // form's properties.
            propertyGrid.SelectedObject = MainForm;
            LoadSettings();
        }
        private void LoadSettings()
        {
            this.chk启用下载.Checked = UserSettings.Current.启用下载;
            this.chk加入用户体验改进计划.Checked = UserSettings.Current.加入用户体验改进计划;
            this.chk在线解析.Checked = UserSettings.Current.在线解析;
            this.txtPath.Text = UserSettings.Current.下载路径;
            this.txtIp.Text = UserSettings.Current.服务器地址;
            this.chk边听边存.Checked = UserSettings.Current.边听边存;
            this.chk下载歌词.Checked = UserSettings.Current.下载歌词;
            this.chk下载封面.Checked = UserSettings.Current.下载封面;
            this.txtFormat.Text = UserSettings.Current.文件命名格式;
            this.chk快速切歌调试模式.Checked = UserSettings.Current.快速切歌调试模式;
            this.num切歌间隔.Value= UserSettings.Current.快速切歌间隔;
        }
        /// <summary>
        /// Updates only the in-memory settings; persistence is left to the caller's
        /// MainForm.SaveSettings.
        /// </summary>
        private void SaveSettings()
        {
            UserSettings.Current.启用下载=this.chk启用下载.Checked;
            UserSettings.Current.在线解析 = this.chk在线解析.Checked;
            UserSettings.Current.加入用户体验改进计划=this.chk加入用户体验改进计划.Checked ;
            UserSettings.Current.边听边存= this.chk边听边存.Checked;
            UserSettings.Current.下载歌词= this.chk下载歌词.Checked;
            UserSettings.Current.下载封面=this.chk下载封面.Checked;
            UserSettings.Current.服务器地址=this.txtIp.Text;
            UserSettings.Current.文件命名格式=this.txtFormat.Text;
            UserSettings.Current.下载路径 = this.txtPath.Text;
            UserSettings.Current.快速切歌调试模式 =this.chk快速切歌调试模式.Checked;
            UserSettings.Current.快速切歌间隔 =this.num切歌间隔.Value;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            SaveSettings();
            // Apply refreshes the main form without calling its SaveSettings, unlike OK.
            MainForm.LoadSettings();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveSettings();
            MainForm.SaveSettings();
            MainForm.LoadSettings();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnWelcome_Click(object sender, EventArgs e)
        {
            new FrmWelcome().ShowDialog();
        }

        /// <summary>
        /// Bound to the checkbox's Click event in the designer, so the tip appears only when
        /// checking it leaves it checked.
        /// </summary>
        private void chk启用下载_ValueChanged(object sender, EventArgs e)
        {
            if (chk启用下载.Checked)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                    this.ShowSuccessTip("我们苦逼程序员们的收入哪能跟明星比?", 3000);
                else
                    this.ShowSuccessTip("音乐平台不易,建议到对应音乐平台支持正版资源.",3000);
            }
        }
    }
}

/*
 * A secondary player window with no playback state of its own: its buttons, progress bar and cover
 * picture forward their events to the main window in MyParent, which also fills its public
 * controls.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace BrameVik.Winform
{
    /// <summary>
    /// 迷你播放器,主窗体写入它的控件,它的按钮和进度条交给主窗体处理
    /// </summary>
    public partial class FrmMiniPlayer : UIForm
    {
        /// <summary>
        /// Must be assigned before the window takes input, since every handler dereferences it.
        /// </summary>
        public FrmMain MyParent { get; set; }

        public FrmMiniPlayer()
        {
            InitializeComponent();
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            MyParent.btnPre_Click(sender, e);
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            MyParent.btnPause_Click(sender, e);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MyParent.btnNext_Click(sender, e);
        }

        private void btnLove_Click(object sender, EventArgs e)
        {
            MyParent.btnLove_Click(sender, e);
        }

        private void btnPlayMode_MouseUp(object sender, MouseEventArgs e)
        {
            // Runs the main window's Opening handler directly, then shows that window's menu at
            // the click point in button coordinates.
            MyParent.menuPlayMode_Opening(null, null);
            MyParent.menuPlayMode.Show(btnPlayMode, e.Location);
        }

        private void trcDur_MouseUp(object sender, MouseEventArgs e)
        {
            //拖动进度
            MyParent.Duration = trcDur.Value;
        }

        /// <summary>
        /// 左键显示/隐藏主界面,右键打开播放菜单
        /// </summary>
        private void picSong_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                MyParent.menuPlay.Show(picSong, e.Location);
            else
                MyParent.显示隐藏主界面ToolStripMenuItem_Click(sender, EventArgs.Empty);
        }

        private void FrmMiniPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing it by hand only hides it, and the setting on the main window follows.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form alive so it can be shown again; other close reasons
                // pass through normally.
                e.Cancel = true;
                Hide();
                MyParent.chk迷你播放器.Checked = false;
            }
        }
    }
}

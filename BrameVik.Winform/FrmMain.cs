/*
 * Main window of an online music player: it searches sources through MusicHelper into a grid,
 * plays tracks in a Windows Media Player control, highlights synced lyrics, downloads songs, and
 * keeps playlist, favourite, history and error lists as JSON files next to the program. A grid
 * row, list item or timer event goes to Play, which runs bgwPlay to fetch the track through
 * LoadMusic and then assigns CurrentMusic on the UI thread; that setter sets the player URL,
 * updates the lists and loads the lyric and cover. Two timers drive the progress bar, the
 * end-of-track mode switch and the lyric highlight. Slow work runs on the thread pool through
 * Background, and every control change from there goes through UI. MiniPlayer mirrors the main
 * controls and must exist before any of these members run, since they write to it without a null
 * check.
 */
using BrameVik.BLLEX;
using BrameVik.Model;
using BrameVik.Winform.LrcEditor;
using BrameVik.Winform.Properties;
using Helper;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Speech.Synthesis;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BrameVik.Winform
{
    public partial class FrmMain : UIForm
    {
        private Sunny.UI.UIProgressIndicator picLoading;
        private System.Windows.Forms.Label lblDur;
        private System.Windows.Forms.Label lblInfo;
        private Sunny.UI.UITrackBar trcVol;
        private Sunny.UI.UITrackBar trcDur;
        private Sunny.UI.UITabControlMenu tabControl;
        private System.Windows.Forms.TabPage 搜索;
        private Sunny.UI.UIDataGridView dgvMusic;
        private System.Windows.Forms.DataGridViewTextBoxColumn 曲名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 艺术家;
        private System.Windows.Forms.DataGridViewTextBoxColumn 专辑;
        private System.Windows.Forms.DataGridViewImageColumn play;
        private System.Windows.Forms.DataGridViewImageColumn add;
        private System.Windows.Forms.DataGridViewImageColumn down;
        private Sunny.UI.UISymbolButton btnSearch;
        private Sunny.UI.UITextBox txtWord;
        private Sunny.UI.UIComboBox cboSource;
        private System.Windows.Forms.TabPage 发现音乐;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage 正在播放;
        private System.Windows.Forms.Button btnPlayMenu;
        private System.Windows.Forms.Button btnLove;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ListBox lrcView;
        private Sunny.UI.UIDoubleUpDown numRate;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UIDoubleUpDown numOffset;
        private System.Windows.Forms.TabPage 我的音乐;
        private Sunny.UI.UIButton btnAdvancedEdit;
        private Sunny.UI.UIButton btnExport;
        private Sunny.UI.UIButton btnImport;
        private Sunny.UI.UIButton btnClear;
        private Sunny.UI.UIButton btnRemove;
        private Sunny.UI.UIButton btnDown;
        private Sunny.UI.UIButton btnUp;
        private Sunny.UI.UITabControl tabMyMusic;
        private System.Windows.Forms.TabPage tabPage1;
        public Sunny.UI.UIListBox playList;
        private System.Windows.Forms.TabPage tabPage2;
        public Sunny.UI.UIListBox lstLove;
        private System.Windows.Forms.TabPage tabPage5;
        private Sunny.UI.UIListBox lstHistory;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UIListBox lstCollection;
        private System.Windows.Forms.TabPage tabPage4;
        private Sunny.UI.UIListBox lstError;
        private System.Windows.Forms.TabPage 设置;
        private Sunny.UI.UIButton btnAdvanced;
        private Sunny.UI.UIButton btnAbout;
        private Sunny.UI.UIButton btn检查更新;
        private Sunny.UI.UIButton btn应用;
        private Sunny.UI.UITitlePanel grb个性化;
        public Sunny.UI.UICheckBox chk迷你播放器;
        private Sunny.UI.UICheckBox chk问候语;
        private Sunny.UI.UICheckBox chk总在最前;
        private Sunny.UI.UITrackBar trc不透明度;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UIComboBox cbo主题;
        private Sunny.UI.UITitlePanel grb网络设置;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox txtTimeout;
        private Sunny.UI.UICheckBox chkhttp代理;
        private Sunny.UI.UITextBox txtProxy;
        private Sunny.UI.UITitlePanel grb通用设置;
        private Sunny.UI.UICheckBox chk自动播放;
        private Sunny.UI.UICheckBox chk检查更新;
        private Sunny.UI.UICheckBox chk退出时显示提示;
        private Sunny.UI.UICheckBox chk退出到托盘;
        private Sunny.UI.UITextBox txtSimilar;
        private Sunny.UI.UITextBox txtNum;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel4;
        private System.Windows.Forms.TabPage 更多功能;
        private System.Windows.Forms.Button btnTTS;
        private System.Windows.Forms.Button btnKgHelper;
        private System.Windows.Forms.Button btnLrcEditor;
        private Sunny.UI.UIContextMenuStrip menuMusic;
        private System.Windows.Forms.ToolStripMenuItem 搜索艺术家ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索曲名SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加载更多ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加到toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放列表;
        private System.Windows.Forms.ToolStripMenuItem 我的收藏;
        private System.Windows.Forms.ToolStripMenuItem 下载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量添加到StripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量添加到播放列表;
        private System.Windows.Forms.ToolStripMenuItem 批量收藏;
        private System.Windows.Forms.ToolStripMenuItem 批量下载ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 筛选FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仅查看本歌手ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仅显示本曲名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仅显示本专辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 智能筛选ToolStripMenuItem;
        /// <summary>
        /// One fetch at a time: Play refuses while this worker is busy, and the player tick skips
        /// its end-of-track logic while it runs.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwPlay;
        /// <summary>
        /// Drives the progress bar and end-of-track handling; switched on and off together with
        /// tmrLrc through the Playing setter.
        /// </summary>
        private System.Windows.Forms.Timer tmrPlayer;
        private System.Windows.Forms.Timer tmrLrc;
        private Sunny.UI.UIPanel uiPanel1;
        /// <summary>
        /// All playback, position, volume and rate go through this control; Duration wraps its
        /// position in seconds.
        /// </summary>
        public AxWMPLib.AxWindowsMediaPlayer player;
        private System.Windows.Forms.Button btnPlayMode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.PictureBox picMusic;
        private System.Windows.Forms.OpenFileDialog openPic;
        private System.Windows.Forms.SaveFileDialog savePic;
        public System.Windows.Forms.NotifyIcon notify;
        private Sunny.UI.UIContextMenuStrip menuIcon;
        private System.Windows.Forms.ToolStripMenuItem 显示隐藏主界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上一曲UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下一曲DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放暂停ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        public Sunny.UI.UIContextMenuStrip menuPlay;
        private System.Windows.Forms.ToolStripMenuItem 播放模式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索歌词toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入歌词toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑歌词toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存歌词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制歌曲地址ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生成二维码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制歌曲信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制歌词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lRCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openLrc;
        private System.Windows.Forms.SaveFileDialog saveLrc;
        public Sunny.UI.UIContextMenuStrip menuPlayMode;
        private System.Windows.Forms.ToolStripMenuItem 顺序播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 随机播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表循环ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单曲循环ToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folder;
        private System.Windows.Forms.OpenFileDialog openTxt;
        private System.Windows.Forms.OpenFileDialog openJson;
        private System.Windows.Forms.SaveFileDialog saveJson;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Placeholder kept in txtWord while it has no input; CheckWord, txtWord_Enter and
        /// txtWord_Leave all compare against this exact text, so they stay in step only if it is
        /// changed here.
        /// </summary>
        readonly string empty = "请输入关键字,歌单解析请输入@+歌单id";
        Music currentMusic;
        /// <summary>
        /// Set by Search on the UI thread and cleared through UI in its finally block, so only one
        /// search runs at a time and a failed search does not leave it set.
        /// </summary>
        bool searching;

        /// <summary>
        /// Created in the constructor right after InitializeComponent; the CurrentMusic setter,
        /// Playing, LoadLrc, LoadPic and the trackbar handlers write to its controls
        /// unconditionally.
        /// </summary>
        public FrmMiniPlayer MiniPlayer { get; set; }
        /// <summary>
        /// 搜索结果,筛选总是从这里开始
        /// </summary>
        public List<Music> Result { get; set; } = new List<Music>();
        /// <summary>
        /// Set by Search to the page it has just loaded; 加载更多 asks for pn + 1 so each click appends
        /// the next page.
        /// </summary>
        public int pn { get; set; }
        /// <summary>
        /// Assigned only by LoadLrc and only for a non-null lyric; tmrLrc reads it every tick to
        /// choose the highlighted line.
        /// </summary>
        public Lyric CurrentLrc { get; set; }
        /// <summary>
        /// 正在播放的歌曲;设置时开始播放,并记入播放列表与播放历史
        /// </summary>
        public Music CurrentMusic
        {
            get => currentMusic;
            set
            {
                // Precondition: value must not be null, because its Url, Name and Love are read
                // below without a check.
                currentMusic = value;
                // The URL is assigned only when it differs, so setting the track that is already
                // loaded does not restart it; the 随机播放 branch of tmrPlayer_Tick relies on this and
                // rewinds first.
                if (player.URL != value.Url)
                {
                    player.URL = value.Url;
                }
                lblInfo.Text = value.ToString();
                MiniPlayer.lblInfo.Text = $"{value.Name}\n{value.Artist}";
                Image image = value.Love ? Resources.love : Resources.unlove;
                btnLove.BackgroundImage = image;
                MiniPlayer.btnLove.BackgroundImage = image;
                // playList gets a track only once, while lstHistory gets every play, repeats
                // included.
                if (!playList.Items.Contains(value))
                {
                    playList.Items.Add(value);
                }
                lstHistory.Items.Add(value);
                LoadLrc(value.GetLrc());
                // The cover is fetched on a pool thread; LoadPic hands the image back through UI,
                // so the setter returns without waiting for the download.
                Background(() => LoadPic(value));
            }
        }
        public PlayMode Mode
        {
            // The mode is stored as an int in UserSettings and cast back without a range check.
            get => (PlayMode)UserSettings.Current.播放模式;
            set => UserSettings.Current.播放模式 = (int)value;
        }
        public int Index
        {
            // Linear search using Equals; when CurrentMusic is null or not in playList the result
            // is 0, so btnPre_Click and btnNext_Click then act as if the first item were playing.
            // With three items and an unlisted track, Next plays item 1.
            get
            {
                for (int i = 0; i < playList.Items.Count; i++)
                {
                    if (playList.Items[i].Equals(CurrentMusic))
                    {
                        return i;
                    }
                }
                return 0;
            }
        }
        public double Duration
        {
            // Position in seconds; assigning it seeks, which tmrPlayer_Tick uses to rewind for
            // 单曲循环.
            get => player.Ctlcontrols.currentPosition;
            set => player.Ctlcontrols.currentPosition = value;
        }
        bool Playing
        {
            // Reading updates the pause/play images; setting only switches the timers.
            get
            {
                if (player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    btnPause.Image = Resources.pause;
                    MiniPlayer.btnPause.BackgroundImage = Resources.暂停;
                    return true;
                }
                btnPause.Image = Resources.play;
                MiniPlayer.btnPause.BackgroundImage = Resources.播放;
                return false;
            }
            set
            {
                // Both timers follow one flag: when false the progress bar and lyric highlight
                // stop updating. The idiom Playing = Playing refreshes the button images by
                // reading and then sets the timers to match the real state.
                tmrPlayer.Enabled = value;
                tmrLrc.Enabled = value;
            }
        }
        public bool IsBusy
        {
            // Write-only: shows the spinner and the AppStarting cursor on the form and the grid
            // while a search or play fetch is running.
            set
            {
                picLoading.Visible = value;
                Cursor = value ? Cursors.AppStarting : Cursors.Default;
                dgvMusic.Cursor = Cursor;
            }
        }
        /// <summary>
        /// 保存在程序旁JSON文件中的列表和文件名
        /// </summary>
        Dictionary<UIListBox, string> Lists => new Dictionary<UIListBox, string>
        {
            { playList, "playlist" }, { lstLove, "love" }, { lstHistory, "history" }, { lstError, "error" }
        };
        /// <summary>
        /// 我的音乐中当前页的列表
        /// </summary>
        UIListBox CurrentList => tabMyMusic.SelectedTab.Controls.OfType<UIListBox>().First();

        public FrmMain()
        {
            InitializeComponent();
            // MiniPlayer is built after InitializeComponent, so handlers raised during
            // initialization see it as null; FrmMain_BackColorChanged_1 checks for that.
            MiniPlayer = new FrmMiniPlayer();
            MiniPlayer.MyParent = this;
            // The form starts with an empty URL, so no media is loaded until a track is played.
            player.URL = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 后台任务
        /// <summary>
        /// 在线程池中运行,出错时以提示显示
        /// </summary>
        void Background(Action work)
        {
            // Exceptions from work are caught and shown as a two-second tip through UI; left
            // uncaught on a pool thread they would end the process.
            ThreadPool.QueueUserWorkItem(c =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    UI(() => UIMessageTipHelper.ShowErrorTip(this, ex.Message, 2000));
                }
            });
        }

        /// <summary>
        /// 回到界面线程执行,窗体已关闭时忽略
        /// </summary>
        internal void UI(Action a)
        {
            // Invoke is synchronous, so the worker waits until the UI thread has run a. Both the
            // IsDisposed check and the catches are needed: the form can close between the check
            // and the Invoke, and either exception then just drops the call.
            try
            {
                if (!IsDisposed)
                    Invoke(a);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }
        #endregion

        #region 窗体
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // SetDesign must run first because it fills cbo主题 with every UIStyle, which
            // LoadSettings then selects from.
            SetDesign();
            LoadSettings();
            ThreadPool.QueueUserWorkItem(MusicHelper.FirstRun);
            if (UserSettings.Current.问候语)
            {
                Welcome();
            }
            if (UserSettings.Current.检查更新)
            {
                // This is the form's own Update, which shows the update dialog modally while the
                // form is loading.
                Update();
            }
            // Lists are loaded before the auto-play check, which needs playList filled to pick its
            // first item.
            LoadPlayList();
            if (UserSettings.Current.自动播放 && playList.Items.Count > 0)
            {
                Play(playList.Items[0] as Music);
            }
        }

        /// <summary>
        /// 启动时的错误(MusicHelper.Tag)只显示一次
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            if (MusicHelper.Tag is Exception ex)
            {
                // Cleared before the dialog is shown, so reactivation after the dialog closes does
                // not show the same error again.
                MusicHelper.Tag = null;
                // Shown once the activation is over, so the main window comes up first.
                BeginInvoke((Action)(() => new FrmEx { Style = UIStyle.Red, Ex = ex }.ShowDialog(this)));
            }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An Application.Exit call skips every prompt and goes straight to saving below.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
            }
            else if (UserSettings.Current.退出显示提示)
            {
                // Closing with the prompt has three outcomes: Cancel keeps the window, choosing
                // the tray hides it, and any other confirmed choice falls through to saving. The
                // choices are also written to the settings and the matching checkboxes.
                FrmClose frm = new FrmClose();
                frm.Style = Style;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
                // The dialog's checkbox asks not to show the prompt again, so its value is stored
                // inverted.
                UserSettings.Current.退出显示提示 = !frm.chk不再提示.Checked;
                chk退出时显示提示.Checked = !frm.chk不再提示.Checked;
                UserSettings.Current.退出到托盘 = frm.rdo最小化托盘.Checked;
                chk退出到托盘.Checked = frm.rdo最小化托盘.Checked;
                if (frm.rdo最小化托盘.Checked)
                {
                    e.Cancel = true;
                    Hide();
                    return;
                }
            }
            else if (UserSettings.Current.退出到托盘)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            // Settings and lists are saved only when the window really closes; every hide-to-tray
            // path returns before this and keeps unsaved state in memory.
            SaveSettings();
            SavePlayList();
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hiding the tray icon explicitly keeps it from staying in the notification area after
            // the process ends.
            notify.Visible = false;
            // Closing the mini player by hand only hides it.
            MiniPlayer.Dispose();
        }

        private void FrmMain_BackColorChanged_1(object sender, EventArgs e)
        {
            // The designer can raise this before the mini player exists.
            if (MiniPlayer != null)
                MiniPlayer.Style = Style;
        }

        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
        }

        private void FrmMain_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void FrmMain_MouseCaptureChanged(object sender, EventArgs e)
        {
        }

        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            Helper.Win32Helper.MoveWindow(this);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public void SetDesign()
        {
            // The box starts showing the placeholder in its grey colour, the same pair that
            // txtWord_Leave restores.
            txtWord.Text = empty;
            txtWord.ForeColor = Color.FromArgb(173, 178, 181);
            // The tray icon reuses the form's icon.
            notify.Icon = Icon;
            // Every UIStyle value is listed, so any theme stored in the settings can be selected
            // by LoadSettings.
            foreach (UIStyle style in Enum.GetValues(typeof(UIStyle)))
            {
                cbo主题.Items.Add(style);
            }
        }

        public void Welcome()
        {
            // The welcome balloon asks for a 10000 ms timeout.
            notify.ShowBalloonTip(10000, "BrameVik", "欢迎使用BrameVik", ToolTipIcon.Info);
        }

        /// <summary>
        /// Declared with new to hide Control.Update. It returns true only when the update dialog
        /// closes with Yes.
        /// </summary>
        public new bool Update()
        {
            // The static UpdateUrl has to be set before the dialog is created; it is built from
            // the server address set in LoadSettings.
            global::Update.FrmUpdate.UpdateUrl = MusicHelper.Address + "/update.txt";
            global::Update.FrmUpdate update = new global::Update.FrmUpdate(Program.Info);
            return update.ShowDialog() == DialogResult.Yes;
        }

        public void LoadSources()
        {
            // Only enabled sources are listed and the first is selected; the search handlers cast
            // cboSource.SelectedItem and read its Value, so they need at least one entry here.
            try
            {
                var sources = MusicHelper.GetAllSources();
                cboSource.Items.Clear();
                foreach (MusicSource item in sources)
                {
                    if (item.Enabled)
                        cboSource.Items.Add(item);
                }
                if (cboSource.Items.Count > 0)
                {
                    cboSource.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // On failure the combo may already have been cleared; the error appears as a tip
                // and loading continues.
                UIMessageTipHelper.ShowErrorTip(this, ex.Message, 2000);
            }
        }

        public void LoadSettings()
        {
            var s = UserSettings.Current;
            // Settings are pushed into the static MusicHelper and HttpHelper state as well as the
            // controls, so the network calls made later use them.
            MusicHelper.Online = s.在线解析;
            MusicHelper.Address = s.服务器地址;
            HttpHelper.TimeOut = s.超时时间;
            HttpHelper.UseProxy = s.使用代理;
            chkhttp代理.Checked = s.使用代理;
            HttpHelper.Proxy = s.http代理;
            txtProxy.Text = s.http代理;
            chk问候语.Checked = s.问候语;
            chk检查更新.Checked = s.检查更新;
            chk自动播放.Checked = s.自动播放;
            chk退出到托盘.Checked = s.退出到托盘;
            chk退出时显示提示.Checked = s.退出显示提示;
            txtNum.Text = s.每页显示数量.ToString();
            txtSimilar.Text = s.重新查找精确度.ToString();
            txtTimeout.Text = s.超时时间.ToString();
            Opacity = s.不透明度;
            // Opacity is a fraction and the trackbar a percentage: 0.85 becomes 85.
            trc不透明度.Value = (int)(Opacity * 100);
            Style = s.主题;
            cbo主题.SelectedItem = s.主题;
            TopMost = s.总在最前;
            chk总在最前.Checked = s.总在最前;
            chk迷你播放器.Checked = s.迷你播放器;
            MiniPlayer.Visible = s.迷你播放器;
            player.settings.volume = s.音量;
            trcVol.Value = s.音量;
            // The play-mode image is the resource whose name is the mode's enum name, the same
            // lookup 播放模式ToolStripMenuItem_Click uses.
            var img = Resources.ResourceManager.GetObject(Mode.ToString()) as Image;
            btnPlayMode.BackgroundImage = img;
            MiniPlayer.btnPlayMode.BackgroundImage = img;
            // Sources are loaded last, after the server address, timeout and proxy above have been
            // applied.
            LoadSources();
        }

        public void SaveSettings()
        {
            // Values are read back from the controls, except opacity, theme, topmost and proxy,
            // which are read from the live form and HttpHelper state because those controls apply
            // themselves immediately.
            var s = UserSettings.Current;
            s.问候语 = chk问候语.Checked;
            s.检查更新 = chk检查更新.Checked;
            s.自动播放 = chk自动播放.Checked;
            s.退出到托盘 = chk退出到托盘.Checked;
            s.退出显示提示 = chk退出时显示提示.Checked;
            // Precondition: txtNum, txtSimilar and txtTimeout must hold numbers, since these
            // conversions throw on other text before s.Save is reached.
            s.每页显示数量 = Convert.ToInt32(txtNum.Text);
            s.重新查找精确度 = Convert.ToDouble(txtSimilar.Text);
            s.超时时间 = int.Parse(txtTimeout.Text);
            s.不透明度 = Opacity;
            s.主题 = Style;
            s.总在最前 = TopMost;
            s.使用代理 = HttpHelper.UseProxy;
            s.http代理 = HttpHelper.Proxy;
            s.迷你播放器 = chk迷你播放器.Checked;
            s.音量 = trcVol.Value;
            s.Save();
        }

        public void LoadPlayList()
        {
            // A missing file leaves its list empty; a file that cannot be read is kept (see KeepUnread).
            foreach (var item in Lists)
            {
                try
                {
                    // The list is cleared before reading, so a missing or unreadable file leaves
                    // it empty; SavePlayList would then write that empty list back, which is why
                    // KeepUnread copies an existing file first.
                    item.Key.Items.Clear();
                    foreach (Music m in Music.JsonToList(File.ReadAllText(ListFile(item.Value))))
                    {
                        item.Key.Items.Add(m);
                    }
                }
                catch (Exception ex)
                {
                    KeepUnread(ListFile(item.Value), ex);
                }
            }
        }

        /// <summary>
        /// 列表文件存在却读不出时另存为.bak并提示,关闭时保存的列表不会冲掉原来的内容
        /// </summary>
        void KeepUnread(string file, Exception ex)
        {
            if (!File.Exists(file))
                return;
            // The copy overwrites any earlier .bak, so a second failed read replaces the previous
            // backup.
            File.Copy(file, file + ".bak", true);
            UIMessageTipHelper.ShowErrorTip(this, ex.Message);
        }

        public void SavePlayList()
        {
            // Each file in Lists is overwritten with the current items; the Cast requires every
            // item to be a Music.
            foreach (var item in Lists)
            {
                File.WriteAllText(ListFile(item.Value), Music.ListToJson(item.Key.Items.Cast<Music>().ToList()));
            }
        }

        static string ListFile(string name)
        {
            // Files sit in the application's base directory, for example playlist.json for
            // playList.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".json");
        }
        #endregion

        #region 搜索
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!CheckWord())
                return;
            // The keyword is trimmed and the search always starts again at page 1, replacing the
            // earlier results.
            Search(txtWord.Text.Trim(), ((MusicSource)cboSource.SelectedItem).Value, 1);
        }

        /// <summary>
        /// 关键字为空或仍是提示文字时不搜索
        /// </summary>
        bool CheckWord()
        {
            if (string.IsNullOrWhiteSpace(txtWord.Text) || txtWord.Text == empty)
            {
                UIMessageTip.ShowError("请输入关键字");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 后台搜索一页,第一页替换结果,其余页追加到结果后
        /// </summary>
        void Search(string word, string source, int page)
        {
            // Checked and set on the UI thread before any work is queued, so a second click
            // arriving before the worker starts is still refused.
            if (searching)
            {
                UIMessageTip.ShowError("当前有任务正在进行中");
                return;
            }
            searching = true;
            IsBusy = true;
            // Page size is read on the UI thread and captured for the worker.
            int num = UserSettings.Current.每页显示数量;
            Background(() =>
            {
                try
                {
                    // An exception here skips the result update, is shown by Background as a tip,
                    // and the finally block still clears the busy state.
                    var list = MusicHelper.Search(source, word, page, num);
                    UI(() =>
                    {
                        pn = page;
                        // Page 1 replaces Result and later pages append: with 20 per page, loading
                        // page 2 leaves 40 rows.
                        if (page == 1)
                            Result = list;
                        else
                            Result.AddRange(list);
                        // Keeps only the designer's columns rather than adding one for every table
                        // column.
                        dgvMusic.AutoGenerateColumns = false;
                        // The grid is rebound to the whole Result, so any filter in force is
                        // dropped.
                        dgvMusic.DataSource = Music.ModelToTable(Result);
                        UIMessageTipHelper.ShowSuccessTip(this, $"搜索完毕,共有{dgvMusic.RowCount}首歌");
                    });
                }
                finally
                {
                    UI(() =>
                    {
                        searching = false;
                        IsBusy = false;
                    });
                }
            });
        }

        private void txtWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Once btnSearch is the AcceptButton the form takes Enter before KeyDown, so this
            // searches only when it is not.
            if (e.KeyCode == Keys.Enter)
                btnSearch_Click(sender, e);
        }

        private void txtWord_Enter(object sender, EventArgs e)
        {
            // Making btnSearch the AcceptButton lets Enter anywhere on the form start a search
            // while it is set.
            this.AcceptButton = btnSearch;
            // Only the placeholder is cleared on focus; real text the user typed stays.
            if (txtWord.Text == empty)
            {
                txtWord.Text = "";
                txtWord.ForeColor = Color.FromArgb(48, 48, 48);
            }
        }

        private void txtWord_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtWord.Text))
            {
                txtWord.Text = empty;
                txtWord.ForeColor = Color.FromArgb(173, 178, 181);
            }
        }

        /// <summary>
        /// 发现音乐:搜索磁贴Tag中的网易云歌单
        /// </summary>
        private void btnSearchCollection(object sender, EventArgs e)
        {
            // The tile's Tag is prefixed with @ as a playlist keyword and searched on source "wy",
            // regardless of the source selected in cboSource.
            txtWord.Text = "@" + (sender as Control).Tag;
            txtWord.ForeColor = Color.FromArgb(48, 48, 48);
            tabControl.SelectedTab = 搜索;
            Search(txtWord.Text, "wy", 1);
        }

        private void 搜索艺术家ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = SelectedRow();
            if (m == null)
                return;
            txtWord.Text = m.Artist;
            Search(m.Artist, ((MusicSource)cboSource.SelectedItem).Value, 1);
        }

        private void 搜索曲名SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = SelectedRow();
            if (m == null)
                return;
            txtWord.Text = m.Name;
            Search(m.Name, ((MusicSource)cboSource.SelectedItem).Value, 1);
        }

        private void 加载更多ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (!CheckWord())
                return;
            // Load more repeats the current keyword and source at the page after pn, and Search
            // appends the rows to Result.
            Search(txtWord.Text.Trim(), ((MusicSource)cboSource.SelectedItem).Value, pn + 1);
        }

        /// <summary>
        /// 表格的当前行,没有时提示
        /// </summary>
        Music SelectedRow()
        {
            // CurrentRow is null when the grid has no rows or nothing selected.
            if (dgvMusic.CurrentRow == null)
            {
                UIMessageTip.ShowError("您未选择任何歌曲");
                return null;
            }
            return Music.FromDataGridView(dgvMusic.CurrentRow);
        }

        /// <summary>
        /// 表格中显示的(筛选后的)歌曲
        /// </summary>
        List<Music> Shown()
        {
            // Reads the rows actually in the grid, so after a filter only the filtered songs are
            // returned to the batch actions.
            return dgvMusic.Rows.Cast<DataGridViewRow>().Select(Music.FromDataGridView).ToList();
        }

        private void dgvMusic_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1.
            if (e.RowIndex < 0)
                return;
            var m = Music.FromDataGridView(dgvMusic.Rows[e.RowIndex]);
            if (e.ColumnIndex == play.Index)
            {
                Play(m);
            }
            else if (e.ColumnIndex == add.Index)
            {
                // The add column appends without a duplicate check, unlike the CurrentMusic
                // setter.
                playList.Items.Add(m);
                UIMessageTipHelper.ShowSuccessTip(this, "已添加到播放列表");
            }
            else if (e.ColumnIndex == down.Index)
            {
                Download(new List<Music> { m });
            }
        }

        private void dgvMusic_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu items read CurrentRow, so the right-clicked row becomes current first.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvMusic.CurrentCell = dgvMusic.Rows[e.RowIndex].Cells[0];
                // Cursor.Position is in screen coordinates, which is what this Show overload
                // takes.
                menuMusic.Show(Cursor.Position);
            }
        }

        private void dgvMusic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var m = SelectedRow();
            if (m != null)
                Play(m);
        }

        private void 添加到播放列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = Music.FromDataGridView(dgvMusic.CurrentRow);
            playList.Items.Add(m);
        }

        private void 收藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = Music.FromDataGridView(dgvMusic.CurrentRow);
            // Love is set before the song is added, so it shows as a favourite when played from
            // lstLove.
            m.Love = true;
            lstLove.Items.Add(m);
        }

        private void 下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = SelectedRow();
            if (m != null)
                Download(new List<Music> { m });
        }

        private void 批量操作ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FrmMultiple gets the shown songs and this form as MainForm, and is opened without
            // blocking.
            var frm = new FrmMultiple(Shown());
            frm.MainForm = this;
            frm.Style = Style;
            frm.Show();
        }

        private void 批量添加到播放列表_Click(object sender, EventArgs e)
        {
            foreach (var m in Shown())
            {
                playList.Items.Add(m);
            }
            UIMessageTipHelper.ShowSuccessTip(this, "添加成功");
        }

        private void 批量收藏_Click(object sender, EventArgs e)
        {
            foreach (var m in Shown())
            {
                m.Love = true;
                lstLove.Items.Add(m);
            }
            UIMessageTipHelper.ShowSuccessTip(this, "收藏成功");
        }

        private void 批量下载ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Download(Shown());
        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveJson.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(saveJson.FileName, Music.ListToJson(Shown()));
            }
        }

        /// <summary>
        /// Escapes a value for a DataView LIKE filter. Wildcards and brackets are wrapped in
        /// brackets and quotes are doubled.
        /// </summary>
        private static string EscapeLike(string value)
        {
            // Null or empty values are returned unchanged.
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder();
            foreach (var ch in value)
            {
                // For example "50%*it's" becomes "50[%][*]it''s"; the quote is doubled because the
                // value ends up inside a single-quoted filter literal.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 搜索列表筛选
        /// </summary>
        private void 筛选FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the Music property name to filter on.
            var tag = (sender as ToolStripMenuItem).Tag.ToString();
            // 智能筛选 starts from the full Result and drops every song whose name, artist and album
            // text contains one of MusicHelper.Filters in lower case.
            if (tag == "Smart")
            {
                // 去掉带版本标签(现场,翻唱,DJ…)的歌,标签与重新查找时过滤的相同
                dgvMusic.DataSource = Music.ModelToTable(Result.Where(m => !BrameVik.BLL.MusicHelper.Filters
                    .Any(f => (m.ToString() + m.Album).ToLower().Contains(f))).ToList());
                return;
            }
            // 1=1 is an always-true filter, so 全部 shows every row of Result.
            var set = "1=1";
            if (tag != "全部")
            {
                var m = SelectedRow();
                if (m == null)
                    return;
                // Tag must name a string property of Music; a null value produces the pattern
                // '%%'. For Artist "A*B" the filter is Artist like '%A[*]B%'.
                var value = typeof(Music).GetProperty(tag).GetValue(m) as string;
                set = $"{tag} like '%{EscapeLike(value)}%'";
            }
            // Filters always start from the full Result, so a second filter replaces the first.
            var dv = Music.ModelToTable(Result).DefaultView;
            dv.RowFilter = set;
            // ToTable copies the filtered rows into a new table for the grid.
            dgvMusic.DataSource = dv.ToTable();
        }
        #endregion

        #region 播放
        /// <summary>
        /// 在后台取得歌曲数据后播放
        /// </summary>
        void Play(Music m)
        {
            // A null song gives an error tip and nothing is queued.
            if (m == null)
            {
                UIMessageTip.ShowError("您未选中任何歌曲");
                return;
            }
            if (bgwPlay.IsBusy)
            {
                UIMessageTip.ShowError("当前有任务正在进行中");
                return;
            }
            // The busy state is switched on here and switched off by bgwPlay_DoWork in its finally
            // block.
            IsBusy = true;
            bgwPlay.RunWorkerAsync(m);
        }

        private void bgwPlay_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so every control change here goes through UI.
            var music = e.Argument as Music;
            try
            {
                var m = LoadMusic(music);
                // UI waits for the setter to finish, so playback has switched before any download
                // is queued.
                UI(() => CurrentMusic = m);
                // With 边听边存 checked, the played track is also downloaded.
                if (UserSettings.Current.边听边存)
                    UI(() => Download(new List<Music> { m }));
            }
            catch (Exception ex)
            {
                UI(() =>
                {
                    // A failed song is added to lstError only once, and the error is shown as a
                    // tip.
                    if (!lstError.Items.Contains(music))
                        lstError.Items.Add(music);
                    UIMessageTipHelper.ShowErrorTip(this, ex.Message, 2000);
                });
            }
            finally
            {
                UI(() => IsBusy = false);
            }
        }

        /// <summary>
        /// 取得歌曲的地址、封面和歌词;没有地址时到其它平台重新查找
        /// </summary>
        Music LoadMusic(Music music)
        {
            // GetData runs on the calling worker or pool thread; when it yields no URL, ReSearch
            // looks on other sources using the 重新查找精确度 setting.
            var m = MusicHelper.GetData(music);
            if (string.IsNullOrEmpty(m.Url))
            {
                UI(() => UIMessageTipHelper.ShowInfoTip(this, "未能解析出地址,自动搜索其它音乐平台"));
                m = MusicHelper.ReSearch(music, UserSettings.Current.重新查找精确度);
            }
            // Love is copied from the caller's object, so a favourite stays marked whichever
            // object is returned.
            m.Love = music.Love;
            return m;
        }

        void LoadPic(Music music)
        {
            // Called off the UI thread; when no image is returned the logo is used instead.
            Image img = Win32Helper.ImageHelper.GetImage(music.PicUrl) ?? Resources.logo;
            UI(() =>
            {
                picMusic.BackgroundImage = img;
                MiniPlayer.picSong.BackgroundImage = img;
            });
        }

        public void LoadLrc(Lyric lrc)
        {
            // Both lyric lists are cleared and filled in the same order, so an index means the
            // same line in each; tmrLrc sets the same SelectedIndex on both.
            lrcView.Items.Clear();
            MiniPlayer.lrcView.Items.Clear();
            if (lrc == null)
                return;
            CurrentLrc = lrc;
            foreach (var item in lrc.Words)
            {
                lrcView.Items.Add(item);
                MiniPlayer.lrcView.Items.Add(item);
            }
        }

        private void player_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
        {
            try
            {
                // Value is zeroed before Maximum is changed, so the old position never sits above
                // a smaller new maximum.
                trcDur.Value = 0;
                // Seconds are rounded out: a 215.4 second track gives Maximum 216 and the current
                // position is floored.
                trcDur.Maximum = (int)Math.Ceiling(player.currentMedia.duration);
                trcDur.Value = (int)Math.Floor(Duration);
                btnPause.Image = Resources.pause;
                lblDur.Text = $@"{player.Ctlcontrols.currentPositionString}/{player.currentMedia.durationString}";
                // Reading Playing refreshes the pause images and writing it starts or stops both
                // timers to match the player.
                Playing = Playing;
            }
            catch (Exception)
            {
            }
        }

        private void player_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Every state change reuses the media-change refresh; the handler ignores its
            // arguments.
            player_MediaChange(null, null);
        }

        public void btnPause_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null)
                return;
            try
            {
                // Reading Playing here also refreshes the button images before the toggle.
                if (Playing)
                    player.Ctlcontrols.pause();
                else
                    player.Ctlcontrols.play();
            }
            catch { }
        }

        public void btnPre_Click(object sender, EventArgs e)
        {
            // Previous always steps back through the list, whatever the play mode.
            if (playList.Items.Count == 0)
                return;
            // Going back from the first track wraps to the last.
            if (Index != 0)
                Play(playList.Items[Index - 1] as Music);
            else
                Play(playList.Items[playList.Items.Count - 1] as Music);
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            if (playList.Items.Count == 0)
                return;
            if (Mode == PlayMode.随机播放)
            {
                // In random mode the index comes from MathEx.RNGRandom over the item count; the
                // other modes step forward.
                Play(playList.Items[MathEx.RNGRandom(playList.Items.Count)] as Music);
            }
            else
            {
                // Going forward from the last track wraps to the first.
                if (Index != playList.Items.Count - 1)
                    Play(playList.Items[Index + 1] as Music);
                else
                    Play(playList.Items[0] as Music);
            }
        }

        private void tmrPlayer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The first three lines keep the display current even while a fetch is running.
                Playing = Playing;
                trcDur.Value = (int)Math.Floor(Duration);
                lblDur.Text = $@"{player.Ctlcontrols.currentPositionString}/{player.currentMedia.durationString}";
                // While bgwPlay is fetching, the end checks below are skipped, so a tick does not
                // queue another play.
                if (bgwPlay.IsBusy)
                    return;
                // 快速切歌调试模式: every 快速切歌间隔 seconds of play moves to the next song.
                if (UserSettings.Current.快速切歌调试模式 && Duration >= UserSettings.Current.快速切歌间隔)
                {
                    btnNext_Click(null, null);
                    return;
                }
                // Counts as finished once the position is at least 1 and within one second of the
                // media length.
                if (Duration >= 1D && Duration + 1 > player.currentMedia.duration)
                {
                    //播放结束
                    if (playList.Items.Count == 0)
                        return;
                    // For example, with a media length of 200.0 and a position of 199.3, 199.3 + 1
                    // = 200.3 is greater than 200, so the track counts as finished.
                    switch (Mode)
                    {
                        case PlayMode.顺序播放:
                            // On the last item the indexer throws and the track stays.
                            Play(playList.Items[Index + 1] as Music);
                            break;
                        case PlayMode.随机播放:
                            // Rewinds first: a pick of the playing song keeps its address, so it
                            // would not start again.
                            Duration = 0;
                            Play(playList.Items[MathEx.RNGRandom(playList.Items.Count)] as Music);
                            break;
                        case PlayMode.列表循环:
                            // 列表循环 reuses Next, which wraps from the last item to the first.
                            btnNext_Click(null, null);
                            break;
                        case PlayMode.单曲循环:
                            // 单曲循环 just seeks to the start; the same URL keeps playing.
                            Duration = 0;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void trcDur_MouseUp(object sender, MouseEventArgs e)
        {
            //拖动进度
            player.Ctlcontrols.currentPosition = trcDur.Value;
        }

        private void trcDur_ValueChanged(object sender, EventArgs e)
        {
            // The mini player's bar follows every change, with Maximum copied first so the Value
            // fits.
            MiniPlayer.trcDur.Maximum = trcDur.Maximum;
            MiniPlayer.trcDur.Value = trcDur.Value;
        }

        private void trcVol_ValueChanged(object sender, EventArgs e)
        {
            // The volume is stored in the settings at once as well as applied to the player.
            player.settings.volume = trcVol.Value;
            UserSettings.Current.音量 = trcVol.Value;
        }

        public void btnPlayMode_MouseUp(object sender, MouseEventArgs e)
        {
            // The four mode items may currently belong to menuPlay's submenu; a ToolStripItem has
            // one owner, so adding them here moves them back before showing.
            menuPlayMode_Opening(null, null);
            menuPlayMode.Show(btnPlayMode, e.Location);
        }

        /// <summary>
        /// The four mode items are shared with the 播放模式 submenu of menuPlay; each menu takes
        /// them back when it finds itself empty.
        /// </summary>
        public void menuPlayMode_Opening(object sender, CancelEventArgs e)
        {
            // An empty menu means the items were moved to the other menu; when they are already
            // here nothing is done.
            if (menuPlayMode.Items.Count == 0)
            {
                menuPlayMode.Items.Add(顺序播放ToolStripMenuItem);
                menuPlayMode.Items.Add(随机播放ToolStripMenuItem);
                menuPlayMode.Items.Add(列表循环ToolStripMenuItem);
                menuPlayMode.Items.Add(单曲循环ToolStripMenuItem);
            }
        }

        private void menuPlay_Opening(object sender, CancelEventArgs e)
        {
            // Same rule in the other direction: the submenu reclaims the shared mode items when it
            // is empty.
            if (播放模式ToolStripMenuItem.DropDownItems.Count == 0)
            {
                播放模式ToolStripMenuItem.DropDownItems.Add(顺序播放ToolStripMenuItem);
                播放模式ToolStripMenuItem.DropDownItems.Add(随机播放ToolStripMenuItem);
                播放模式ToolStripMenuItem.DropDownItems.Add(列表循环ToolStripMenuItem);
                播放模式ToolStripMenuItem.DropDownItems.Add(单曲循环ToolStripMenuItem);
            }
        }

        private void 播放模式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each mode item's Tag holds the integer value of its PlayMode.
            Mode = (PlayMode)Convert.ToInt32((sender as ToolStripDropDownItem).Tag);
            // The new mode is stored through Mode and both buttons show the matching resource
            // image.
            var img = Resources.ResourceManager.GetObject(Mode.ToString()) as Image;
            btnPlayMode.BackgroundImage = img;
            MiniPlayer.btnPlayMode.BackgroundImage = img;
        }

        private void picMusic_Click(object sender, EventArgs e)
        {
            tabControl.SelectedTab = 正在播放;
        }
        #endregion

        #region 正在播放
        /// <summary>
        /// 画出每行歌词,当前行高亮
        /// </summary>
        private void lrcView_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            // The selected line, which tmrLrc keeps at the current lyric, is drawn in blue and the
            // others in grey.
            bool current = e.Index == lrcView.SelectedIndex;
            // The brushes and format are created and disposed on every draw.
            using (var back = new SolidBrush(lrcView.BackColor))
            using (var fore = new SolidBrush(current ? Color.FromArgb(80, 160, 255) : Color.Gray))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.FillRectangle(back, e.Bounds);
                e.Graphics.DrawString(lrcView.Items[e.Index].ToString(), e.Font, fore, e.Bounds, format);
            }
        }

        private void lrcView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public void lrcView_ItemClick(object sender, EventArgs e)
        {
            // Stopping the timers first keeps tmrLrc from moving the selection while the seek is
            // made.
            Playing = false;
            lock (lrcView)
            {
                var lrc = lrcView.SelectedItem as LrcWord;
                if (lrc != null)
                {
                    Duration = lrc.Time;
                }
            }
            // Reading Playing asks the player again: the timers come back on only if it is
            // playing, and stay off while paused.
            if (Playing)
            {
                Playing = true;
            }
        }

        private void tmrLrc_Tick(object sender, EventArgs e)
        {
            try
            {
                // Position in seconds.
                var time = player.Ctlcontrols.currentPosition;
                if (CurrentLrc != null)
                {
                    var lrc = CurrentLrc;
                    // Lyric time is the position plus the file's own offset plus the user offset.
                    var t = time + lrc.Offset + numOffset.Value;
                    // Picks the last line whose time is below t, assuming Words is in ascending
                    // time order. With times 0, 5, 10 and t = 7 the loop stops at i = 2 and
                    // selects 1; t = 12 reaches i = Count and selects 2; t = 5 selects 0 because
                    // the equal line is not reached yet; t below 0 selects -1, clearing the
                    // selection.
                    for (int i = 0; i <= lrc.Words.Count; i++)
                    {
                        if (i == lrc.Words.Count || lrc.Words[i].Time >= t)
                        {
                            lrcView.SelectedIndex = i - 1;
                            MiniPlayer.lrcView.SelectedIndex = i - 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void numRate_ValueChanged(object sender, double value)
        {
            // The rate goes to the player, the lyric is rebuilt with Speed for that rate, and the
            // progress display is refreshed.
            player.settings.rate = numRate.Value;
            LoadLrc(CurrentLrc?.Speed(player.settings.rate));
            player_MediaChange(null, null);
        }

        private void btnPlayMenu_MouseUp(object sender, MouseEventArgs e)
        {
            menuPlay.Show(btnPlayMenu, e.Location);
        }

        /// <summary>
        /// 收藏/取消收藏
        /// </summary>
        public void btnLove_Click(object sender, EventArgs e)
        {
            var m = CurrentMusic;
            if (m == null)
                return;
            // Toggling removes the song from lstLove or adds it once, then both love buttons show
            // the new state.
            m.Love = !m.Love;
            if (!m.Love)
                lstLove.Items.Remove(m);
            else if (!lstLove.Items.Contains(m))
                lstLove.Items.Add(m);
            Image image = m.Love ? Resources.love : Resources.unlove;
            btnLove.BackgroundImage = image;
            MiniPlayer.btnLove.BackgroundImage = image;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null)
            {
                UIMessageTip.ShowError("当前没有播放歌曲");
                return;
            }
            // Downloads the current song through the same path as the grid, fetching it again in
            // Download.
            Download(new List<Music> { CurrentMusic });
        }

        /// <summary>
        /// 重新取得当前歌曲的数据
        /// </summary>
        private void 刷新toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Plays the current song again so its data is fetched anew; if the URL comes back
            // unchanged the setter leaves playback running.
            if (CurrentMusic != null)
                Play(CurrentMusic);
        }

        private void 导入歌词toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null || openLrc.ShowDialog() != DialogResult.OK)
                return;
            // Encoding.Default is the system code page on .NET Framework, also used when saving
            // lyrics below.
            var lrc = Lyric.FromFile(openLrc.FileName, Encoding.Default);
            // The imported text is kept on the track as well as shown.
            CurrentMusic.Lrc = lrc.Export;
            LoadLrc(lrc);
        }

        private void 编辑歌词toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentLrc == null)
                return;
            // Playback is paused while the lyric editor is open.
            player.Ctlcontrols.pause();
            // The editor gets the current song and this form as MyParent, and opens without
            // blocking.
            var frm = new FrmLrcEditor(CurrentMusic);
            frm.MyParent = this;
            frm.Show();
        }

        private void 保存歌词ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentLrc == null || saveLrc.ShowDialog() != DialogResult.OK)
                return;
            // FilterIndex is 1-based and follows the saveLrc filter order: 1 is lrc, 2 is txt.
            switch (saveLrc.FilterIndex)
            {
                case 1:
                    CurrentLrc.Save(saveLrc.FileName, Encoding.Default);
                    break;
                case 2:
                    CurrentLrc.SaveText(saveLrc.FileName, Encoding.Default);
                    break;
            }
        }

        private void 复制歌曲地址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null)
                return;
            // Clipboard.SetText throws for a null or empty string, so this needs a URL.
            Clipboard.SetText(CurrentMusic.Url);
            UIMessageTipHelper.ShowSuccessTip(this, "已复制歌曲地址");
        }

        private void 复制歌曲信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var m = CurrentMusic;
            if (m == null)
                return;
            Clipboard.SetText($"{m.Name}\n{m.Artist}\n{m.Album}");
            UIMessageTipHelper.ShowSuccessTip(this, "已复制歌曲信息");
        }

        private void lRCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentLrc != null)
                Clipboard.SetText(CurrentLrc.Export);
        }

        private void tXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentLrc != null)
                Clipboard.SetText(string.Join(Environment.NewLine, CurrentLrc.Words.ConvertAll(w => w.Text)));
        }

        /// <summary>
        /// 歌曲地址的二维码,保存为图片
        /// </summary>
        private void 生成二维码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentMusic == null || savePic.ShowDialog() != DialogResult.OK)
                return;
            // Error correction level Q, and GetGraphic(5) draws five pixels per module; the image
            // is saved as JPEG whatever extension the file name has.
            using (var data = new QRCoder.QRCodeGenerator().CreateQrCode(CurrentMusic.Url, QRCoder.QRCodeGenerator.ECCLevel.Q))
            using (var img = new QRCoder.QRCode(data).GetGraphic(5))
            {
                img.Save(savePic.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
        #endregion

        #region 下载
        /// <summary>
        /// 在后台下载歌曲(及歌词、封面)到下载路径;未启用下载时只提示
        /// </summary>
        public void Download(List<Music> list)
        {
            // When 启用下载 is off nothing is queued and only the error tip appears.
            if (!UserSettings.Current.启用下载)
            {
                UIMessageTipHelper.ShowErrorTip(this, "下载未启用,请到 设置→高级→下载设置 中勾选\"启用下载\"", 3000);
                return;
            }
            UIMessageTipHelper.ShowInfoTip(this, "已开始后台下载");
            // One pool work item handles the whole list in order; a song that fails shows a tip
            // and the loop goes on with the next.
            Background(() =>
            {
                foreach (var music in list)
                {
                    try
                    {
                        // Each song is fetched again through LoadMusic, including its fallback
                        // search, before saving.
                        Save(LoadMusic(music));
                    }
                    catch (Exception ex)
                    {
                        UI(() => UIMessageTipHelper.ShowErrorTip(this, ex.Message, 2000));
                    }
                }
            });
        }

        /// <summary>
        /// 按文件命名格式({1}歌手名{2}歌曲名)保存一首歌
        /// </summary>
        void Save(Music m)
        {
            var s = UserSettings.Current;
            // Argument 0 is null, so the format uses {1} for the artist and {2} for the name: "{1}
            // - {2}" gives "Artist - Name".
            string name = string.Format(s.文件命名格式, null, m.Artist, m.Name);
            // Invalid file name characters, path separators included, become underscores, so the
            // name never creates subfolders.
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(s.下载路径);
            string file = Path.Combine(s.下载路径, name);
            using (var web = new WebClient())
            {
                // The extension comes from the URL path without the query: ".../song.flac?x=1"
                // gives ".flac", and a path without one gives ".mp3".
                web.DownloadFile(m.Url, file + Extension(m.Url, ".mp3"));
                if (s.下载封面 && !string.IsNullOrEmpty(m.PicUrl))
                    web.DownloadFile(m.PicUrl, file + Extension(m.PicUrl, ".jpg"));
            }
            // The lyric file is written only when the setting is on and the song carries lyric
            // text.
            if (s.下载歌词 && !string.IsNullOrEmpty(m.Lrc))
                File.WriteAllText(file + ".lrc", m.Lrc);
            // The balloon is shown through UI because Save runs on a pool thread.
            UI(() => notify.ShowBalloonTip(3000, "下载完成", name, ToolTipIcon.Info));
        }

        static string Extension(string url, string otherwise)
        {
            var ext = Path.GetExtension(new Uri(url).AbsolutePath);
            return string.IsNullOrEmpty(ext) ? otherwise : ext;
        }
        #endregion

        #region 我的音乐
        private void playList_ItemDoubleClick(object sender, EventArgs e)
        {
            // Plays the selected item of whichever UIListBox raised the event.
            Play((sender as UIListBox).SelectedItem as Music);
        }

        /// <summary>
        /// 当前列表中选中的歌曲移动step位
        /// </summary>
        void MoveSelected(int step)
        {
            var lst = CurrentList;
            // For items [a, b, c] with index 2 selected and step -1, j is 1 and the list becomes
            // [a, c, b] with index 1 selected; a move past either end or with nothing selected
            // does nothing.
            int i = lst.SelectedIndex, j = i + step;
            if (i < 0 || j < 0 || j >= lst.Items.Count)
                return;
            var m = lst.Items[i];
            lst.Items.RemoveAt(i);
            lst.Items.Insert(j, m);
            lst.SelectedIndex = j;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            CurrentList.Items.Remove(CurrentList.SelectedItem);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing asks for confirmation first, naming the current tab.
            if (UIMessageDialog.ShowAskDialog(this, "提示", $"确认清空{tabMyMusic.SelectedTab.Text}?"))
            {
                CurrentList.Items.Clear();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (openJson.ShowDialog() == DialogResult.OK)
            {
                // Imported songs are appended to the current page without a duplicate check.
                foreach (var m in Music.JsonToList(File.ReadAllText(openJson.FileName)))
                {
                    CurrentList.Items.Add(m);
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (saveJson.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(saveJson.FileName, Music.ListToJson(CurrentList.Items.Cast<Music>().ToList()));
            }
        }

        /// <summary>
        /// 用记事本编辑当前页的JSON文件,确认后重新加载
        /// </summary>
        private void btnAdvancedEdit_Click(object sender, EventArgs e)
        {
            // Only lists with an entry in Lists have a file; lstCollection has none, so its page
            // returns here.
            if (!Lists.TryGetValue(CurrentList, out string name))
                return;
            // Saving first makes the file match what is on screen. Notepad is started without
            // waiting, so the modal dialog is what holds the reload until the user confirms.
            SavePlayList();
            Process.Start("notepad", $"\"{ListFile(name)}\"");
            UIMessageDialog.ShowInfoDialog(this, "推荐使用notepad++\n点击\"确定\"按钮以更新列表");
            LoadPlayList();
        }
        #endregion

        #region 设置
        /// <summary>
        /// 应用设置
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saving and then loading applies the new values to HttpHelper, MusicHelper, the form
            // and the source list in one step.
            SaveSettings();
            LoadSettings();
            UIMessageTipHelper.ShowSuccessTip(this, "设置已应用");
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Update returns false unless the dialog ends with Yes, and that case is reported as
            // already current.
            if (!Update())
            {
                UIMessageTipHelper.ShowSuccessTip(this, "已是最新版本,无需更新");
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            UIMessageDialog.ShowInfoDialog(this, $"{Program.AssemblyProduct}\n版本 {Program.AssemblyVersion}\n{Program.AssemblyCopyright}");
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            var frm = new FrmAdvanced();
            frm.MainForm = this;
            frm.Style = Style;
            // The advanced settings dialog is modal and gets this form as MainForm.
            frm.ShowDialog();
        }

        private void cboTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mini player takes the same theme.
            Style = (UIStyle)cbo主题.SelectedItem;
            MiniPlayer.Style = Style;
        }

        private void trcOpacity_ValueChanged(object sender, EventArgs e)
        {
            // Zero is skipped so the window never becomes fully transparent.
            if (trc不透明度.Value > 0)
                Opacity = trc不透明度.Value / 100d;
        }

        private void chkTop_ValueChanged(object sender, bool value)
        {
            this.TopMost = chk总在最前.Checked;
        }

        private void chk问候语_ValueChanged(object sender, bool value)
        {
        }

        private void chk迷你播放器_ValueChanged(object sender, bool value)
        {
            // The mini player is shown or hidden at once; the value is stored by SaveSettings.
            MiniPlayer.Visible = chk迷你播放器.Checked;
        }

        private void txtProxy_TextChanged(object sender, EventArgs e)
        {
            //设置全局代理
            HttpHelper.Proxy = txtProxy.Text;
        }
        #endregion

        #region 更多功能
        private void btnLrcEditor_Click(object sender, EventArgs e)
        {
            // A standalone editor that is not tied to the playing song.
            var frm = new FrmLrcEditor();
            frm.Show();
        }

        /// <summary>
        /// 朗读输入的文字
        /// </summary>
        private void btnTTS_Click(object sender, EventArgs e)
        {
            var d = new EditTextDialog();
            d.Text = "文本转语音";
            if (d.ShowDialog() == DialogResult.OK)
            {
                // Speak is synchronous, so the window waits until the text has been read out.
                using (var speech = new SpeechSynthesizer())
                {
                    speech.Speak(d.Result);
                }
            }
        }
        #endregion

        #region 托盘
        private void notify_MouseClick_1(object sender, MouseEventArgs e)
        {
            // A left click toggles the window; the right-click menu is left to the icon.
            if (e.Button == MouseButtons.Left)
            {
                if (Visible)
                    Hide();
                else
                    Show();
            }
        }

        private void 显示隐藏主界面ToolStripMenuItem_Click(object sender, MouseEventArgs e)
        {
        }

        public void 显示隐藏主界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Visible)
                Hide();
            else
            {
                Show();
                // Also restores the window if it was minimized before hiding.
                WindowState = FormWindowState.Normal;
            }
        }

        private void 退出XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with ApplicationExitCall, so the close prompt
            // and the tray paths are skipped and the settings and lists are saved.
            Application.Exit();
        }
        #endregion
    }
}

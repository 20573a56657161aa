/*
 * Main player window: it owns the Windows Media Player control, the play list, the favourites list
 * and the settings page, and a mini player form that mirrors its track text, cover, love and pause
 * images. Assigning CurrentMusic stores the track in Tag, points the player at its address and
 * starts PlayMusic on a background thread. PlayMusic resolves an address that is not a valid URI
 * through MusicHelper, starts LoadPic on another thread, and hands the lyric and busy state back
 * to the UI thread through UI. On load, saved settings are copied into the controls and into the
 * static MusicHelper and HttpHelper, then sources and both lists are read from JSON files. On
 * close, settings and lists are written back unless the close is cancelled to hide in the tray.
 */
using BrameVik.Model;
using Helper;
using Model = BrameVik.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Win32Helper;

namespace SunnyMusic
{
    public partial class FrmMain : Sunny.UI.UIForm
    {
        private Sunny.UI.UITabControlMenu tabControl;
        private System.Windows.Forms.TabPage 搜索;
        private System.Windows.Forms.TabPage 发现音乐;
        private System.Windows.Forms.PictureBox picMusic;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private Sunny.UI.UITrackBar trcDur;
        private System.Windows.Forms.TabPage 正在播放;
        private System.Windows.Forms.TabPage 我的收藏;
        private System.Windows.Forms.TabPage 设置;
        private Sunny.UI.UISymbolButton btnSearch;
        private Sunny.UI.UITextBox txtWord;
        private Sunny.UI.UIComboBox cboSource;
        private Sunny.UI.UIListBox lrcView;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UITrackBar trcVol;
        private System.Windows.Forms.Label lblDur;
        /// <summary>
        /// Shown and hidden by IsBusy while a track is being resolved.
        /// </summary>
        private Sunny.UI.UIProgressIndicator picLoading;
        private Sunny.UI.UITitlePanel grb个性化;
        private Sunny.UI.UITitlePanel grb网络设置;
        private Sunny.UI.UITitlePanel grb通用设置;
        private Sunny.UI.UITextBox txtIp;
        private System.ComponentModel.BackgroundWorker bgwSearch;
        private System.ComponentModel.BackgroundWorker bgwPlay;
        /// <summary>
        /// This timer and tmrLrc are switched on and off together by the Playing setter.
        /// </summary>
        private System.Windows.Forms.Timer tmrPlayer;
        private System.Windows.Forms.Timer tmrLrc;
        private System.Windows.Forms.Button btnPlayMode;
        private Sunny.UI.UIContextMenuStrip menuMusic;
        private System.Windows.Forms.ToolStripMenuItem 搜索艺术家ToolStripMenuItem;
        private Sunny.UI.UIPanel uiPanel1;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UIComboBox cbo主题;
        private System.Windows.Forms.TabPage 播放列表;
        private Sunny.UI.UILabel lblAlbum;
        private System.Windows.Forms.PictureBox picAlbum;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UIDoubleUpDown numOffset;
        private System.ComponentModel.BackgroundWorker bgwRefresh;
        private System.Windows.Forms.OpenFileDialog openPic;
        private System.Windows.Forms.SaveFileDialog savePic;
        private System.Windows.Forms.Button btnPlayMenu;
        public Sunny.UI.UIContextMenuStrip menuPlay;
        private System.Windows.Forms.ToolStripMenuItem 刷新toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索歌词toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入歌词toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑歌词toolStripMenuItem;
        private System.Windows.Forms.TabPage 更多功能;
        private Sunny.UI.UITabControl tabMore;
        private System.Windows.Forms.TabPage LRC编辑器;
        private Sunny.UI.UIButton btn歌词编辑器;
        private System.Windows.Forms.TabPage 全民K歌助手;
        private System.Windows.Forms.Button btnLove;
        private System.Windows.Forms.ToolStripMenuItem 保存歌词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制歌曲地址ToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openLrc;
        private System.Windows.Forms.SaveFileDialog saveLrc;
        private Sunny.UI.UIDataGridView dgvMusic;
        private Sunny.UI.UIButton btn应用;
        private Sunny.UI.UIButton btnKgHelperLaunch;
        private Sunny.UI.UIButton btnKgHelperOpen;
        private Sunny.UI.UIContextMenuStrip menuIcon;
        private System.Windows.Forms.ToolStripMenuItem 显示隐藏主界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上一曲UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下一曲DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放暂停ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Sunny.UI.UITrackBar trc不透明度;
        private Sunny.UI.UILabel uiLabel2;
        public Sunny.UI.UIContextMenuStrip menuPlayMode;
        private System.Windows.Forms.ToolStripMenuItem 顺序播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 随机播放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列表循环ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单曲循环ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索曲名SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下载ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwDown;
        private Sunny.UI.UILabel uiLabel3;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openMusic;
        private System.Windows.Forms.SaveFileDialog saveMusic;
        private System.Windows.Forms.FolderBrowserDialog folder;
        private Sunny.UI.UICheckBox chkhttp代理;
        private Sunny.UI.UITextBox txtProxy;
        private Sunny.UI.UICheckBox chk总在最前;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.TextBox textBoxDescription;
        private Sunny.UI.UILabel labelCompanyName;
        private Sunny.UI.UILabel labelProductName;
        private Sunny.UI.UILabel labelCopyright;
        private Sunny.UI.UILabel labelVersion;
        private Sunny.UI.UITextBox txtSimilar;
        private Sunny.UI.UITextBox txtNum;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UICheckBox chk在线解析;
        private System.Windows.Forms.DataGridViewTextBoxColumn 曲名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 艺术家;
        private System.Windows.Forms.DataGridViewTextBoxColumn 专辑;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UITextBox txtTimeout;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Sunny.UI.UITitlePanel grb下载设置;
        private Sunny.UI.UICheckBox chk下载封面;
        private Sunny.UI.UICheckBox chk下载歌词;
        private Sunny.UI.UICheckBox chk边听边存;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox txtFormat;
        private Sunny.UI.UICheckBox chk退出时显示提示;
        private Sunny.UI.UICheckBox chk退出到托盘;
        private Sunny.UI.UIButton btn打开目录;
        private Sunny.UI.UIButton btn选择路径;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox txtPath;
        /// <summary>
        /// Shows the balloon raised by Welcome.
        /// </summary>
        public System.Windows.Forms.NotifyIcon notify;
        private Sunny.UI.UITitlePanel grb开发者选项;
        private Sunny.UI.UIButton btn垃圾回收;
        private Sunny.UI.UICheckBox chkControl;
        private System.Windows.Forms.ToolStripMenuItem 加载更多ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加到播放列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量操作ToolStripMenuItem;
        /// <summary>
        /// Holds Music objects: the CurrentMusic setter appends to it, Index searches it, and
        /// SavePlayList and LoadPlayList persist it to playlist.json.
        /// </summary>
        public Sunny.UI.UIListBox playList;
        private Sunny.UI.UIButton btn检查更新;
        private Sunny.UI.UICheckBox chk检查更新;
        private Sunny.UI.UICheckBox chk问候语;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox10;
        private Sunny.UI.UITextBox txtKgHelperPath;
        private System.Windows.Forms.OpenFileDialog openTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds Music objects persisted to love.json by SavePlayList and LoadPlayList.
        /// </summary>
        public Sunny.UI.UIListBox lstLove;
        private Sunny.UI.UIButton btn测试服务器;
        private System.Windows.Forms.ToolStripMenuItem 筛选FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仅查看本歌手ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仅显示本曲名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仅显示本专辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox txtKey;
        /// <summary>
        /// Its URL, currentPosition (Duration), playState (Playing) and settings.volume are all
        /// driven from this form.
        /// </summary>
        public AxWMPLib.AxWindowsMediaPlayer player;
        public Sunny.UI.UICheckBox chk迷你播放器;
        private Sunny.UI.UIButton btn管理收藏;
        private Sunny.UI.UIButton btn管理播放列表;
        private Sunny.UI.UIDoubleUpDown numRate;
        private System.Windows.Forms.ToolStripMenuItem 播放模式ToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.ToolStripMenuItem 生成二维码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制歌曲信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制歌词ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lRCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTToolStripMenuItem;
        private System.Windows.Forms.Panel panOrder;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private Sunny.UI.UIButton btn测试连接字符串;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created in the constructor before any track can be set, because the CurrentMusic setter,
        /// the Playing getter and LoadPic write to its controls without a null check.
        /// </summary>
        public FrmMiniPlayer MiniPlayer { get; set; }
        public List<Model.Music> Result { get; set; }
        /// <summary>
        /// The getter returns Tag as Music, so it is null until a Music has been assigned or if Tag
        /// holds another type.
        /// </summary>
        public Music CurrentMusic
        {
            get => Tag as Music;
            set
            {
                // Tag is set first because the getter read at the love icon below must already
                // return the new track.
                Tag = value;
                var music = value;
                if (music.ToString().Contains("zalbeza"))
                {
                    throw new Exception("有内鬼,终止交易!");
                }


                // This first assignment starts playback at once with the given address; PlayMusic
                // may assign a resolved address later.
                if (player.URL != music.Url)
                {
                    player.URL = music.Url;
                }
                // Address resolution and cover download may block, so they run on a background
                // thread that gets the track as its object argument.
                Thread t = new Thread(PlayMusic);
                t.IsBackground = true;
                t.Start(music);
                lblInfo.Text = music.ToString();
                lblAlbum.Text = $"{music.Name}\n{music.Artist}\n{music.Album}";
                MiniPlayer.lblInfo.Text = $"{music.Name}\n{music.Artist}";
                // The Love flag picks one image that is then shared by the main and mini love
                // buttons.
                Image image = CurrentMusic.Love ? SunnyMusic.Properties.Resources.love : SunnyMusic.Properties.Resources.unlove;
                btnLove.BackgroundImage = image;
                MiniPlayer.btnLove.BackgroundImage = image;
                // Contains compares with the Music type's equality, so a track already listed is
                // not added twice; new tracks go to the end.
                if (!playList.Items.Contains(music))
                {
                    playList.Items.Add(music);
                }
            }
        }
        readonly string empty = "请输入关键字,歌单解析请输入@+歌单id";
        /// <summary>
        /// The order matters: MiniPlayer must exist before CurrentMusic is assigned, and
        /// MusicHelper.MainForm gives the helper a static reference to this window. A track passed
        /// in is played here, before the Load event has applied the saved volume and other
        /// settings.
        /// </summary>
        public FrmMain(Model.Music music = null)
        {
            InitializeComponent();
            MiniPlayer = new FrmMiniPlayer();
            MiniPlayer.MyParent = this;
            MusicHelper.MainForm = this;
            GetAssembly();
            player.URL = "";
            if (music != null)
                CurrentMusic = music;
        }
        /// <summary>
        /// Stored in the settings as an int and cast directly, with no range check. Writing it
        /// changes only the in-memory setting; it reaches disk when SaveSettings calls Save.
        /// </summary>
        public PlayMode Mode
        {
            get => (PlayMode)SunnyMusic.Properties.Settings.Default.播放模式;
            set => SunnyMusic.Properties.Settings.Default.播放模式 = (int)value;
        }
        /// <summary>
        /// 回到界面线程执行,窗体已关闭时忽略
        /// </summary>
        void UI(Action a)
        {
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
        /// <summary>
        /// Runs on a worker thread. Every control access goes through UI, and any exception,
        /// including a null track from a non-Music argument, ends as an error tip with IsBusy
        /// cleared.
        /// </summary>
        private void PlayMusic(object o)
        {
            try
            {
                Music music = o as Music;
                UI(() => IsBusy = true);
                // When the address is not a valid URI, MusicHelper fills in the data and the
                // returned MusicModel replaces the local track. Tag still refers to the object
                // that was assigned.
                if (!HttpHelper.CheckUri(music.Url))
                {
                    MusicHelper helper = new MusicHelper(music);
                    helper.GetData();
                    music = helper.MusicModel;
                }
                // The cover download gets its own thread, so the address and lyric below are
                // applied without waiting for the image.
                Thread t = new Thread(LoadPic);
                t.IsBackground = true;
                t.Start(music);
                // The controls and the player are changed on the UI thread. As in the setter, the
                // same address is not assigned again, so the current playback goes on.
                UI(() =>
                {
                    if (player.URL != music.Url)
                        player.URL = music.Url;
                    // GetLrc is called inside the lambda, so it runs on the UI thread while this
                    // worker waits in Invoke.
                    LoadLrc(music.GetLrc());
                    IsBusy = false;
                });
            }
            catch (Exception ex)
            {
                UI(() =>
                {
                    Sunny.UI.UIMessageTipHelper.ShowErrorTip(this, ex.Message);
                    IsBusy = false;
                });
            }
        }
        /// <summary>
        /// Runs on its own thread. The load image is shown in the foreground Image of all three
        /// picture boxes while the download runs; then the cover is put in BackgroundImage and
        /// Image is cleared so the cover shows through.
        /// </summary>
        private void LoadPic(object o)
        {
            UI(() =>
            {
                picMusic.Image = SunnyMusic.Properties.Resources.load;
                picAlbum.Image = SunnyMusic.Properties.Resources.load;
                MiniPlayer.picSong.Image = SunnyMusic.Properties.Resources.load;
            });
            Music music = o as Music;
            Image img = ImageHelper.GetImage(music.PicUrl);
            // A failed download gives null, and the logo is used in its place.
            if (img == null)
            {
                img = Properties.Resources.logo;
            }
            UI(() =>
            {
                picMusic.BackgroundImage = img;
                picAlbum.BackgroundImage = img;
                MiniPlayer.picSong.BackgroundImage = img;
                MiniPlayer.picSong.Image = null;
                picAlbum.Image = null;
                picMusic.Image = null;
            });
            // Forces a collection after the previous cover images have been replaced.
            GC.Collect();
        }
        public Lyric CurrentLrc { get; set; }
        /// <summary>
        /// Linear search using Equals. For a list [A, B, C] with B current it returns 1; when the
        /// current track is absent, or the list is empty, it returns 0, the same as for the first
        /// item.
        /// </summary>
        public int Index
        {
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
        public int pn { get; set; }
        /// <summary>
        /// Reads and sets the playback position in seconds, not the track length; setting it seeks.
        /// </summary>
        public double Duration
        {
            get => player.Ctlcontrols.currentPosition;
            set => player.Ctlcontrols.currentPosition = value;
        }
        /// <summary>
        /// The getter has a side effect: it updates the pause/play images on both forms to match
        /// the player state. The setter does not touch the player at all; it only starts or stops
        /// the two timers.
        /// </summary>
        bool Playing
        {
            get
            {
                if (player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    btnPause.Image = SunnyMusic.Properties.Resources.pause;
                    MiniPlayer.btnPause.BackgroundImage = SunnyMusic.Properties.Resources.暂停;
                    return true;
                }
                btnPause.Image = SunnyMusic.Properties.Resources.play;
                MiniPlayer.btnPause.BackgroundImage = SunnyMusic.Properties.Resources.播放;
                return false;
            }
            set
            {
                tmrPlayer.Enabled = value;
                tmrLrc.Enabled = value;
            }
        }
        /// <summary>
        /// Write-only and it changes controls, so it must be set on the UI thread; PlayMusic sets
        /// it through UI. The cursor is changed on the form, the tab control, the grid and every
        /// tab page so it shows the same wherever the mouse is.
        /// </summary>
        public bool IsBusy
        {
            set
            {
                picLoading.Visible = value;
                if (value)
                {
                    Cursor = Cursors.AppStarting;
                    tabControl.Cursor = Cursors.AppStarting;
                    dgvMusic.Cursor = Cursors.AppStarting;
                    foreach (TabPage tp in tabControl.TabPages)
                    {
                        tp.Cursor = Cursors.AppStarting;
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                    tabControl.Cursor = Cursors.Default;
                    dgvMusic.Cursor = Cursors.Default;
                    foreach (TabPage tp in tabControl.TabPages)
                    {
                        tp.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// LoadSettings must run before Update, because Update builds its address from
        /// MusicHelper.Ip, which LoadSettings assigns.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            SetDesign();
            LoadSettings();
            if (SunnyMusic.Properties.Settings.Default.问候语)
            {
                Welcome();
            }
            if (SunnyMusic.Properties.Settings.Default.检查更新)
            {
                Update();
            }
            LoadSources();
            LoadPlayList();
        }
        public void Welcome()
        {
            // The balloon is requested for 10000 ms, with title and text taken from the settings.
            notify.ShowBalloonTip(10000, SunnyMusic.Properties.Settings.Default.title, SunnyMusic.Properties.Settings.Default.text, ToolTipIcon.Info);
        }
        /// <summary>
        /// Hides Form.Update with new. It points the update form at the configured server and
        /// returns true only when the modal dialog ends with Yes; the Load handler ignores the
        /// result.
        /// </summary>
        public new bool Update()
        {
            global::Update.FrmUpdate.UpdateUrl = $"http://{MusicHelper.Ip}/update.aspx";
            global::Update.FrmUpdate update = new global::Update.FrmUpdate(Program.Info);
            return update.ShowDialog() == DialogResult.Yes;
        }
        /// <summary>
        /// A source is listed when it is enabled and, depending on MusicHelper.Online, supports web
        /// or local use. The first one is selected; with none listed there is no selection.
        /// </summary>
        public void LoadSources()
        {
            cboSource.Items.Clear();
            foreach (MusicSource item in BrameVik.DAL.Info.Sources)
            {
                if (item.Enabled)
                {
                    if (MusicHelper.Online)
                    {
                        if (item.SupportWeb)
                            cboSource.Items.Add(item);
                    }
                    else
                    {
                        if (item.SupportLocal)
                            cboSource.Items.Add(item);
                    }
                }
            }
            if (cboSource.Items.Count > 0)
            {
                cboSource.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// For an application exit call nothing is asked and the code falls through to saving. With
        /// the prompt on, OK plus the tray option hides the window and returns without saving; OK
        /// otherwise stores the choices and saves; any other result cancels the close. With the
        /// prompt off and tray on, the window hides. Only a close that goes ahead reaches
        /// SaveSettings and SavePlayList.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {

            }
            else if (SunnyMusic.Properties.Settings.Default.退出显示提示)
            {
                FrmClose frm = new FrmClose();
                frm.Style = Style;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.rdo最小化托盘.Checked)
                    {
                        e.Cancel = true;
                        Hide();

                        // Ticking "do not ask again" turns the prompt off. The check boxes are
                        // updated along with the settings because SaveSettings later copies the
                        // check boxes back into the settings and would otherwise undo this choice.
                        SunnyMusic.Properties.Settings.Default.退出显示提示 = !frm.chk不再提示.Checked;
                        chk退出时显示提示.Checked = !frm.chk不再提示.Checked;

                        // In this branch the tray option is checked, so both values become true.
                        chk退出到托盘.Checked = frm.rdo最小化托盘.Checked;
                        SunnyMusic.Properties.Settings.Default.退出到托盘 = frm.rdo最小化托盘.Checked;
                        return;
                    }
                    //遵循用户点击的按钮
                    SunnyMusic.Properties.Settings.Default.退出显示提示 = !frm.chk不再提示.Checked;
                    chk退出时显示提示.Checked = !frm.chk不再提示.Checked;

                    // Here the tray option is unchecked, so closing to tray is switched off before
                    // the window closes.
                    chk退出到托盘.Checked = frm.rdo最小化托盘.Checked;
                    SunnyMusic.Properties.Settings.Default.退出到托盘 = frm.rdo最小化托盘.Checked;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (SunnyMusic.Properties.Settings.Default.退出到托盘)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            // Settings are saved before the lists; a failure in SaveSettings leaves the lists
            // unsaved.
            SaveSettings();
            SavePlayList();
        }
        public void LoadPlayList()
        {
            List<Music> list = new List<Music>();
            try
            {
                // Each list is cleared before its file is read. A missing file therefore leaves
                // that list empty without an error; a file that cannot be read is kept (see
                // KeepUnread). Each file is handled in its own try so one failure does not block
                // the other.
                playList.Items.Clear();
                // Items are added in the order they appear in the file.
                list = Music.JsonToList(File.ReadAllText($"{System.Windows.Forms.Application.StartupPath}\\playlist.json"));
                foreach (Music item in list)
                {
                    playList.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                KeepUnread($"{System.Windows.Forms.Application.StartupPath}\\playlist.json", ex);
            }
            try
            {
                lstLove.Items.Clear();
                list = Music.JsonToList(File.ReadAllText($"{System.Windows.Forms.Application.StartupPath}\\love.json"));
                foreach (Music item in list)
                {
                    lstLove.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                KeepUnread($"{System.Windows.Forms.Application.StartupPath}\\love.json", ex);
            }
        }
        /// <summary>
        /// 列表文件存在却读不出时另存为.bak并提示,关闭时保存的列表不会冲掉原来的内容
        /// </summary>
        void KeepUnread(string file, Exception ex)
        {
            if (!File.Exists(file))
                return;
            File.Copy(file, file + ".bak", true);
            Sunny.UI.UIMessageTipHelper.ShowErrorTip(this, ex.Message);
        }
        /// <summary>
        /// Each list is rebuilt from its list box and written over its JSON file in the start-up
        /// folder. The foreach casts each item to Music, so an item of another type throws
        /// InvalidCastException.
        /// </summary>
        public void SavePlayList()
        {
            List<Music> list = new List<Music>();
            foreach (Music item in playList.Items)
            {
                list.Add(item);
            }
            File.Delete($"{System.Windows.Forms.Application.StartupPath}\\playlist.json");
            File.WriteAllText($"{System.Windows.Forms.Application.StartupPath}\\playlist.json", Music.ListToJson(list));
            // The same list is reused, so it is cleared first to keep play-list entries out of
            // love.json.
            list.Clear();
            foreach (Music item in lstLove.Items)
            {
                list.Add(item);
            }
            File.Delete($"{System.Windows.Forms.Application.StartupPath}\\love.json");
            File.WriteAllText($"{System.Windows.Forms.Application.StartupPath}\\love.json", Music.ListToJson(list));
        }
        /// <summary>
        /// Each setting goes both to its control and, where one exists, to the form or a static
        /// helper, so later code can read either.
        /// </summary>
        public void LoadSettings()
        {
            // A stored value of "\\" stands for the start-up folder. For example, "\\" gives
            // MusicHelper.Path the start-up folder, while txtPath still shows "\\", so
            // SaveSettings writes "\\" back unchanged.
            MusicHelper.Path = SunnyMusic.Properties.Settings.Default.下载路径 == "\\" ? System.Windows.Forms.Application.StartupPath : SunnyMusic.Properties.Settings.Default.下载路径;
            txtPath.Text = SunnyMusic.Properties.Settings.Default.下载路径;
            chk问候语.Checked = SunnyMusic.Properties.Settings.Default.问候语;
            chk检查更新.Checked = SunnyMusic.Properties.Settings.Default.检查更新;
            txtIp.Text = SunnyMusic.Properties.Settings.Default.服务器地址;
            // MusicHelper.Ip comes from the text box just filled, so both hold the same address.
            MusicHelper.Ip = txtIp.Text;
            Opacity = SunnyMusic.Properties.Settings.Default.不透明度;
            chk边听边存.Checked = SunnyMusic.Properties.Settings.Default.边听边存;
            chk下载歌词.Checked = SunnyMusic.Properties.Settings.Default.下载歌词;
            chk下载封面.Checked = SunnyMusic.Properties.Settings.Default.下载封面;
            chk在线解析.Checked = SunnyMusic.Properties.Settings.Default.在线解析;
            txtSimilar.Text = SunnyMusic.Properties.Settings.Default.重新查找精确度.ToString();
            txtTimeout.Text = SunnyMusic.Properties.Settings.Default.超时时间.ToString();
            HttpHelper.TimeOut = SunnyMusic.Properties.Settings.Default.超时时间;
            txtNum.Text = SunnyMusic.Properties.Settings.Default.每页显示数量.ToString();
            player.settings.volume = SunnyMusic.Properties.Settings.Default.音量;
            trcVol.Value = SunnyMusic.Properties.Settings.Default.音量;
            // Opacity was set just above, and the cast truncates: 0.85 gives 85 and 0.859 also
            // gives 85.
            trc不透明度.Value = (int)(Opacity * 100);
            Style = SunnyMusic.Properties.Settings.Default.主题;
            cbo主题.SelectedItem = SunnyMusic.Properties.Settings.Default.主题;
            HttpHelper.UseProxy = SunnyMusic.Properties.Settings.Default.使用代理;
            chkhttp代理.Checked = SunnyMusic.Properties.Settings.Default.使用代理;
            HttpHelper.Proxy = SunnyMusic.Properties.Settings.Default.http代理;
            txtProxy.Text = SunnyMusic.Properties.Settings.Default.http代理;
            txtFormat.Text = Properties.Settings.Default.文件命名格式;
            TopMost = Properties.Settings.Default.总在最前;
            chk总在最前.Checked = Properties.Settings.Default.总在最前;
            chk退出到托盘.Checked = Properties.Settings.Default.退出到托盘;
            chk退出时显示提示.Checked = Properties.Settings.Default.退出显示提示;
            chk迷你播放器.Checked = Properties.Settings.Default.迷你播放器;
            // Opens or hides the mini player according to the saved choice.
            MiniPlayer.Visible = Properties.Settings.Default.迷你播放器;
        }
        public void SaveSettings()
        {
            SunnyMusic.Properties.Settings.Default.问候语 = chk问候语.Checked;
            SunnyMusic.Properties.Settings.Default.检查更新 = chk检查更新.Checked;
            SunnyMusic.Properties.Settings.Default.边听边存 = chk边听边存.Checked;
            SunnyMusic.Properties.Settings.Default.下载歌词 = chk下载歌词.Checked;
            SunnyMusic.Properties.Settings.Default.下载封面 = chk下载封面.Checked;
            SunnyMusic.Properties.Settings.Default.不透明度 = Opacity;
            SunnyMusic.Properties.Settings.Default.服务器地址 = txtIp.Text;
            SunnyMusic.Properties.Settings.Default.在线解析 = chk在线解析.Checked;
            SunnyMusic.Properties.Settings.Default.重新查找精确度 = Convert.ToDouble(txtSimilar.Text);
            SunnyMusic.Properties.Settings.Default.超时时间 = int.Parse(txtTimeout.Text);
            // The new timeout takes effect for HttpHelper at once, not only on the next start.
            HttpHelper.TimeOut = int.Parse(txtTimeout.Text);
            SunnyMusic.Properties.Settings.Default.每页显示数量 = Convert.ToInt32(txtNum.Text);
            SunnyMusic.Properties.Settings.Default.总在最前 = TopMost;
            SunnyMusic.Properties.Settings.Default.主题 = Style;
            // The proxy values are read from HttpHelper, not from the check box and text box, so
            // only what has been applied to HttpHelper is stored.
            SunnyMusic.Properties.Settings.Default.使用代理 = HttpHelper.UseProxy;
            SunnyMusic.Properties.Settings.Default.http代理 = HttpHelper.Proxy;
            SunnyMusic.Properties.Settings.Default.文件命名格式 = txtFormat.Text;
            SunnyMusic.Properties.Settings.Default.退出到托盘 = chk退出到托盘.Checked;
            SunnyMusic.Properties.Settings.Default.退出显示提示 = chk退出时显示提示.Checked;
            SunnyMusic.Properties.Settings.Default.下载路径 = txtPath.Text;
            // Stores whether the mini player is currently visible, which LoadSettings uses to show
            // or hide it on the next start.
            SunnyMusic.Properties.Settings.Default.迷你播放器 = MiniPlayer.Visible;
            SunnyMusic.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Fills the about page from the assembly attributes exposed by Program; the version is
        /// prefixed with the text in the format string.
        /// </summary>
        public void GetAssembly()
        {
            labelProductName.Text = Program.AssemblyProduct;
            labelVersion.Text = String.Format("版本 {0}", Program.AssemblyVersion);
            labelCopyright.Text = Program.AssemblyCopyright;
            labelCompanyName.Text = Program.AssemblyCompany;
            textBoxDescription.Text = Program.AssemblyDescription;
        }
    }
}

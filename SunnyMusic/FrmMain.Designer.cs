using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;
namespace SunnyMusic {

    public partial class FrmMain : UIForm {

        /// <summary>
        /// Designer-built layout. Every property set sits between SuspendLayout/BeginInit and the
        /// matching ResumeLayout/EndInit at the end, so new settings must go inside that bracket.
        /// Several controls share one handler and differ only by Tag.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.picLoading = new Sunny.UI.UIProgressIndicator();
            this.lblDur = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.trcVol = new Sunny.UI.UITrackBar();
            this.trcDur = new Sunny.UI.UITrackBar();
            this.tabControl = new Sunny.UI.UITabControlMenu();
            this.搜索 = new System.Windows.Forms.TabPage();
            this.dgvMusic = new Sunny.UI.UIDataGridView();
            this.曲名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.艺术家 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.专辑 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new Sunny.UI.UISymbolButton();
            this.txtWord = new Sunny.UI.UITextBox();
            this.cboSource = new Sunny.UI.UIComboBox();
            this.发现音乐 = new System.Windows.Forms.TabPage();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.正在播放 = new System.Windows.Forms.TabPage();
            this.numRate = new Sunny.UI.UIDoubleUpDown();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.numOffset = new Sunny.UI.UIDoubleUpDown();
            this.lblAlbum = new Sunny.UI.UILabel();
            this.lrcView = new Sunny.UI.UIListBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnLove = new System.Windows.Forms.Button();
            this.btnPlayMenu = new System.Windows.Forms.Button();
            this.picAlbum = new System.Windows.Forms.PictureBox();
            this.播放列表 = new System.Windows.Forms.TabPage();
            this.playList = new Sunny.UI.UIListBox();
            this.panOrder = new System.Windows.Forms.Panel();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.我的收藏 = new System.Windows.Forms.TabPage();
            this.lstLove = new Sunny.UI.UIListBox();
            this.设置 = new System.Windows.Forms.TabPage();
            this.btn管理收藏 = new Sunny.UI.UIButton();
            this.btn管理播放列表 = new Sunny.UI.UIButton();
            this.btn检查更新 = new Sunny.UI.UIButton();
            this.btn应用 = new Sunny.UI.UIButton();
            this.grb下载设置 = new Sunny.UI.UITitlePanel();
            this.btn打开目录 = new Sunny.UI.UIButton();
            this.btn选择路径 = new Sunny.UI.UIButton();
            this.chk下载封面 = new Sunny.UI.UICheckBox();
            this.chk下载歌词 = new Sunny.UI.UICheckBox();
            this.chk边听边存 = new Sunny.UI.UICheckBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.txtPath = new Sunny.UI.UITextBox();
            this.txtFormat = new Sunny.UI.UITextBox();
            this.grb开发者选项 = new Sunny.UI.UITitlePanel();
            this.btn测试连接字符串 = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.btn垃圾回收 = new Sunny.UI.UIButton();
            this.chkControl = new Sunny.UI.UICheckBox();
            this.txtKey = new Sunny.UI.UITextBox();
            this.grb个性化 = new Sunny.UI.UITitlePanel();
            this.chk迷你播放器 = new Sunny.UI.UICheckBox();
            this.chk问候语 = new Sunny.UI.UICheckBox();
            this.chk总在最前 = new Sunny.UI.UICheckBox();
            this.trc不透明度 = new Sunny.UI.UITrackBar();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.cbo主题 = new Sunny.UI.UIComboBox();
            this.grb网络设置 = new Sunny.UI.UITitlePanel();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.btn测试服务器 = new Sunny.UI.UIButton();
            this.txtTimeout = new Sunny.UI.UITextBox();
            this.chkhttp代理 = new Sunny.UI.UICheckBox();
            this.txtProxy = new Sunny.UI.UITextBox();
            this.txtIp = new Sunny.UI.UITextBox();
            this.chk在线解析 = new Sunny.UI.UICheckBox();
            this.grb通用设置 = new Sunny.UI.UITitlePanel();
            this.chk检查更新 = new Sunny.UI.UICheckBox();
            this.chk退出时显示提示 = new Sunny.UI.UICheckBox();
            this.chk退出到托盘 = new Sunny.UI.UICheckBox();
            this.txtSimilar = new Sunny.UI.UITextBox();
            this.txtNum = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.更多功能 = new System.Windows.Forms.TabPage();
            this.tabMore = new Sunny.UI.UITabControl();
            this.LRC编辑器 = new System.Windows.Forms.TabPage();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btn歌词编辑器 = new Sunny.UI.UIButton();
            this.全民K歌助手 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKgHelperPath = new Sunny.UI.UITextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnKgHelperLaunch = new Sunny.UI.UIButton();
            this.btnKgHelperOpen = new Sunny.UI.UIButton();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelCompanyName = new Sunny.UI.UILabel();
            this.labelProductName = new Sunny.UI.UILabel();
            this.labelCopyright = new Sunny.UI.UILabel();
            this.labelVersion = new Sunny.UI.UILabel();
            this.menuMusic = new Sunny.UI.UIContextMenuStrip();
            this.搜索艺术家ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索曲名SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加载更多ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加到播放列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.筛选FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.仅查看本歌手ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.仅显示本曲名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.仅显示本专辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwSearch = new System.ComponentModel.BackgroundWorker();
            this.bgwPlay = new System.ComponentModel.BackgroundWorker();
            this.tmrPlayer = new System.Windows.Forms.Timer(this.components);
            this.tmrLrc = new System.Windows.Forms.Timer(this.components);
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.btnPlayMode = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.picMusic = new System.Windows.Forms.PictureBox();
            this.bgwRefresh = new System.ComponentModel.BackgroundWorker();
            this.openPic = new System.Windows.Forms.OpenFileDialog();
            this.savePic = new System.Windows.Forms.SaveFileDialog();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuIcon = new Sunny.UI.UIContextMenuStrip();
            this.显示隐藏主界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上一曲UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下一曲DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPlay = new Sunny.UI.UIContextMenuStrip();
            this.播放模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索歌词toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入歌词toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑歌词toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存歌词ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制歌曲地址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生成二维码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制歌曲信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制歌词ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lRCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLrc = new System.Windows.Forms.OpenFileDialog();
            this.saveLrc = new System.Windows.Forms.SaveFileDialog();
            this.menuPlayMode = new Sunny.UI.UIContextMenuStrip();
            this.顺序播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.随机播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列表循环ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单曲循环ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwDown = new System.ComponentModel.BackgroundWorker();
            this.openMusic = new System.Windows.Forms.OpenFileDialog();
            this.saveMusic = new System.Windows.Forms.SaveFileDialog();
            this.folder = new System.Windows.Forms.FolderBrowserDialog();
            this.openTxt = new System.Windows.Forms.OpenFileDialog();
            this.tabControl.SuspendLayout();
            this.搜索.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMusic)).BeginInit();
            this.发现音乐.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.正在播放.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlbum)).BeginInit();
            this.播放列表.SuspendLayout();
            this.playList.SuspendLayout();
            this.panOrder.SuspendLayout();
            this.我的收藏.SuspendLayout();
            this.设置.SuspendLayout();
            this.grb下载设置.SuspendLayout();
            this.grb开发者选项.SuspendLayout();
            this.grb个性化.SuspendLayout();
            this.grb网络设置.SuspendLayout();
            this.grb通用设置.SuspendLayout();
            this.更多功能.SuspendLayout();
            this.tabMore.SuspendLayout();
            this.LRC编辑器.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.全民K歌助手.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.menuMusic.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMusic)).BeginInit();
            this.menuIcon.SuspendLayout();
            this.menuPlay.SuspendLayout();
            this.menuPlayMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.picLoading.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.picLoading.Location = new System.Drawing.Point(999, 25);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(25, 25);
            this.picLoading.TabIndex = 0;
            this.picLoading.Text = "picLoading";
            this.picLoading.Visible = false;
            // 
            // lblDur
            // 
            this.lblDur.AutoSize = true;
            this.lblDur.Location = new System.Drawing.Point(738, 3);
            this.lblDur.Name = "lblDur";
            this.lblDur.Size = new System.Drawing.Size(97, 21);
            this.lblDur.TabIndex = 56;
            this.lblDur.Text = "00:00/00:00";
            this.lblDur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(207, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(202, 21);
            this.lblInfo.TabIndex = 56;
            this.lblInfo.Text = "欢迎使用taltavo";
            this.lblInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // trcVol
            // 
            this.trcVol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trcVol.DisableColor = System.Drawing.Color.Silver;
            this.trcVol.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.trcVol.Location = new System.Drawing.Point(911, 8);
            this.trcVol.Name = "trcVol";
            this.trcVol.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.trcVol.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.trcVol.Size = new System.Drawing.Size(110, 29);
            this.trcVol.TabIndex = 53;
            this.trcVol.Value = 50;
            this.trcVol.ValueChanged += new System.EventHandler(this.trcVol_ValueChanged);
            // 
            // trcDur
            // 
            this.trcDur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trcDur.DisableColor = System.Drawing.Color.Silver;
            this.trcDur.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.trcDur.Location = new System.Drawing.Point(207, 21);
            this.trcDur.Name = "trcDur";
            this.trcDur.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.trcDur.Size = new System.Drawing.Size(628, 29);
            this.trcDur.TabIndex = 53;
            this.trcDur.ValueChanged += new System.EventHandler(this.trcDur_ValueChanged);
            this.trcDur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trcDur_MouseUp);
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl.Controls.Add(this.搜索);
            this.tabControl.Controls.Add(this.发现音乐);
            this.tabControl.Controls.Add(this.正在播放);
            this.tabControl.Controls.Add(this.播放列表);
            this.tabControl.Controls.Add(this.我的收藏);
            this.tabControl.Controls.Add(this.设置);
            this.tabControl.Controls.Add(this.更多功能);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabControl.ItemSize = new System.Drawing.Size(40, 150);
            this.tabControl.Location = new System.Drawing.Point(0, 35);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1024, 491);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 2;
            this.tabControl.TextAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // 搜索
            // 
            this.搜索.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.搜索.Controls.Add(this.dgvMusic);
            this.搜索.Controls.Add(this.btnSearch);
            this.搜索.Controls.Add(this.txtWord);
            this.搜索.Controls.Add(this.cboSource);
            this.搜索.Location = new System.Drawing.Point(151, 0);
            this.搜索.Name = "搜索";
            this.搜索.Size = new System.Drawing.Size(873, 491);
            this.搜索.TabIndex = 0;
            this.搜索.Text = "搜索";
            // 
            // dgvMusic
            // 
            this.dgvMusic.AllowUserToAddRows = false;
            this.dgvMusic.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.dgvMusic.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMusic.BackgroundColor = System.Drawing.Color.White;
            this.dgvMusic.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMusic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMusic.ColumnHeadersHeight = 32;
            this.dgvMusic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMusic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.曲名,
            this.艺术家,
            this.专辑});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMusic.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMusic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvMusic.EnableHeadersVisualStyles = false;
            this.dgvMusic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dgvMusic.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.dgvMusic.Location = new System.Drawing.Point(0, 39);
            this.dgvMusic.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dgvMusic.MultiSelect = false;
            this.dgvMusic.Name = "dgvMusic";
            this.dgvMusic.ReadOnly = true;
            this.dgvMusic.RowHeadersWidth = 4;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvMusic.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMusic.RowTemplate.Height = 29;
            this.dgvMusic.SelectedIndex = -1;
            this.dgvMusic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMusic.ShowGridLine = true;
            this.dgvMusic.Size = new System.Drawing.Size(873, 452);
            this.dgvMusic.Style = Sunny.UI.UIStyle.Custom;
            this.dgvMusic.TabIndex = 28;
            this.dgvMusic.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMusic_CellMouseDown);
            this.dgvMusic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvMusic_MouseDoubleClick);
            // 
            // 曲名
            // 
            this.曲名.DataPropertyName = "Name";
            this.曲名.HeaderText = "曲名";
            this.曲名.Name = "曲名";
            this.曲名.ReadOnly = true;
            this.曲名.Width = 290;
            // 
            // 艺术家
            // 
            this.艺术家.DataPropertyName = "Artist";
            this.艺术家.HeaderText = "艺术家";
            this.艺术家.Name = "艺术家";
            this.艺术家.ReadOnly = true;
            this.艺术家.Width = 280;
            // 
            // 专辑
            // 
            this.专辑.DataPropertyName = "Album";
            this.专辑.HeaderText = "专辑";
            this.专辑.Name = "专辑";
            this.专辑.ReadOnly = true;
            this.专辑.Width = 280;
            // 
            // btnSearch
            // 
            this.btnSearch.CircleRectWidth = 2;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.Location = new System.Drawing.Point(838, 5);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnSearch.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.btnSearch.Size = new System.Drawing.Size(29, 29);
            this.btnSearch.Symbol = 61442;
            this.btnSearch.TabIndex = 27;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWord
            // 
            this.txtWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWord.FillColor = System.Drawing.Color.White;
            this.txtWord.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWord.Location = new System.Drawing.Point(161, 5);
            this.txtWord.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.txtWord.Maximum = 2147483647D;
            this.txtWord.Minimum = -2147483648D;
            this.txtWord.Name = "txtWord";
            this.txtWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtWord.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtWord.Size = new System.Drawing.Size(677, 29);
            this.txtWord.TabIndex = 2;
            this.txtWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWord_KeyDown);
            this.txtWord.Leave += new System.EventHandler(this.txtWord_Leave);
            this.txtWord.Enter += new System.EventHandler(this.txtWord_Enter);
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cboSource.FillColor = System.Drawing.Color.White;
            this.cboSource.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cboSource.Location = new System.Drawing.Point(4, 5);
            this.cboSource.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.cboSource.MinimumSize = new System.Drawing.Size(63, 0);
            this.cboSource.Name = "cboSource";
            this.cboSource.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.cboSource.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.cboSource.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.cboSource.Size = new System.Drawing.Size(157, 29);
            this.cboSource.TabIndex = 1;
            this.cboSource.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 发现音乐
            // 
            this.发现音乐.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.发现音乐.Controls.Add(this.pictureBox7);
            this.发现音乐.Controls.Add(this.pictureBox4);
            this.发现音乐.Controls.Add(this.pictureBox6);
            this.发现音乐.Controls.Add(this.pictureBox5);
            this.发现音乐.Controls.Add(this.pictureBox3);
            this.发现音乐.Controls.Add(this.pictureBox2);
            this.发现音乐.Location = new System.Drawing.Point(151, 0);
            this.发现音乐.Name = "发现音乐";
            this.发现音乐.Size = new System.Drawing.Size(873, 491);
            this.发现音乐.TabIndex = 1;
            this.发现音乐.Text = "发现音乐";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(620, 258);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(200, 200);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Tag = "2868635504";
            this.pictureBox7.BackColorChanged += new System.EventHandler(this.btnSearchCollection);
            this.pictureBox7.Click += new System.EventHandler(this.btnSearchCollection);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(620, 15);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(200, 200);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "3779629";
            this.pictureBox4.BackColorChanged += new System.EventHandler(this.btnSearchCollection);
            this.pictureBox4.Click += new System.EventHandler(this.btnSearchCollection);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(330, 258);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(200, 200);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "2250011882";
            this.pictureBox6.BackColorChanged += new System.EventHandler(this.btnSearchCollection);
            this.pictureBox6.Click += new System.EventHandler(this.btnSearchCollection);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(40, 258);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(200, 200);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "2884035";
            this.pictureBox5.BackColorChanged += new System.EventHandler(this.btnSearchCollection);
            this.pictureBox5.Click += new System.EventHandler(this.btnSearchCollection);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(330, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(200, 200);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "3778678";
            this.pictureBox3.BackColorChanged += new System.EventHandler(this.btnSearchCollection);
            this.pictureBox3.Click += new System.EventHandler(this.btnSearchCollection);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(200, 200);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "19723756";
            this.pictureBox2.Click += new System.EventHandler(this.btnSearchCollection);
            // 
            // 正在播放
            // 
            this.正在播放.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.正在播放.Controls.Add(this.numRate);
            this.正在播放.Controls.Add(this.uiLabel6);
            this.正在播放.Controls.Add(this.numOffset);
            this.正在播放.Controls.Add(this.lblAlbum);
            this.正在播放.Controls.Add(this.lrcView);
            this.正在播放.Controls.Add(this.btnRefresh);
            this.正在播放.Controls.Add(this.btnLove);
            this.正在播放.Controls.Add(this.btnPlayMenu);
            this.正在播放.Controls.Add(this.picAlbum);
            this.正在播放.Location = new System.Drawing.Point(151, 0);
            this.正在播放.Name = "正在播放";
            this.正在播放.Size = new System.Drawing.Size(873, 491);
            this.正在播放.TabIndex = 4;
            this.正在播放.Text = "正在播放";
            // 
            // numRate
            // 
            this.numRate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.numRate.Location = new System.Drawing.Point(273, 7);
            this.numRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numRate.Maximum = 10D;
            this.numRate.Minimum = 0D;
            this.numRate.MinimumSize = new System.Drawing.Size(100, 0);
            this.numRate.Name = "numRate";
            this.numRate.Size = new System.Drawing.Size(116, 29);
            this.numRate.TabIndex = 60;
            this.numRate.Text = null;
            this.numRate.Value = 1D;
            this.numRate.Visible = false;
            this.numRate.ValueChanged += new Sunny.UI.UIDoubleUpDown.OnValueChanged(this.numRate_ValueChanged);
            // 
            // uiLabel6
            // 
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel6.Location = new System.Drawing.Point(129, 456);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(78, 29);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 59;
            this.uiLabel6.Text = "歌词调整:";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // numOffset
            // 
            this.numOffset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.numOffset.Location = new System.Drawing.Point(214, 456);
            this.numOffset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numOffset.Maximum = 9.9;
            this.numOffset.Minimum = -9.9;
            this.numOffset.MinimumSize = new System.Drawing.Size(100, 0);
            this.numOffset.Name = "numOffset";
            this.numOffset.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.numOffset.Size = new System.Drawing.Size(100, 29);
            this.numOffset.TabIndex = 58;
            this.numOffset.Text = null;
            this.numOffset.Value = 0D;
            // 
            // lblAlbum
            // 
            this.lblAlbum.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblAlbum.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAlbum.Location = new System.Drawing.Point(3, 281);
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.Size = new System.Drawing.Size(312, 170);
            this.lblAlbum.Style = Sunny.UI.UIStyle.Custom;
            this.lblAlbum.TabIndex = 3;
            this.lblAlbum.Text = "曲名\r\n艺术家\r\n专辑";
            this.lblAlbum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblAlbum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // lrcView
            // 
            this.lrcView.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lrcView.Dock = System.Windows.Forms.DockStyle.Right;
            this.lrcView.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lrcView.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.lrcView.Location = new System.Drawing.Point(318, 0);
            this.lrcView.Margin = new System.Windows.Forms.Padding(0);
            this.lrcView.Name = "lrcView";
            this.lrcView.Padding = new System.Windows.Forms.Padding(2);
            this.lrcView.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.lrcView.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.lrcView.Size = new System.Drawing.Size(555, 491);
            this.lrcView.TabIndex = 1;
            this.lrcView.Text = "uiListBox2";
            this.lrcView.ItemClick += new System.EventHandler(this.lrcView_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(77, 456);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(29, 29);
            this.btnRefresh.TabIndex = 57;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.刷新toolStripMenuItem_Click);
            // 
            // btnLove
            // 
            this.btnLove.BackColor = System.Drawing.Color.Transparent;
            this.btnLove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLove.BackgroundImage")));
            this.btnLove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLove.FlatAppearance.BorderSize = 0;
            this.btnLove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLove.Location = new System.Drawing.Point(42, 456);
            this.btnLove.Name = "btnLove";
            this.btnLove.Size = new System.Drawing.Size(29, 29);
            this.btnLove.TabIndex = 57;
            this.btnLove.UseVisualStyleBackColor = false;
            this.btnLove.Click += new System.EventHandler(this.btnLove_Click);
            // 
            // btnPlayMenu
            // 
            this.btnPlayMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPlayMenu.BackgroundImage")));
            this.btnPlayMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPlayMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlayMenu.FlatAppearance.BorderSize = 0;
            this.btnPlayMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayMenu.Location = new System.Drawing.Point(7, 456);
            this.btnPlayMenu.Name = "btnPlayMenu";
            this.btnPlayMenu.Size = new System.Drawing.Size(29, 29);
            this.btnPlayMenu.TabIndex = 57;
            this.btnPlayMenu.UseVisualStyleBackColor = false;
            this.btnPlayMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlayMenu_MouseUp);
            // 
            // picAlbum
            // 
            this.picAlbum.BackgroundImage = global::SunnyMusic.Properties.Resources.logo;
            this.picAlbum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picAlbum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAlbum.Location = new System.Drawing.Point(33, 28);
            this.picAlbum.Name = "picAlbum";
            this.picAlbum.Size = new System.Drawing.Size(250, 250);
            this.picAlbum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAlbum.TabIndex = 2;
            this.picAlbum.TabStop = false;
            this.picAlbum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAlbum_MouseUp);
            // 
            // 播放列表
            // 
            this.播放列表.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.播放列表.Controls.Add(this.playList);
            this.播放列表.Location = new System.Drawing.Point(151, 0);
            this.播放列表.Name = "播放列表";
            this.播放列表.Size = new System.Drawing.Size(873, 491);
            this.播放列表.TabIndex = 5;
            this.播放列表.Text = "播放列表";
            // 
            // playList
            // 
            this.playList.Controls.Add(this.panOrder);
            this.playList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.playList.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.playList.Location = new System.Drawing.Point(0, 0);
            this.playList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.playList.Name = "playList";
            this.playList.Padding = new System.Windows.Forms.Padding(2);
            this.playList.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.playList.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.playList.Size = new System.Drawing.Size(873, 491);
            this.playList.TabIndex = 0;
            this.playList.Text = "uiListBox2";
            this.playList.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.playList.ItemDoubleClick += new System.EventHandler(this.playList_ItemDoubleClick);
            // 
            // panOrder
            // 
            this.panOrder.BackColor = System.Drawing.Color.Transparent;
            this.panOrder.Controls.Add(this.btnRemove);
            this.panOrder.Controls.Add(this.btnDown);
            this.panOrder.Controls.Add(this.btnUp);
            this.panOrder.Location = new System.Drawing.Point(811, 383);
            this.panOrder.Name = "panOrder";
            this.panOrder.Size = new System.Drawing.Size(35, 105);
            this.panOrder.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemove.Location = new System.Drawing.Point(0, 70);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(35, 35);
            this.btnRemove.TabIndex = 0;
            this.btnRemove.Text = "×";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnDown
            // 
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDown.Location = new System.Drawing.Point(0, 35);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(35, 35);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "∨";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(35, 35);
            this.btnUp.TabIndex = 0;
            this.btnUp.Text = "∧";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // 我的收藏
            // 
            this.我的收藏.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.我的收藏.Controls.Add(this.lstLove);
            this.我的收藏.Location = new System.Drawing.Point(151, 0);
            this.我的收藏.Name = "我的收藏";
            this.我的收藏.Size = new System.Drawing.Size(873, 491);
            this.我的收藏.TabIndex = 2;
            this.我的收藏.Text = "我的收藏";
            // 
            // lstLove
            // 
            this.lstLove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLove.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lstLove.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.lstLove.Location = new System.Drawing.Point(0, 0);
            this.lstLove.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lstLove.Name = "lstLove";
            this.lstLove.Padding = new System.Windows.Forms.Padding(2);
            this.lstLove.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.lstLove.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lstLove.Size = new System.Drawing.Size(873, 491);
            this.lstLove.TabIndex = 0;
            this.lstLove.Text = null;
            this.lstLove.ItemDoubleClick += new System.EventHandler(this.playList_ItemDoubleClick);
            // 
            // 设置
            // 
            this.设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.设置.Controls.Add(this.btn管理收藏);
            this.设置.Controls.Add(this.btn管理播放列表);
            this.设置.Controls.Add(this.btn检查更新);
            this.设置.Controls.Add(this.btn应用);
            this.设置.Controls.Add(this.grb下载设置);
            this.设置.Controls.Add(this.grb开发者选项);
            this.设置.Controls.Add(this.grb个性化);
            this.设置.Controls.Add(this.grb网络设置);
            this.设置.Controls.Add(this.grb通用设置);
            this.设置.Location = new System.Drawing.Point(151, 0);
            this.设置.Name = "设置";
            this.设置.Size = new System.Drawing.Size(873, 491);
            this.设置.TabIndex = 3;
            this.设置.Text = "设置";
            // 
            // btn管理收藏
            // 
            this.btn管理收藏.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn管理收藏.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn管理收藏.Location = new System.Drawing.Point(240, 450);
            this.btn管理收藏.Name = "btn管理收藏";
            this.btn管理收藏.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn管理收藏.Size = new System.Drawing.Size(100, 35);
            this.btn管理收藏.TabIndex = 3;
            this.btn管理收藏.Tag = "love";
            this.btn管理收藏.Text = "管理收藏";
            this.btn管理收藏.Click += new System.EventHandler(this.btn管理播放列表_Click);
            // 
            // btn管理播放列表
            // 
            this.btn管理播放列表.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn管理播放列表.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn管理播放列表.Location = new System.Drawing.Point(109, 450);
            this.btn管理播放列表.Name = "btn管理播放列表";
            this.btn管理播放列表.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn管理播放列表.Size = new System.Drawing.Size(125, 35);
            this.btn管理播放列表.TabIndex = 3;
            this.btn管理播放列表.Tag = "playlist";
            this.btn管理播放列表.Text = "管理播放列表";
            this.btn管理播放列表.Click += new System.EventHandler(this.btn管理播放列表_Click);
            // 
            // btn检查更新
            // 
            this.btn检查更新.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn检查更新.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn检查更新.Location = new System.Drawing.Point(3, 450);
            this.btn检查更新.Name = "btn检查更新";
            this.btn检查更新.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn检查更新.Size = new System.Drawing.Size(100, 35);
            this.btn检查更新.TabIndex = 2;
            this.btn检查更新.Text = "检查更新";
            this.btn检查更新.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btn应用
            // 
            this.btn应用.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn应用.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn应用.Location = new System.Drawing.Point(769, 450);
            this.btn应用.Name = "btn应用";
            this.btn应用.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn应用.Size = new System.Drawing.Size(100, 35);
            this.btn应用.TabIndex = 2;
            this.btn应用.Text = "应用";
            this.btn应用.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grb下载设置
            // 
            this.grb下载设置.Controls.Add(this.btn打开目录);
            this.grb下载设置.Controls.Add(this.btn选择路径);
            this.grb下载设置.Controls.Add(this.chk下载封面);
            this.grb下载设置.Controls.Add(this.chk下载歌词);
            this.grb下载设置.Controls.Add(this.chk边听边存);
            this.grb下载设置.Controls.Add(this.uiLabel13);
            this.grb下载设置.Controls.Add(this.uiLabel12);
            this.grb下载设置.Controls.Add(this.uiLabel11);
            this.grb下载设置.Controls.Add(this.txtPath);
            this.grb下载设置.Controls.Add(this.txtFormat);
            this.grb下载设置.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grb下载设置.ForeColor = System.Drawing.Color.White;
            this.grb下载设置.Location = new System.Drawing.Point(0, 265);
            this.grb下载设置.Margin = new System.Windows.Forms.Padding(0);
            this.grb下载设置.Name = "grb下载设置";
            this.grb下载设置.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.grb下载设置.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.grb下载设置.Size = new System.Drawing.Size(873, 104);
            this.grb下载设置.Style = Sunny.UI.UIStyle.Custom;
            this.grb下载设置.TabIndex = 1;
            this.grb下载设置.Text = "下载设置";
            this.grb下载设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // btn打开目录
            // 
            this.btn打开目录.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn打开目录.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn打开目录.Location = new System.Drawing.Point(769, 72);
            this.btn打开目录.Name = "btn打开目录";
            this.btn打开目录.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn打开目录.Size = new System.Drawing.Size(100, 29);
            this.btn打开目录.Style = Sunny.UI.UIStyle.Custom;
            this.btn打开目录.TabIndex = 4;
            this.btn打开目录.Text = "打开目录";
            this.btn打开目录.Click += new System.EventHandler(this.btnExplorer_Click);
            // 
            // btn选择路径
            // 
            this.btn选择路径.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn选择路径.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn选择路径.Location = new System.Drawing.Point(663, 72);
            this.btn选择路径.Name = "btn选择路径";
            this.btn选择路径.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn选择路径.Size = new System.Drawing.Size(100, 29);
            this.btn选择路径.Style = Sunny.UI.UIStyle.Custom;
            this.btn选择路径.TabIndex = 4;
            this.btn选择路径.Text = "选择路径";
            this.btn选择路径.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // chk下载封面
            // 
            this.chk下载封面.BackColor = System.Drawing.Color.Transparent;
            this.chk下载封面.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk下载封面.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk下载封面.Location = new System.Drawing.Point(250, 38);
            this.chk下载封面.Name = "chk下载封面";
            this.chk下载封面.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk下载封面.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk下载封面.Size = new System.Drawing.Size(136, 29);
            this.chk下载封面.Style = Sunny.UI.UIStyle.Custom;
            this.chk下载封面.TabIndex = 1;
            this.chk下载封面.Text = "同时下载封面";
            // 
            // chk下载歌词
            // 
            this.chk下载歌词.BackColor = System.Drawing.Color.Transparent;
            this.chk下载歌词.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk下载歌词.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk下载歌词.Location = new System.Drawing.Point(111, 38);
            this.chk下载歌词.Name = "chk下载歌词";
            this.chk下载歌词.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk下载歌词.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk下载歌词.Size = new System.Drawing.Size(133, 29);
            this.chk下载歌词.Style = Sunny.UI.UIStyle.Custom;
            this.chk下载歌词.TabIndex = 2;
            this.chk下载歌词.Text = "同时下载歌词";
            // 
            // chk边听边存
            // 
            this.chk边听边存.BackColor = System.Drawing.Color.Transparent;
            this.chk边听边存.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk边听边存.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk边听边存.Location = new System.Drawing.Point(3, 38);
            this.chk边听边存.Name = "chk边听边存";
            this.chk边听边存.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk边听边存.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk边听边存.Size = new System.Drawing.Size(102, 29);
            this.chk边听边存.Style = Sunny.UI.UIStyle.Custom;
            this.chk边听边存.TabIndex = 3;
            this.chk边听边存.Text = "边听边存";
            // 
            // uiLabel13
            // 
            this.uiLabel13.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel13.Location = new System.Drawing.Point(4, 70);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(82, 29);
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel13.TabIndex = 1;
            this.uiLabel13.Text = "下载路径:";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel12
            // 
            this.uiLabel12.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel12.Location = new System.Drawing.Point(639, 40);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(153, 29);
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel12.TabIndex = 1;
            this.uiLabel12.Text = "{1}歌手名{2}歌曲名";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel11
            // 
            this.uiLabel11.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel11.Location = new System.Drawing.Point(392, 38);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(121, 29);
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel11.TabIndex = 1;
            this.uiLabel11.Text = "文件命名格式:";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPath
            // 
            this.txtPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPath.FillColor = System.Drawing.Color.White;
            this.txtPath.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPath.Location = new System.Drawing.Point(93, 72);
            this.txtPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPath.Maximum = 2147483647D;
            this.txtPath.Minimum = -2147483648D;
            this.txtPath.Name = "txtPath";
            this.txtPath.Padding = new System.Windows.Forms.Padding(5);
            this.txtPath.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtPath.Size = new System.Drawing.Size(563, 29);
            this.txtPath.Style = Sunny.UI.UIStyle.Custom;
            this.txtPath.TabIndex = 2;
            // 
            // txtFormat
            // 
            this.txtFormat.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFormat.FillColor = System.Drawing.Color.White;
            this.txtFormat.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFormat.Location = new System.Drawing.Point(520, 40);
            this.txtFormat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFormat.Maximum = 2147483647D;
            this.txtFormat.Minimum = -2147483648D;
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Padding = new System.Windows.Forms.Padding(5);
            this.txtFormat.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtFormat.Size = new System.Drawing.Size(112, 29);
            this.txtFormat.Style = Sunny.UI.UIStyle.Custom;
            this.txtFormat.TabIndex = 2;
            // 
            // grb开发者选项
            // 
            this.grb开发者选项.Controls.Add(this.btn测试连接字符串);
            this.grb开发者选项.Controls.Add(this.uiLabel1);
            this.grb开发者选项.Controls.Add(this.btn垃圾回收);
            this.grb开发者选项.Controls.Add(this.chkControl);
            this.grb开发者选项.Controls.Add(this.txtKey);
            this.grb开发者选项.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grb开发者选项.ForeColor = System.Drawing.Color.White;
            this.grb开发者选项.Location = new System.Drawing.Point(0, 369);
            this.grb开发者选项.Margin = new System.Windows.Forms.Padding(0);
            this.grb开发者选项.Name = "grb开发者选项";
            this.grb开发者选项.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.grb开发者选项.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.grb开发者选项.Size = new System.Drawing.Size(873, 77);
            this.grb开发者选项.Style = Sunny.UI.UIStyle.Custom;
            this.grb开发者选项.TabIndex = 1;
            this.grb开发者选项.Text = "开发者选项";
            this.grb开发者选项.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // btn测试连接字符串
            // 
            this.btn测试连接字符串.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn测试连接字符串.Enabled = false;
            this.btn测试连接字符串.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn测试连接字符串.Location = new System.Drawing.Point(819, 40);
            this.btn测试连接字符串.Name = "btn测试连接字符串";
            this.btn测试连接字符串.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn测试连接字符串.Size = new System.Drawing.Size(50, 29);
            this.btn测试连接字符串.Style = Sunny.UI.UIStyle.Custom;
            this.btn测试连接字符串.TabIndex = 5;
            this.btn测试连接字符串.Text = "测试";
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(189, 40);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(45, 29);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 4;
            this.uiLabel1.Text = "KEY:";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn垃圾回收
            // 
            this.btn垃圾回收.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn垃圾回收.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn垃圾回收.Location = new System.Drawing.Point(3, 38);
            this.btn垃圾回收.Name = "btn垃圾回收";
            this.btn垃圾回收.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn垃圾回收.Size = new System.Drawing.Size(100, 35);
            this.btn垃圾回收.Style = Sunny.UI.UIStyle.Custom;
            this.btn垃圾回收.TabIndex = 2;
            this.btn垃圾回收.Text = "垃圾回收";
            this.btn垃圾回收.Click += new System.EventHandler(this.btnGC_Click);
            // 
            // chkControl
            // 
            this.chkControl.BackColor = System.Drawing.Color.Transparent;
            this.chkControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkControl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkControl.Location = new System.Drawing.Point(109, 38);
            this.chkControl.Name = "chkControl";
            this.chkControl.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chkControl.Size = new System.Drawing.Size(81, 35);
            this.chkControl.Style = Sunny.UI.UIStyle.Custom;
            this.chkControl.TabIndex = 3;
            this.chkControl.Text = "控制台";
            this.chkControl.ValueChanged += new Sunny.UI.UICheckBox.OnValueChanged(this.chkControl_ValueChanged);
            // 
            // txtKey
            // 
            this.txtKey.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKey.Enabled = false;
            this.txtKey.FillColor = System.Drawing.Color.White;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKey.Location = new System.Drawing.Point(240, 40);
            this.txtKey.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKey.Maximum = 2147483647D;
            this.txtKey.Minimum = -2147483648D;
            this.txtKey.Name = "txtKey";
            this.txtKey.Padding = new System.Windows.Forms.Padding(5);
            this.txtKey.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtKey.Size = new System.Drawing.Size(572, 29);
            this.txtKey.Style = Sunny.UI.UIStyle.Custom;
            this.txtKey.TabIndex = 2;
            // 
            // grb个性化
            // 
            this.grb个性化.Controls.Add(this.chk迷你播放器);
            this.grb个性化.Controls.Add(this.chk问候语);
            this.grb个性化.Controls.Add(this.chk总在最前);
            this.grb个性化.Controls.Add(this.trc不透明度);
            this.grb个性化.Controls.Add(this.uiLabel2);
            this.grb个性化.Controls.Add(this.uiLabel5);
            this.grb个性化.Controls.Add(this.cbo主题);
            this.grb个性化.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grb个性化.ForeColor = System.Drawing.Color.White;
            this.grb个性化.Location = new System.Drawing.Point(0, 188);
            this.grb个性化.Margin = new System.Windows.Forms.Padding(0);
            this.grb个性化.Name = "grb个性化";
            this.grb个性化.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.grb个性化.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.grb个性化.Size = new System.Drawing.Size(873, 77);
            this.grb个性化.Style = Sunny.UI.UIStyle.Custom;
            this.grb个性化.TabIndex = 1;
            this.grb个性化.Text = "个性化";
            this.grb个性化.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // chk迷你播放器
            // 
            this.chk迷你播放器.BackColor = System.Drawing.Color.Transparent;
            this.chk迷你播放器.Checked = true;
            this.chk迷你播放器.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk迷你播放器.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk迷你播放器.Location = new System.Drawing.Point(698, 40);
            this.chk迷你播放器.Name = "chk迷你播放器";
            this.chk迷你播放器.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk迷你播放器.Size = new System.Drawing.Size(114, 29);
            this.chk迷你播放器.Style = Sunny.UI.UIStyle.Custom;
            this.chk迷你播放器.TabIndex = 4;
            this.chk迷你播放器.Text = "迷你播放器";
            this.chk迷你播放器.ValueChanged += new Sunny.UI.UICheckBox.OnValueChanged(this.chk迷你播放器_ValueChanged);
            // 
            // chk问候语
            // 
            this.chk问候语.BackColor = System.Drawing.Color.Transparent;
            this.chk问候语.Checked = true;
            this.chk问候语.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk问候语.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk问候语.Location = new System.Drawing.Point(605, 40);
            this.chk问候语.Name = "chk问候语";
            this.chk问候语.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk问候语.Size = new System.Drawing.Size(94, 29);
            this.chk问候语.Style = Sunny.UI.UIStyle.Custom;
            this.chk问候语.TabIndex = 4;
            this.chk问候语.Text = "问候语";
            this.chk问候语.ValueChanged += new Sunny.UI.UICheckBox.OnValueChanged(this.chk问候语_ValueChanged);
            // 
            // chk总在最前
            // 
            this.chk总在最前.BackColor = System.Drawing.Color.Transparent;
            this.chk总在最前.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk总在最前.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk总在最前.Location = new System.Drawing.Point(505, 40);
            this.chk总在最前.Name = "chk总在最前";
            this.chk总在最前.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk总在最前.Size = new System.Drawing.Size(94, 29);
            this.chk总在最前.Style = Sunny.UI.UIStyle.Custom;
            this.chk总在最前.TabIndex = 4;
            this.chk总在最前.Text = "总在最前";
            this.chk总在最前.ValueChanged += new Sunny.UI.UICheckBox.OnValueChanged(this.chkTop_ValueChanged);
            // 
            // trc不透明度
            // 
            this.trc不透明度.DisableColor = System.Drawing.Color.Silver;
            this.trc不透明度.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.trc不透明度.Location = new System.Drawing.Point(358, 40);
            this.trc不透明度.Name = "trc不透明度";
            this.trc不透明度.Size = new System.Drawing.Size(141, 29);
            this.trc不透明度.Style = Sunny.UI.UIStyle.Custom;
            this.trc不透明度.TabIndex = 3;
            this.trc不透明度.Text = "uiTrackBar1";
            this.trc不透明度.Value = 100;
            this.trc不透明度.ValueChanged += new System.EventHandler(this.trcOpacity_ValueChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(243, 40);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(109, 29);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "窗体透明度：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(6, 40);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(60, 29);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 1;
            this.uiLabel5.Text = "主题:";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo主题
            // 
            this.cbo主题.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.cbo主题.FillColor = System.Drawing.Color.White;
            this.cbo主题.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbo主题.Location = new System.Drawing.Point(73, 40);
            this.cbo主题.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbo主题.MinimumSize = new System.Drawing.Size(63, 0);
            this.cbo主题.Name = "cbo主题";
            this.cbo主题.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.cbo主题.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.cbo主题.Size = new System.Drawing.Size(163, 29);
            this.cbo主题.Style = Sunny.UI.UIStyle.Custom;
            this.cbo主题.TabIndex = 0;
            this.cbo主题.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cbo主题.SelectedIndexChanged += new System.EventHandler(this.cboTheme_SelectedIndexChanged);
            // 
            // grb网络设置
            // 
            this.grb网络设置.Controls.Add(this.uiLabel10);
            this.grb网络设置.Controls.Add(this.btn测试服务器);
            this.grb网络设置.Controls.Add(this.txtTimeout);
            this.grb网络设置.Controls.Add(this.chkhttp代理);
            this.grb网络设置.Controls.Add(this.txtProxy);
            this.grb网络设置.Controls.Add(this.txtIp);
            this.grb网络设置.Controls.Add(this.chk在线解析);
            this.grb网络设置.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grb网络设置.ForeColor = System.Drawing.Color.White;
            this.grb网络设置.Location = new System.Drawing.Point(0, 75);
            this.grb网络设置.Margin = new System.Windows.Forms.Padding(0);
            this.grb网络设置.Name = "grb网络设置";
            this.grb网络设置.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.grb网络设置.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.grb网络设置.Size = new System.Drawing.Size(873, 113);
            this.grb网络设置.Style = Sunny.UI.UIStyle.Custom;
            this.grb网络设置.TabIndex = 1;
            this.grb网络设置.Text = "网络设置";
            this.grb网络设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // uiLabel10
            // 
            this.uiLabel10.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel10.Location = new System.Drawing.Point(594, 40);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(192, 29);
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.TabIndex = 7;
            this.uiLabel10.Text = "每次请求超时时间(毫秒):";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn测试服务器
            // 
            this.btn测试服务器.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn测试服务器.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn测试服务器.Location = new System.Drawing.Point(538, 40);
            this.btn测试服务器.Name = "btn测试服务器";
            this.btn测试服务器.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn测试服务器.Size = new System.Drawing.Size(50, 29);
            this.btn测试服务器.Style = Sunny.UI.UIStyle.Custom;
            this.btn测试服务器.TabIndex = 4;
            this.btn测试服务器.Text = "测试";
            this.btn测试服务器.Click += new System.EventHandler(this.btnTestServer_Click);
            // 
            // txtTimeout
            // 
            this.txtTimeout.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTimeout.DoubleValue = 10000D;
            this.txtTimeout.FillColor = System.Drawing.Color.White;
            this.txtTimeout.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTimeout.IntValue = 10000;
            this.txtTimeout.Location = new System.Drawing.Point(793, 40);
            this.txtTimeout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimeout.Maximum = 2147483647D;
            this.txtTimeout.Minimum = -2147483648D;
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Padding = new System.Windows.Forms.Padding(5);
            this.txtTimeout.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtTimeout.Size = new System.Drawing.Size(76, 29);
            this.txtTimeout.Style = Sunny.UI.UIStyle.Custom;
            this.txtTimeout.TabIndex = 6;
            this.txtTimeout.Text = "10000";
            // 
            // chkhttp代理
            // 
            this.chkhttp代理.BackColor = System.Drawing.Color.Transparent;
            this.chkhttp代理.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkhttp代理.Enabled = false;
            this.chkhttp代理.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkhttp代理.Location = new System.Drawing.Point(8, 77);
            this.chkhttp代理.Name = "chkhttp代理";
            this.chkhttp代理.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chkhttp代理.Size = new System.Drawing.Size(301, 29);
            this.chkhttp代理.Style = Sunny.UI.UIStyle.Custom;
            this.chkhttp代理.TabIndex = 5;
            this.chkhttp代理.Text = "http代理(测试)(乱填会导致无法解析)";
            // 
            // txtProxy
            // 
            this.txtProxy.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProxy.Enabled = false;
            this.txtProxy.FillColor = System.Drawing.Color.White;
            this.txtProxy.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProxy.Location = new System.Drawing.Point(316, 77);
            this.txtProxy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProxy.Maximum = 2147483647D;
            this.txtProxy.Minimum = -2147483648D;
            this.txtProxy.Name = "txtProxy";
            this.txtProxy.Padding = new System.Windows.Forms.Padding(5);
            this.txtProxy.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtProxy.Size = new System.Drawing.Size(346, 29);
            this.txtProxy.Style = Sunny.UI.UIStyle.Custom;
            this.txtProxy.TabIndex = 4;
            this.txtProxy.TextChanged += new System.EventHandler(this.txtProxy_TextChanged);
            // 
            // txtIp
            // 
            this.txtIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIp.FillColor = System.Drawing.Color.White;
            this.txtIp.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIp.Location = new System.Drawing.Point(210, 40);
            this.txtIp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIp.Maximum = 2147483647D;
            this.txtIp.Minimum = -2147483648D;
            this.txtIp.Name = "txtIp";
            this.txtIp.Padding = new System.Windows.Forms.Padding(5);
            this.txtIp.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtIp.Size = new System.Drawing.Size(321, 29);
            this.txtIp.Style = Sunny.UI.UIStyle.Custom;
            this.txtIp.TabIndex = 2;
            // 
            // chk在线解析
            // 
            this.chk在线解析.BackColor = System.Drawing.Color.Transparent;
            this.chk在线解析.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk在线解析.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk在线解析.Location = new System.Drawing.Point(8, 40);
            this.chk在线解析.Name = "chk在线解析";
            this.chk在线解析.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk在线解析.Size = new System.Drawing.Size(195, 29);
            this.chk在线解析.Style = Sunny.UI.UIStyle.Custom;
            this.chk在线解析.TabIndex = 1;
            this.chk在线解析.Text = "在线解析   服务器地址";
            this.chk在线解析.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk在线解析.ValueChanged += new Sunny.UI.UICheckBox.OnValueChanged(this.chk在线解析_ValueChanged);
            // 
            // grb通用设置
            // 
            this.grb通用设置.Controls.Add(this.chk检查更新);
            this.grb通用设置.Controls.Add(this.chk退出时显示提示);
            this.grb通用设置.Controls.Add(this.chk退出到托盘);
            this.grb通用设置.Controls.Add(this.txtSimilar);
            this.grb通用设置.Controls.Add(this.txtNum);
            this.grb通用设置.Controls.Add(this.uiLabel8);
            this.grb通用设置.Controls.Add(this.uiLabel4);
            this.grb通用设置.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grb通用设置.ForeColor = System.Drawing.Color.White;
            this.grb通用设置.Location = new System.Drawing.Point(0, 0);
            this.grb通用设置.Margin = new System.Windows.Forms.Padding(0);
            this.grb通用设置.Name = "grb通用设置";
            this.grb通用设置.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.grb通用设置.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.grb通用设置.Size = new System.Drawing.Size(873, 75);
            this.grb通用设置.Style = Sunny.UI.UIStyle.Custom;
            this.grb通用设置.TabIndex = 1;
            this.grb通用设置.Text = "通用设置";
            this.grb通用设置.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // chk检查更新
            // 
            this.chk检查更新.BackColor = System.Drawing.Color.Transparent;
            this.chk检查更新.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk检查更新.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk检查更新.Location = new System.Drawing.Point(618, 40);
            this.chk检查更新.Name = "chk检查更新";
            this.chk检查更新.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk检查更新.Size = new System.Drawing.Size(130, 29);
            this.chk检查更新.Style = Sunny.UI.UIStyle.Custom;
            this.chk检查更新.TabIndex = 5;
            this.chk检查更新.Text = "自动检查更新";
            // 
            // chk退出时显示提示
            // 
            this.chk退出时显示提示.BackColor = System.Drawing.Color.Transparent;
            this.chk退出时显示提示.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk退出时显示提示.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk退出时显示提示.Location = new System.Drawing.Point(477, 40);
            this.chk退出时显示提示.Name = "chk退出时显示提示";
            this.chk退出时显示提示.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk退出时显示提示.Size = new System.Drawing.Size(150, 29);
            this.chk退出时显示提示.Style = Sunny.UI.UIStyle.Custom;
            this.chk退出时显示提示.TabIndex = 4;
            this.chk退出时显示提示.Text = "退出时显示提示";
            // 
            // chk退出到托盘
            // 
            this.chk退出到托盘.BackColor = System.Drawing.Color.Transparent;
            this.chk退出到托盘.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk退出到托盘.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk退出到托盘.Location = new System.Drawing.Point(359, 40);
            this.chk退出到托盘.Name = "chk退出到托盘";
            this.chk退出到托盘.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk退出到托盘.Size = new System.Drawing.Size(112, 29);
            this.chk退出到托盘.Style = Sunny.UI.UIStyle.Custom;
            this.chk退出到托盘.TabIndex = 4;
            this.chk退出到托盘.Text = "退出到托盘";
            // 
            // txtSimilar
            // 
            this.txtSimilar.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSimilar.DoubleValue = 0.75D;
            this.txtSimilar.FillColor = System.Drawing.Color.White;
            this.txtSimilar.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSimilar.Location = new System.Drawing.Point(309, 40);
            this.txtSimilar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSimilar.Maximum = 2147483647D;
            this.txtSimilar.Minimum = -2147483648D;
            this.txtSimilar.Name = "txtSimilar";
            this.txtSimilar.Padding = new System.Windows.Forms.Padding(5);
            this.txtSimilar.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtSimilar.Size = new System.Drawing.Size(43, 29);
            this.txtSimilar.Style = Sunny.UI.UIStyle.Custom;
            this.txtSimilar.TabIndex = 3;
            this.txtSimilar.Text = "0.75";
            // 
            // txtNum
            // 
            this.txtNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNum.DoubleValue = 30D;
            this.txtNum.FillColor = System.Drawing.Color.White;
            this.txtNum.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNum.IntValue = 30;
            this.txtNum.Location = new System.Drawing.Point(123, 40);
            this.txtNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNum.Maximum = 2147483647D;
            this.txtNum.Minimum = -2147483648D;
            this.txtNum.Name = "txtNum";
            this.txtNum.Padding = new System.Windows.Forms.Padding(5);
            this.txtNum.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtNum.Size = new System.Drawing.Size(43, 29);
            this.txtNum.Style = Sunny.UI.UIStyle.Custom;
            this.txtNum.TabIndex = 3;
            this.txtNum.Text = "30";
            // 
            // uiLabel8
            // 
            this.uiLabel8.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel8.Location = new System.Drawing.Point(173, 40);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(129, 29);
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.TabIndex = 2;
            this.uiLabel8.Text = "重新查找精确度:";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(6, 40);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(110, 29);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 2;
            this.uiLabel4.Text = "每页显示数量:";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 更多功能
            // 
            this.更多功能.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.更多功能.Controls.Add(this.tabMore);
            this.更多功能.Location = new System.Drawing.Point(151, 0);
            this.更多功能.Name = "更多功能";
            this.更多功能.Size = new System.Drawing.Size(873, 491);
            this.更多功能.TabIndex = 6;
            this.更多功能.Text = "更多功能";
            // 
            // tabMore
            // 
            this.tabMore.Controls.Add(this.LRC编辑器);
            this.tabMore.Controls.Add(this.全民K歌助手);
            this.tabMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMore.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabMore.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabMore.ItemSize = new System.Drawing.Size(150, 40);
            this.tabMore.Location = new System.Drawing.Point(0, 0);
            this.tabMore.Name = "tabMore";
            this.tabMore.SelectedIndex = 0;
            this.tabMore.Size = new System.Drawing.Size(873, 491);
            this.tabMore.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMore.TabIndex = 0;
            // 
            // LRC编辑器
            // 
            this.LRC编辑器.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.LRC编辑器.Controls.Add(this.uiLabel3);
            this.LRC编辑器.Controls.Add(this.pictureBox8);
            this.LRC编辑器.Controls.Add(this.btn歌词编辑器);
            this.LRC编辑器.Location = new System.Drawing.Point(0, 40);
            this.LRC编辑器.Name = "LRC编辑器";
            this.LRC编辑器.Size = new System.Drawing.Size(873, 451);
            this.LRC编辑器.TabIndex = 0;
            this.LRC编辑器.Text = "LRC编辑器";
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(293, 52);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(269, 43);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 2;
            this.uiLabel3.Text = "只需跟着音乐节奏点击方向键\r\n像玩游戏一样,制作出LRC动态歌词";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(159, 112);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(543, 204);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 1;
            this.pictureBox8.TabStop = false;
            // 
            // btn歌词编辑器
            // 
            this.btn歌词编辑器.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn歌词编辑器.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn歌词编辑器.Location = new System.Drawing.Point(223, 343);
            this.btn歌词编辑器.Name = "btn歌词编辑器";
            this.btn歌词编辑器.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn歌词编辑器.Size = new System.Drawing.Size(412, 77);
            this.btn歌词编辑器.TabIndex = 0;
            this.btn歌词编辑器.Text = "立即使用";
            this.btn歌词编辑器.Click += new System.EventHandler(this.btnLrcEditor_Click);
            // 
            // 全民K歌助手
            // 
            this.全民K歌助手.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.全民K歌助手.Controls.Add(this.label3);
            this.全民K歌助手.Controls.Add(this.label2);
            this.全民K歌助手.Controls.Add(this.txtKgHelperPath);
            this.全民K歌助手.Controls.Add(this.label1);
            this.全民K歌助手.Controls.Add(this.btnKgHelperLaunch);
            this.全民K歌助手.Controls.Add(this.btnKgHelperOpen);
            this.全民K歌助手.Controls.Add(this.pictureBox10);
            this.全民K歌助手.Location = new System.Drawing.Point(0, 40);
            this.全民K歌助手.Name = "全民K歌助手";
            this.全民K歌助手.Size = new System.Drawing.Size(873, 451);
            this.全民K歌助手.TabIndex = 1;
            this.全民K歌助手.Text = "全民K歌助手";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(562, 42);
            this.label3.TabIndex = 12;
            this.label3.Text = "本人有个爱好,喜欢收集同学们唱的歌,但有些同学有时候作品发上去几分钟就删\r\n所以本软件应运而生";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("楷体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(11, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(794, 56);
            this.label2.TabIndex = 11;
            this.label2.Text = "机器帮您下载,您只顾专心工作";
            // 
            // txtKgHelperPath
            // 
            this.txtKgHelperPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtKgHelperPath.FillColor = System.Drawing.Color.White;
            this.txtKgHelperPath.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKgHelperPath.Location = new System.Drawing.Point(21, 414);
            this.txtKgHelperPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtKgHelperPath.Maximum = 2147483647D;
            this.txtKgHelperPath.Minimum = -2147483648D;
            this.txtKgHelperPath.Name = "txtKgHelperPath";
            this.txtKgHelperPath.Padding = new System.Windows.Forms.Padding(5);
            this.txtKgHelperPath.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtKgHelperPath.Size = new System.Drawing.Size(617, 29);
            this.txtKgHelperPath.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(17, 371);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(499, 38);
            this.label1.TabIndex = 9;
            this.label1.Text = "按照上面的格式,保存为文本文件\r\n.net framework请使用ANSI编码,.net Core请使用utf-8";
            // 
            // btnKgHelperLaunch
            // 
            this.btnKgHelperLaunch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKgHelperLaunch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnKgHelperLaunch.Location = new System.Drawing.Point(751, 414);
            this.btnKgHelperLaunch.Name = "btnKgHelperLaunch";
            this.btnKgHelperLaunch.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnKgHelperLaunch.Size = new System.Drawing.Size(100, 29);
            this.btnKgHelperLaunch.TabIndex = 2;
            this.btnKgHelperLaunch.Text = "启动";
            this.btnKgHelperLaunch.Click += new System.EventHandler(this.btnKgHelperLaunch_Click);
            // 
            // btnKgHelperOpen
            // 
            this.btnKgHelperOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKgHelperOpen.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnKgHelperOpen.Location = new System.Drawing.Point(645, 414);
            this.btnKgHelperOpen.Name = "btnKgHelperOpen";
            this.btnKgHelperOpen.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnKgHelperOpen.Size = new System.Drawing.Size(100, 29);
            this.btnKgHelperOpen.TabIndex = 2;
            this.btnKgHelperOpen.Text = "导入文件";
            this.btnKgHelperOpen.Click += new System.EventHandler(this.btnKgHelperOpen_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(21, 227);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(830, 141);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 8;
            this.pictureBox10.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(232)))));
            this.tabPage1.Controls.Add(this.pictureBox12);
            this.tabPage1.Controls.Add(this.pictureBox9);
            this.tabPage1.Controls.Add(this.pictureBox11);
            this.tabPage1.Controls.Add(this.textBoxDescription);
            this.tabPage1.Controls.Add(this.labelCompanyName);
            this.tabPage1.Controls.Add(this.labelProductName);
            this.tabPage1.Controls.Add(this.labelCopyright);
            this.tabPage1.Controls.Add(this.labelVersion);
            this.tabPage1.Location = new System.Drawing.Point(151, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(873, 491);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "关于";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(0, 115);
            this.pictureBox12.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(651, 373);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 43;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(434, 0);
            this.pictureBox9.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(439, 115);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 43;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(434, 115);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 43;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.BackColor = System.Drawing.Color.White;
            this.textBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDescription.Location = new System.Drawing.Point(654, 207);
            this.textBoxDescription.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ReadOnly = true;
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDescription.Size = new System.Drawing.Size(219, 281);
            this.textBoxDescription.TabIndex = 38;
            this.textBoxDescription.TabStop = false;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.BackColor = System.Drawing.Color.White;
            this.labelCompanyName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelCompanyName.Location = new System.Drawing.Point(653, 184);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(197, 23);
            this.labelCompanyName.Style = Sunny.UI.UIStyle.Custom;
            this.labelCompanyName.StyleCustomMode = true;
            this.labelCompanyName.TabIndex = 39;
            this.labelCompanyName.Text = "uiLabel10";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCompanyName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // labelProductName
            // 
            this.labelProductName.BackColor = System.Drawing.Color.White;
            this.labelProductName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelProductName.Location = new System.Drawing.Point(654, 115);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(197, 23);
            this.labelProductName.Style = Sunny.UI.UIStyle.Custom;
            this.labelProductName.StyleCustomMode = true;
            this.labelProductName.TabIndex = 42;
            this.labelProductName.Text = "uiLabel10";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProductName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // labelCopyright
            // 
            this.labelCopyright.BackColor = System.Drawing.Color.White;
            this.labelCopyright.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelCopyright.Location = new System.Drawing.Point(654, 138);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(197, 23);
            this.labelCopyright.Style = Sunny.UI.UIStyle.Custom;
            this.labelCopyright.StyleCustomMode = true;
            this.labelCopyright.TabIndex = 40;
            this.labelCopyright.Text = "uiLabel10";
            this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCopyright.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // labelVersion
            // 
            this.labelVersion.BackColor = System.Drawing.Color.White;
            this.labelVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelVersion.Location = new System.Drawing.Point(654, 161);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(197, 23);
            this.labelVersion.Style = Sunny.UI.UIStyle.Custom;
            this.labelVersion.StyleCustomMode = true;
            this.labelVersion.TabIndex = 41;
            this.labelVersion.Text = "uiLabel10";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // menuMusic
            // 
            this.menuMusic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.menuMusic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.搜索艺术家ToolStripMenuItem,
            this.搜索曲名SToolStripMenuItem,
            this.加载更多ToolStripMenuItem,
            this.下载ToolStripMenuItem,
            this.添加到播放列表ToolStripMenuItem,
            this.收藏ToolStripMenuItem,
            this.批量操作ToolStripMenuItem,
            this.筛选FToolStripMenuItem});
            this.menuMusic.Name = "menuMusic";
            this.menuMusic.Size = new System.Drawing.Size(193, 212);
            // 
            // 搜索艺术家ToolStripMenuItem
            // 
            this.搜索艺术家ToolStripMenuItem.Name = "搜索艺术家ToolStripMenuItem";
            this.搜索艺术家ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.搜索艺术家ToolStripMenuItem.Text = "搜索艺术家(&A)";
            this.搜索艺术家ToolStripMenuItem.Click += new System.EventHandler(this.搜索艺术家ToolStripMenuItem_Click);
            // 
            // 搜索曲名SToolStripMenuItem
            // 
            this.搜索曲名SToolStripMenuItem.Name = "搜索曲名SToolStripMenuItem";
            this.搜索曲名SToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.搜索曲名SToolStripMenuItem.Text = "搜索曲名(&S)";
            this.搜索曲名SToolStripMenuItem.Click += new System.EventHandler(this.搜索曲名SToolStripMenuItem_Click);
            // 
            // 加载更多ToolStripMenuItem
            // 
            this.加载更多ToolStripMenuItem.Name = "加载更多ToolStripMenuItem";
            this.加载更多ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.加载更多ToolStripMenuItem.Text = "加载更多";
            this.加载更多ToolStripMenuItem.Click += new System.EventHandler(this.加载更多ToolStripMenuItem_Click_1);
            // 
            // 下载ToolStripMenuItem
            // 
            this.下载ToolStripMenuItem.Name = "下载ToolStripMenuItem";
            this.下载ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.下载ToolStripMenuItem.Text = "下载(&D)";
            this.下载ToolStripMenuItem.Click += new System.EventHandler(this.下载ToolStripMenuItem_Click);
            // 
            // 添加到播放列表ToolStripMenuItem
            // 
            this.添加到播放列表ToolStripMenuItem.Name = "添加到播放列表ToolStripMenuItem";
            this.添加到播放列表ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.添加到播放列表ToolStripMenuItem.Text = "添加到播放列表";
            this.添加到播放列表ToolStripMenuItem.Click += new System.EventHandler(this.添加到播放列表ToolStripMenuItem_Click);
            // 
            // 收藏ToolStripMenuItem
            // 
            this.收藏ToolStripMenuItem.Name = "收藏ToolStripMenuItem";
            this.收藏ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.收藏ToolStripMenuItem.Text = "收藏(&L)";
            this.收藏ToolStripMenuItem.Click += new System.EventHandler(this.收藏ToolStripMenuItem_Click);
            // 
            // 批量操作ToolStripMenuItem
            // 
            this.批量操作ToolStripMenuItem.Name = "批量操作ToolStripMenuItem";
            this.批量操作ToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.批量操作ToolStripMenuItem.Text = "批量操作(&M)";
            this.批量操作ToolStripMenuItem.Click += new System.EventHandler(this.批量操作ToolStripMenuItem_Click);
            // 
            // 筛选FToolStripMenuItem
            // 
            this.筛选FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全部ToolStripMenuItem,
            this.仅查看本歌手ToolStripMenuItem,
            this.仅显示本曲名ToolStripMenuItem,
            this.仅显示本专辑ToolStripMenuItem});
            this.筛选FToolStripMenuItem.Name = "筛选FToolStripMenuItem";
            this.筛选FToolStripMenuItem.Size = new System.Drawing.Size(192, 26);
            this.筛选FToolStripMenuItem.Text = "筛选(&F)";
            // 
            // 全部ToolStripMenuItem
            // 
            this.全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            this.全部ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.全部ToolStripMenuItem.Tag = "全部";
            this.全部ToolStripMenuItem.Text = "显示全部";
            this.全部ToolStripMenuItem.Click += new System.EventHandler(this.筛选FToolStripMenuItem_Click);
            // 
            // 仅查看本歌手ToolStripMenuItem
            // 
            this.仅查看本歌手ToolStripMenuItem.Name = "仅查看本歌手ToolStripMenuItem";
            this.仅查看本歌手ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.仅查看本歌手ToolStripMenuItem.Tag = "Artist";
            this.仅查看本歌手ToolStripMenuItem.Text = "仅显示本歌手";
            this.仅查看本歌手ToolStripMenuItem.Click += new System.EventHandler(this.筛选FToolStripMenuItem_Click);
            // 
            // 仅显示本曲名ToolStripMenuItem
            // 
            this.仅显示本曲名ToolStripMenuItem.Name = "仅显示本曲名ToolStripMenuItem";
            this.仅显示本曲名ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.仅显示本曲名ToolStripMenuItem.Tag = "Name";
            this.仅显示本曲名ToolStripMenuItem.Text = "仅显示本曲名";
            this.仅显示本曲名ToolStripMenuItem.Click += new System.EventHandler(this.筛选FToolStripMenuItem_Click);
            // 
            // 仅显示本专辑ToolStripMenuItem
            // 
            this.仅显示本专辑ToolStripMenuItem.Name = "仅显示本专辑ToolStripMenuItem";
            this.仅显示本专辑ToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.仅显示本专辑ToolStripMenuItem.Tag = "Album";
            this.仅显示本专辑ToolStripMenuItem.Text = "仅显示本专辑";
            this.仅显示本专辑ToolStripMenuItem.Click += new System.EventHandler(this.筛选FToolStripMenuItem_Click);
            // 
            // bgwSearch
            // 
            this.bgwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearch_DoWork);
            this.bgwSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSearch_RunWorkerCompleted);
            // 
            // bgwPlay
            // 
            this.bgwPlay.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPlay_DoWork);
            // 
            // tmrPlayer
            // 
            this.tmrPlayer.Interval = 500;
            this.tmrPlayer.Tick += new System.EventHandler(this.tmrPlayer_Tick);
            // 
            // tmrLrc
            // 
            this.tmrLrc.Interval = 200;
            this.tmrLrc.Tick += new System.EventHandler(this.tmrLrc_Tick);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.player);
            this.uiPanel1.Controls.Add(this.lblDur);
            this.uiPanel1.Controls.Add(this.lblInfo);
            this.uiPanel1.Controls.Add(this.picLoading);
            this.uiPanel1.Controls.Add(this.btnPlayMode);
            this.uiPanel1.Controls.Add(this.pictureBox1);
            this.uiPanel1.Controls.Add(this.trcVol);
            this.uiPanel1.Controls.Add(this.panel1);
            this.uiPanel1.Controls.Add(this.picMusic);
            this.uiPanel1.Controls.Add(this.trcDur);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Location = new System.Drawing.Point(0, 526);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Size = new System.Drawing.Size(1024, 50);
            this.uiPanel1.TabIndex = 3;
            this.uiPanel1.Text = null;
            this.uiPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // player
            // 
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(559, 3);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(60, 24);
            this.player.TabIndex = 54;
            this.player.Visible = false;
            this.player.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.player_PlayStateChange);
            this.player.MediaChange += new AxWMPLib._WMPOCXEvents_MediaChangeEventHandler(this.player_MediaChange);
            // 
            // btnPlayMode
            // 
            this.btnPlayMode.BackColor = System.Drawing.Color.Transparent;
            this.btnPlayMode.BackgroundImage = global::SunnyMusic.Properties.Resources.顺序播放;
            this.btnPlayMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPlayMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlayMode.FlatAppearance.BorderSize = 0;
            this.btnPlayMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayMode.Location = new System.Drawing.Point(841, 8);
            this.btnPlayMode.Name = "btnPlayMode";
            this.btnPlayMode.Size = new System.Drawing.Size(29, 29);
            this.btnPlayMode.TabIndex = 57;
            this.btnPlayMode.UseVisualStyleBackColor = false;
            this.btnPlayMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlayMode_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(876, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.panel1.Controls.Add(this.btnPause);
            this.panel1.Controls.Add(this.btnPre);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(151, 50);
            this.panel1.TabIndex = 58;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmMain_MouseDown);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.Transparent;
            this.btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPause.FlatAppearance.BorderSize = 0;
            this.btnPause.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPause.Image = ((System.Drawing.Image)(resources.GetObject("btnPause.Image")));
            this.btnPause.Location = new System.Drawing.Point(49, 0);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(52, 50);
            this.btnPause.TabIndex = 50;
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnPre
            // 
            this.btnPre.BackColor = System.Drawing.Color.Transparent;
            this.btnPre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPre.BackgroundImage")));
            this.btnPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPre.FlatAppearance.BorderSize = 0;
            this.btnPre.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPre.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPre.Location = new System.Drawing.Point(3, 8);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(34, 35);
            this.btnPre.TabIndex = 52;
            this.btnPre.UseVisualStyleBackColor = false;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNext.Location = new System.Drawing.Point(113, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 35);
            this.btnNext.TabIndex = 51;
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // picMusic
            // 
            this.picMusic.BackgroundImage = global::SunnyMusic.Properties.Resources.logo;
            this.picMusic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picMusic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMusic.Location = new System.Drawing.Point(151, 0);
            this.picMusic.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.picMusic.Name = "picMusic";
            this.picMusic.Size = new System.Drawing.Size(50, 50);
            this.picMusic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMusic.TabIndex = 0;
            this.picMusic.TabStop = false;
            this.picMusic.Click += new System.EventHandler(this.picMusic_Click);
            // 
            // bgwRefresh
            // 
            this.bgwRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRefresh_DoWork);
            // 
            // openPic
            // 
            this.openPic.Filter = "图片文件|*.jpg;*.bmp;*.png;*.bmp;*.gif";
            // 
            // savePic
            // 
            this.savePic.Filter = "图片文件|*.jpg";
            this.savePic.Title = "保存图片";
            // 
            // notify
            // 
            this.notify.ContextMenuStrip = this.menuIcon;
            this.notify.Text = "taltavo";
            this.notify.Visible = true;
            this.notify.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notify_MouseClick_1);
            this.notify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.显示隐藏主界面ToolStripMenuItem_Click);
            // 
            // menuIcon
            // 
            this.menuIcon.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示隐藏主界面ToolStripMenuItem,
            this.上一曲UToolStripMenuItem,
            this.下一曲DToolStripMenuItem,
            this.播放暂停ToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出XToolStripMenuItem});
            this.menuIcon.Name = "menuIcon";
            this.menuIcon.Size = new System.Drawing.Size(357, 180);
            // 
            // 显示隐藏主界面ToolStripMenuItem
            // 
            this.显示隐藏主界面ToolStripMenuItem.Name = "显示隐藏主界面ToolStripMenuItem";
            this.显示隐藏主界面ToolStripMenuItem.Size = new System.Drawing.Size(356, 34);
            this.显示隐藏主界面ToolStripMenuItem.Text = "显示/隐藏主界面(&V)";
            this.显示隐藏主界面ToolStripMenuItem.Click += new System.EventHandler(this.显示隐藏主界面ToolStripMenuItem_Click);
            // 
            // 上一曲UToolStripMenuItem
            // 
            this.上一曲UToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("上一曲UToolStripMenuItem.Image")));
            this.上一曲UToolStripMenuItem.Name = "上一曲UToolStripMenuItem";
            this.上一曲UToolStripMenuItem.Size = new System.Drawing.Size(356, 34);
            this.上一曲UToolStripMenuItem.Text = "上一曲(&U)";
            this.上一曲UToolStripMenuItem.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // 下一曲DToolStripMenuItem
            // 
            this.下一曲DToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("下一曲DToolStripMenuItem.Image")));
            this.下一曲DToolStripMenuItem.Name = "下一曲DToolStripMenuItem";
            this.下一曲DToolStripMenuItem.Size = new System.Drawing.Size(356, 34);
            this.下一曲DToolStripMenuItem.Text = "下一曲(&D)";
            this.下一曲DToolStripMenuItem.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // 播放暂停ToolStripMenuItem
            // 
            this.播放暂停ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("播放暂停ToolStripMenuItem.Image")));
            this.播放暂停ToolStripMenuItem.Name = "播放暂停ToolStripMenuItem";
            this.播放暂停ToolStripMenuItem.Size = new System.Drawing.Size(356, 34);
            this.播放暂停ToolStripMenuItem.Text = "播放/暂停(& )";
            this.播放暂停ToolStripMenuItem.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(353, 6);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(356, 34);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // menuPlay
            // 
            this.menuPlay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.menuPlay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.播放模式ToolStripMenuItem,
            this.刷新toolStripMenuItem,
            this.搜索歌词toolStripMenuItem,
            this.导入歌词toolStripMenuItem,
            this.编辑歌词toolStripMenuItem,
            this.保存歌词ToolStripMenuItem,
            this.复制歌曲地址ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.生成二维码ToolStripMenuItem,
            this.复制歌曲信息ToolStripMenuItem,
            this.复制歌词ToolStripMenuItem});
            this.menuPlay.Name = "menuPlay";
            this.menuPlay.Size = new System.Drawing.Size(203, 316);
            this.menuPlay.Opening += new System.ComponentModel.CancelEventHandler(this.menuPlay_Opening);
            // 
            // 播放模式ToolStripMenuItem
            // 
            this.播放模式ToolStripMenuItem.Name = "播放模式ToolStripMenuItem";
            this.播放模式ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.播放模式ToolStripMenuItem.Text = "播放模式(&M)";
            // 
            // 刷新toolStripMenuItem
            // 
            this.刷新toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("刷新toolStripMenuItem.Image")));
            this.刷新toolStripMenuItem.Name = "刷新toolStripMenuItem";
            this.刷新toolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.刷新toolStripMenuItem.Text = "刷新(&R)";
            this.刷新toolStripMenuItem.Click += new System.EventHandler(this.刷新toolStripMenuItem_Click);
            // 
            // 搜索歌词toolStripMenuItem
            // 
            this.搜索歌词toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("搜索歌词toolStripMenuItem.Image")));
            this.搜索歌词toolStripMenuItem.Name = "搜索歌词toolStripMenuItem";
            this.搜索歌词toolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.搜索歌词toolStripMenuItem.Text = "搜索歌词(&L)";
            this.搜索歌词toolStripMenuItem.Visible = false;
            // 
            // 导入歌词toolStripMenuItem
            // 
            this.导入歌词toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("导入歌词toolStripMenuItem.Image")));
            this.导入歌词toolStripMenuItem.Name = "导入歌词toolStripMenuItem";
            this.导入歌词toolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.导入歌词toolStripMenuItem.Text = "导入歌词(O)";
            this.导入歌词toolStripMenuItem.Click += new System.EventHandler(this.导入歌词toolStripMenuItem_Click);
            // 
            // 编辑歌词toolStripMenuItem
            // 
            this.编辑歌词toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("编辑歌词toolStripMenuItem.Image")));
            this.编辑歌词toolStripMenuItem.Name = "编辑歌词toolStripMenuItem";
            this.编辑歌词toolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.编辑歌词toolStripMenuItem.Text = "编辑歌词(&E)";
            this.编辑歌词toolStripMenuItem.Click += new System.EventHandler(this.编辑歌词toolStripMenuItem_Click);
            // 
            // 保存歌词ToolStripMenuItem
            // 
            this.保存歌词ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("保存歌词ToolStripMenuItem.Image")));
            this.保存歌词ToolStripMenuItem.Name = "保存歌词ToolStripMenuItem";
            this.保存歌词ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.保存歌词ToolStripMenuItem.Text = "保存歌词(&S)";
            this.保存歌词ToolStripMenuItem.Click += new System.EventHandler(this.保存歌词ToolStripMenuItem_Click);
            // 
            // 复制歌曲地址ToolStripMenuItem
            // 
            this.复制歌曲地址ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制歌曲地址ToolStripMenuItem.Image")));
            this.复制歌曲地址ToolStripMenuItem.Name = "复制歌曲地址ToolStripMenuItem";
            this.复制歌曲地址ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.复制歌曲地址ToolStripMenuItem.Text = "复制歌曲地址(&C)";
            this.复制歌曲地址ToolStripMenuItem.Click += new System.EventHandler(this.复制歌曲地址ToolStripMenuItem_Click);
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.打开ToolStripMenuItem.Text = "打开(序列化文件)";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.保存ToolStripMenuItem.Text = "保存(序列化文件)";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 生成二维码ToolStripMenuItem
            // 
            this.生成二维码ToolStripMenuItem.Name = "生成二维码ToolStripMenuItem";
            this.生成二维码ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.生成二维码ToolStripMenuItem.Text = "生成二维码";
            this.生成二维码ToolStripMenuItem.Click += new System.EventHandler(this.生成二维码ToolStripMenuItem_Click);
            // 
            // 复制歌曲信息ToolStripMenuItem
            // 
            this.复制歌曲信息ToolStripMenuItem.Name = "复制歌曲信息ToolStripMenuItem";
            this.复制歌曲信息ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.复制歌曲信息ToolStripMenuItem.Text = "复制歌曲信息";
            this.复制歌曲信息ToolStripMenuItem.Click += new System.EventHandler(this.复制歌曲信息ToolStripMenuItem_Click);
            // 
            // 复制歌词ToolStripMenuItem
            // 
            this.复制歌词ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lRCToolStripMenuItem,
            this.tXTToolStripMenuItem});
            this.复制歌词ToolStripMenuItem.Name = "复制歌词ToolStripMenuItem";
            this.复制歌词ToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.复制歌词ToolStripMenuItem.Text = "复制歌词";
            // 
            // lRCToolStripMenuItem
            // 
            this.lRCToolStripMenuItem.Name = "lRCToolStripMenuItem";
            this.lRCToolStripMenuItem.Size = new System.Drawing.Size(109, 26);
            this.lRCToolStripMenuItem.Text = "LRC";
            this.lRCToolStripMenuItem.Click += new System.EventHandler(this.lRCToolStripMenuItem_Click);
            // 
            // tXTToolStripMenuItem
            // 
            this.tXTToolStripMenuItem.Name = "tXTToolStripMenuItem";
            this.tXTToolStripMenuItem.Size = new System.Drawing.Size(109, 26);
            this.tXTToolStripMenuItem.Text = "TXT";
            this.tXTToolStripMenuItem.Click += new System.EventHandler(this.tXTToolStripMenuItem_Click);
            // 
            // openLrc
            // 
            this.openLrc.Filter = "动态歌词文件(lrc)|*.lrc";
            // 
            // saveLrc
            // 
            this.saveLrc.Filter = "动态歌词文件(lrc)|*.lrc|文本文件(txt)|*.txt";
            // 
            // menuPlayMode
            // 
            this.menuPlayMode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.menuPlayMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.顺序播放ToolStripMenuItem,
            this.随机播放ToolStripMenuItem,
            this.列表循环ToolStripMenuItem,
            this.单曲循环ToolStripMenuItem});
            this.menuPlayMode.Name = "menuPlayMode";
            this.menuPlayMode.Size = new System.Drawing.Size(145, 108);
            this.menuPlayMode.Opening += new System.ComponentModel.CancelEventHandler(this.menuPlayMode_Opening);
            // 
            // 顺序播放ToolStripMenuItem
            // 
            this.顺序播放ToolStripMenuItem.Image = global::SunnyMusic.Properties.Resources.顺序播放;
            this.顺序播放ToolStripMenuItem.Name = "顺序播放ToolStripMenuItem";
            this.顺序播放ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.顺序播放ToolStripMenuItem.Tag = "0";
            this.顺序播放ToolStripMenuItem.Text = "顺序播放";
            this.顺序播放ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 随机播放ToolStripMenuItem
            // 
            this.随机播放ToolStripMenuItem.Image = global::SunnyMusic.Properties.Resources.随机播放;
            this.随机播放ToolStripMenuItem.Name = "随机播放ToolStripMenuItem";
            this.随机播放ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.随机播放ToolStripMenuItem.Tag = "1";
            this.随机播放ToolStripMenuItem.Text = "随机播放";
            this.随机播放ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 列表循环ToolStripMenuItem
            // 
            this.列表循环ToolStripMenuItem.Image = global::SunnyMusic.Properties.Resources.列表循环;
            this.列表循环ToolStripMenuItem.Name = "列表循环ToolStripMenuItem";
            this.列表循环ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.列表循环ToolStripMenuItem.Tag = "2";
            this.列表循环ToolStripMenuItem.Text = "列表循环";
            this.列表循环ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // 单曲循环ToolStripMenuItem
            // 
            this.单曲循环ToolStripMenuItem.Image = global::SunnyMusic.Properties.Resources.单曲循环;
            this.单曲循环ToolStripMenuItem.Name = "单曲循环ToolStripMenuItem";
            this.单曲循环ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.单曲循环ToolStripMenuItem.Tag = "3";
            this.单曲循环ToolStripMenuItem.Text = "单曲循环";
            this.单曲循环ToolStripMenuItem.Click += new System.EventHandler(this.播放模式ToolStripMenuItem_Click);
            // 
            // bgwDown
            // 
            this.bgwDown.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDown_DoWork);
            // 
            // openMusic
            // 
            this.openMusic.FileName = "openFileDialog1";
            this.openMusic.Filter = "歌曲文件(*.song)|*.song";
            // 
            // saveMusic
            // 
            this.saveMusic.Filter = "歌曲文件(*.song)|*.song";
            // 
            // openTxt
            // 
            this.openTxt.Filter = "文本文件(txt)|*.txt|所有文件*|*.*";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 576);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.tabControl);
            this.EscClose = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 576);
            this.Name = "FrmMain";
            this.ShowIcon = true;
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "taltavo概念版 V1.0.0.7Beta";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.BackColorChanged += new System.EventHandler(this.FrmMain_BackColorChanged_1);
            this.LocationChanged += new System.EventHandler(this.FrmMain_LocationChanged);
            this.VisibleChanged += new System.EventHandler(this.FrmMain_VisibleChanged);
            this.StyleChanged += new System.EventHandler(this.FrmMain_BackColorChanged_1);
            this.tabControl.ResumeLayout(false);
            this.搜索.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMusic)).EndInit();
            this.发现音乐.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.正在播放.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAlbum)).EndInit();
            this.播放列表.ResumeLayout(false);
            this.playList.ResumeLayout(false);
            this.panOrder.ResumeLayout(false);
            this.我的收藏.ResumeLayout(false);
            this.设置.ResumeLayout(false);
            this.grb下载设置.ResumeLayout(false);
            this.grb开发者选项.ResumeLayout(false);
            this.grb个性化.ResumeLayout(false);
            this.grb网络设置.ResumeLayout(false);
            this.grb通用设置.ResumeLayout(false);
            this.更多功能.ResumeLayout(false);
            this.tabMore.ResumeLayout(false);
            this.LRC编辑器.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.全民K歌助手.ResumeLayout(false);
            this.全民K歌助手.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.menuMusic.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMusic)).EndInit();
            this.menuIcon.ResumeLayout(false);
            this.menuPlay.ResumeLayout(false);
            this.menuPlayMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

using AxWMPLib;
using Sunny.UI;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrameVik.Winform
{
    partial class FrmLrcEditor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLrcEditor));
            this.menu = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加载音乐MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预览模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上一句ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下一句ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.后退5秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前进五秒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放暂停ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看帮助VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panPlayer = new Sunny.UI.UIPanel();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.grbInfo = new Sunny.UI.UITitlePanel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtOffset = new Sunny.UI.UITextBox();
            this.txtBy = new Sunny.UI.UITextBox();
            this.txtAl = new Sunny.UI.UITextBox();
            this.txtAr = new Sunny.UI.UITextBox();
            this.txtTi = new Sunny.UI.UITextBox();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnSpace = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.uiTitlePanel1 = new Sunny.UI.UITitlePanel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.txtWord = new Sunny.UI.UILabel();
            this.txtCurrentWord = new Sunny.UI.UITextBox();
            this.btnOk = new Sunny.UI.UIButton();
            this.lrcView = new Sunny.UI.UIListBox();
            this.tmrLrc = new System.Windows.Forms.Timer(this.components);
            this.saveLrc = new System.Windows.Forms.SaveFileDialog();
            this.openLrc = new System.Windows.Forms.OpenFileDialog();
            this.menu.SuspendLayout();
            this.panPlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            this.grbInfo.SuspendLayout();
            this.uiTitlePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.编辑EToolStripMenuItem,
            this.工具TToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(2, 35);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(956, 27);
            this.menu.TabIndex = 0;
            this.menu.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建NToolStripMenuItem,
            this.打开OToolStripMenuItem,
            this.保存SToolStripMenuItem,
            this.加载音乐MToolStripMenuItem,
            this.另存为SToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出XToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(91, 23);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 新建NToolStripMenuItem
            // 
            this.新建NToolStripMenuItem.Name = "新建NToolStripMenuItem";
            this.新建NToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.新建NToolStripMenuItem.Size = new System.Drawing.Size(297, 24);
            this.新建NToolStripMenuItem.Text = "新建(&N)";
            this.新建NToolStripMenuItem.Click += new System.EventHandler(this.新建NToolStripMenuItem_Click);
            // 
            // 打开OToolStripMenuItem
            // 
            this.打开OToolStripMenuItem.Name = "打开OToolStripMenuItem";
            this.打开OToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.打开OToolStripMenuItem.Size = new System.Drawing.Size(297, 24);
            this.打开OToolStripMenuItem.Text = "打开(&O)";
            this.打开OToolStripMenuItem.Click += new System.EventHandler(this.打开OToolStripMenuItem_Click);
            // 
            // 保存SToolStripMenuItem
            // 
            this.保存SToolStripMenuItem.Name = "保存SToolStripMenuItem";
            this.保存SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.保存SToolStripMenuItem.Size = new System.Drawing.Size(297, 24);
            this.保存SToolStripMenuItem.Text = "保存(&S)";
            // 
            // 加载音乐MToolStripMenuItem
            // 
            this.加载音乐MToolStripMenuItem.Name = "加载音乐MToolStripMenuItem";
            this.加载音乐MToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.加载音乐MToolStripMenuItem.Size = new System.Drawing.Size(297, 24);
            this.加载音乐MToolStripMenuItem.Text = "加载音乐(&M)";
            this.加载音乐MToolStripMenuItem.Click += new System.EventHandler(this.加载音乐MToolStripMenuItem_Click);
            // 
            // 另存为SToolStripMenuItem
            // 
            this.另存为SToolStripMenuItem.Name = "另存为SToolStripMenuItem";
            this.另存为SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.另存为SToolStripMenuItem.Size = new System.Drawing.Size(297, 24);
            this.另存为SToolStripMenuItem.Text = "另存为(&A)";
            this.另存为SToolStripMenuItem.Click += new System.EventHandler(this.另存为SToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(294, 6);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(297, 24);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // 编辑EToolStripMenuItem
            // 
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.模式ToolStripMenuItem,
            this.操作ToolStripMenuItem});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.Size = new System.Drawing.Size(91, 23);
            this.编辑EToolStripMenuItem.Text = "编辑(&E)";
            // 
            // 模式ToolStripMenuItem
            // 
            this.模式ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑模式ToolStripMenuItem,
            this.预览模式ToolStripMenuItem});
            this.模式ToolStripMenuItem.Name = "模式ToolStripMenuItem";
            this.模式ToolStripMenuItem.Size = new System.Drawing.Size(118, 24);
            this.模式ToolStripMenuItem.Text = "模式";
            // 
            // 编辑模式ToolStripMenuItem
            // 
            this.编辑模式ToolStripMenuItem.Checked = true;
            this.编辑模式ToolStripMenuItem.CheckOnClick = true;
            this.编辑模式ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.编辑模式ToolStripMenuItem.Name = "编辑模式ToolStripMenuItem";
            this.编辑模式ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.编辑模式ToolStripMenuItem.Text = "编辑模式";
            // 
            // 预览模式ToolStripMenuItem
            // 
            this.预览模式ToolStripMenuItem.CheckOnClick = true;
            this.预览模式ToolStripMenuItem.Name = "预览模式ToolStripMenuItem";
            this.预览模式ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.预览模式ToolStripMenuItem.Text = "预览模式";
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上一句ToolStripMenuItem,
            this.下一句ToolStripMenuItem,
            this.后退5秒ToolStripMenuItem,
            this.前进五秒ToolStripMenuItem,
            this.播放暂停ToolStripMenuItem,
            this.插入ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(118, 24);
            this.操作ToolStripMenuItem.Text = "操作";
            // 
            // 上一句ToolStripMenuItem
            // 
            this.上一句ToolStripMenuItem.Name = "上一句ToolStripMenuItem";
            this.上一句ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Alt)));
            this.上一句ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.上一句ToolStripMenuItem.Text = "上一句";
            this.上一句ToolStripMenuItem.Click += new System.EventHandler(this.上一句ToolStripMenuItem_Click);
            // 
            // 下一句ToolStripMenuItem
            // 
            this.下一句ToolStripMenuItem.Name = "下一句ToolStripMenuItem";
            this.下一句ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.下一句ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.下一句ToolStripMenuItem.Text = "下一句";
            this.下一句ToolStripMenuItem.Click += new System.EventHandler(this.下一句ToolStripMenuItem_Click);
            // 
            // 后退5秒ToolStripMenuItem
            // 
            this.后退5秒ToolStripMenuItem.Name = "后退5秒ToolStripMenuItem";
            this.后退5秒ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.后退5秒ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.后退5秒ToolStripMenuItem.Text = "后退5秒";
            this.后退5秒ToolStripMenuItem.Click += new System.EventHandler(this.后退5秒ToolStripMenuItem_Click);
            // 
            // 前进五秒ToolStripMenuItem
            // 
            this.前进五秒ToolStripMenuItem.Name = "前进五秒ToolStripMenuItem";
            this.前进五秒ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.前进五秒ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.前进五秒ToolStripMenuItem.Text = "前进5秒";
            this.前进五秒ToolStripMenuItem.Click += new System.EventHandler(this.前进五秒ToolStripMenuItem_Click);
            // 
            // 播放暂停ToolStripMenuItem
            // 
            this.播放暂停ToolStripMenuItem.Name = "播放暂停ToolStripMenuItem";
            this.播放暂停ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Space)));
            this.播放暂停ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.播放暂停ToolStripMenuItem.Text = "播放/暂停";
            this.播放暂停ToolStripMenuItem.Click += new System.EventHandler(this.播放暂停ToolStripMenuItem_Click);
            // 
            // 插入ToolStripMenuItem
            // 
            this.插入ToolStripMenuItem.Name = "插入ToolStripMenuItem";
            this.插入ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I)));
            this.插入ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.插入ToolStripMenuItem.Text = "插入";
            this.插入ToolStripMenuItem.Click += new System.EventHandler(this.插入ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt)));
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(267, 24);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.批量转换ToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(91, 23);
            this.工具TToolStripMenuItem.Text = "工具(&T)";
            // 
            // 批量转换ToolStripMenuItem
            // 
            this.批量转换ToolStripMenuItem.Name = "批量转换ToolStripMenuItem";
            this.批量转换ToolStripMenuItem.Size = new System.Drawing.Size(158, 24);
            this.批量转换ToolStripMenuItem.Text = "批量转换";
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看帮助VToolStripMenuItem,
            this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(91, 23);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 查看帮助VToolStripMenuItem
            // 
            this.查看帮助VToolStripMenuItem.Name = "查看帮助VToolStripMenuItem";
            this.查看帮助VToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.查看帮助VToolStripMenuItem.Text = "查看帮助(&V)";
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(188, 24);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            // 
            // panPlayer
            // 
            this.panPlayer.Controls.Add(this.player);
            this.panPlayer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panPlayer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.panPlayer.Location = new System.Drawing.Point(2, 556);
            this.panPlayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panPlayer.Name = "panPlayer";
            this.panPlayer.Size = new System.Drawing.Size(956, 62);
            this.panPlayer.TabIndex = 2;
            this.panPlayer.Text = null;
            // 
            // player
            // 
            this.player.Dock = System.Windows.Forms.DockStyle.Fill;
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(0, 0);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(956, 62);
            this.player.TabIndex = 0;
            // 
            // grbInfo
            // 
            this.grbInfo.Controls.Add(this.uiLabel5);
            this.grbInfo.Controls.Add(this.uiLabel4);
            this.grbInfo.Controls.Add(this.uiLabel3);
            this.grbInfo.Controls.Add(this.uiLabel2);
            this.grbInfo.Controls.Add(this.uiLabel1);
            this.grbInfo.Controls.Add(this.txtOffset);
            this.grbInfo.Controls.Add(this.txtBy);
            this.grbInfo.Controls.Add(this.txtAl);
            this.grbInfo.Controls.Add(this.txtAr);
            this.grbInfo.Controls.Add(this.txtTi);
            this.grbInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.grbInfo.ForeColor = System.Drawing.Color.White;
            this.grbInfo.Location = new System.Drawing.Point(692, 67);
            this.grbInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbInfo.Name = "grbInfo";
            this.grbInfo.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.grbInfo.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.grbInfo.Size = new System.Drawing.Size(262, 213);
            this.grbInfo.TabIndex = 3;
            this.grbInfo.Text = "歌词基本信息编辑";
            // 
            // uiLabel5
            // 
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(4, 178);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(97, 29);
            this.uiLabel5.TabIndex = 1;
            this.uiLabel5.Text = "时间补偿值:";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(4, 143);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(70, 29);
            this.uiLabel4.TabIndex = 1;
            this.uiLabel4.Text = "制作人:";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(4, 108);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(70, 29);
            this.uiLabel3.TabIndex = 1;
            this.uiLabel3.Text = "专辑:";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(4, 73);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(70, 29);
            this.uiLabel2.TabIndex = 1;
            this.uiLabel2.Text = "艺术家:";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(4, 38);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(70, 29);
            this.uiLabel1.TabIndex = 1;
            this.uiLabel1.Text = "曲名:";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOffset
            // 
            this.txtOffset.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOffset.FillColor = System.Drawing.Color.White;
            this.txtOffset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOffset.Location = new System.Drawing.Point(107, 178);
            this.txtOffset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOffset.Maximum = 2147483647D;
            this.txtOffset.Minimum = -2147483648D;
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Padding = new System.Windows.Forms.Padding(5);
            this.txtOffset.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtOffset.Size = new System.Drawing.Size(152, 29);
            this.txtOffset.TabIndex = 0;
            // 
            // txtBy
            // 
            this.txtBy.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBy.FillColor = System.Drawing.Color.White;
            this.txtBy.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBy.Location = new System.Drawing.Point(80, 143);
            this.txtBy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBy.Maximum = 2147483647D;
            this.txtBy.Minimum = -2147483648D;
            this.txtBy.Name = "txtBy";
            this.txtBy.Padding = new System.Windows.Forms.Padding(5);
            this.txtBy.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtBy.Size = new System.Drawing.Size(179, 29);
            this.txtBy.TabIndex = 0;
            // 
            // txtAl
            // 
            this.txtAl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAl.FillColor = System.Drawing.Color.White;
            this.txtAl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAl.Location = new System.Drawing.Point(80, 108);
            this.txtAl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAl.Maximum = 2147483647D;
            this.txtAl.Minimum = -2147483648D;
            this.txtAl.Name = "txtAl";
            this.txtAl.Padding = new System.Windows.Forms.Padding(5);
            this.txtAl.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtAl.Size = new System.Drawing.Size(179, 29);
            this.txtAl.TabIndex = 0;
            // 
            // txtAr
            // 
            this.txtAr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAr.FillColor = System.Drawing.Color.White;
            this.txtAr.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAr.Location = new System.Drawing.Point(80, 73);
            this.txtAr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAr.Maximum = 2147483647D;
            this.txtAr.Minimum = -2147483648D;
            this.txtAr.Name = "txtAr";
            this.txtAr.Padding = new System.Windows.Forms.Padding(5);
            this.txtAr.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtAr.Size = new System.Drawing.Size(179, 29);
            this.txtAr.TabIndex = 0;
            // 
            // txtTi
            // 
            this.txtTi.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTi.FillColor = System.Drawing.Color.White;
            this.txtTi.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTi.Location = new System.Drawing.Point(80, 38);
            this.txtTi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTi.Maximum = 2147483647D;
            this.txtTi.Minimum = -2147483648D;
            this.txtTi.Name = "txtTi";
            this.txtTi.Padding = new System.Windows.Forms.Padding(5);
            this.txtTi.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtTi.Size = new System.Drawing.Size(179, 29);
            this.txtTi.TabIndex = 0;
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnLeft.FlatAppearance.BorderSize = 0;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Location = new System.Drawing.Point(3, 126);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(80, 80);
            this.btnLeft.TabIndex = 4;
            this.btnLeft.Text = "←\r\n后退5秒\r\n";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.后退5秒ToolStripMenuItem_Click);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnRight.FlatAppearance.BorderSize = 0;
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Location = new System.Drawing.Point(175, 126);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(80, 80);
            this.btnRight.TabIndex = 5;
            this.btnRight.Text = "→\r\n前进5秒\r\n";
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.前进五秒ToolStripMenuItem_Click);
            // 
            // btnSpace
            // 
            this.btnSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnSpace.FlatAppearance.BorderSize = 0;
            this.btnSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpace.Location = new System.Drawing.Point(3, 212);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(252, 42);
            this.btnSpace.TabIndex = 6;
            this.btnSpace.Text = "space:播放/暂停";
            this.btnSpace.UseVisualStyleBackColor = false;
            this.btnSpace.Click += new System.EventHandler(this.播放暂停ToolStripMenuItem_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Location = new System.Drawing.Point(89, 126);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(80, 80);
            this.btnDown.TabIndex = 7;
            this.btnDown.Text = "↓\r\n下一句";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.下一句ToolStripMenuItem_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Location = new System.Drawing.Point(89, 40);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(80, 80);
            this.btnUp.TabIndex = 8;
            this.btnUp.Text = "↑\r\n上一句";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.上一句ToolStripMenuItem_Click);
            // 
            // uiTitlePanel1
            // 
            this.uiTitlePanel1.Controls.Add(this.btnSpace);
            this.uiTitlePanel1.Controls.Add(this.btnLeft);
            this.uiTitlePanel1.Controls.Add(this.btnRight);
            this.uiTitlePanel1.Controls.Add(this.btnDelete);
            this.uiTitlePanel1.Controls.Add(this.btnInsert);
            this.uiTitlePanel1.Controls.Add(this.btnUp);
            this.uiTitlePanel1.Controls.Add(this.btnDown);
            this.uiTitlePanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTitlePanel1.ForeColor = System.Drawing.Color.White;
            this.uiTitlePanel1.Location = new System.Drawing.Point(692, 290);
            this.uiTitlePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTitlePanel1.Name = "uiTitlePanel1";
            this.uiTitlePanel1.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.uiTitlePanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiTitlePanel1.Size = new System.Drawing.Size(262, 263);
            this.uiTitlePanel1.TabIndex = 3;
            this.uiTitlePanel1.Text = "触摸键盘";
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(175, 40);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 80);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "delete\r\n删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.btnInsert.Enabled = false;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Location = new System.Drawing.Point(3, 40);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(80, 80);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "insert\r\n插入";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.插入ToolStripMenuItem_Click);
            // 
            // txtWord
            // 
            this.txtWord.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtWord.Location = new System.Drawing.Point(5, 524);
            this.txtWord.Name = "txtWord";
            this.txtWord.Size = new System.Drawing.Size(87, 29);
            this.txtWord.TabIndex = 4;
            this.txtWord.Text = "当前歌词:";
            this.txtWord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCurrentWord
            // 
            this.txtCurrentWord.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCurrentWord.FillColor = System.Drawing.Color.White;
            this.txtCurrentWord.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCurrentWord.Location = new System.Drawing.Point(99, 524);
            this.txtCurrentWord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCurrentWord.Maximum = 2147483647D;
            this.txtCurrentWord.Minimum = -2147483648D;
            this.txtCurrentWord.Name = "txtCurrentWord";
            this.txtCurrentWord.Padding = new System.Windows.Forms.Padding(5);
            this.txtCurrentWord.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtCurrentWord.Size = new System.Drawing.Size(549, 29);
            this.txtCurrentWord.TabIndex = 5;
            this.txtCurrentWord.TextChanged += new System.EventHandler(this.txtCurrentWord_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Enabled = false;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.Location = new System.Drawing.Point(655, 524);
            this.btnOk.Name = "btnOk";
            this.btnOk.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnOk.Size = new System.Drawing.Size(29, 29);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "√";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lrcView
            // 
            this.lrcView.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lrcView.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.lrcView.Location = new System.Drawing.Point(9, 67);
            this.lrcView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lrcView.Name = "lrcView";
            this.lrcView.Padding = new System.Windows.Forms.Padding(2);
            this.lrcView.Size = new System.Drawing.Size(675, 447);
            this.lrcView.TabIndex = 7;
            this.lrcView.Text = "uiListBox1";
            this.lrcView.SelectedIndexChanged += new System.EventHandler(this.lrcView_SelectedIndexChanged);
            // 
            // tmrLrc
            // 
            this.tmrLrc.Interval = 200;
            this.tmrLrc.Tick += new System.EventHandler(this.tmrLrc_Tick);
            // 
            // saveLrc
            // 
            this.saveLrc.Filter = "动态歌词文件(lrc)|*.lrc|文本文件(txt)|*.txt";
            // 
            // openLrc
            // 
            this.openLrc.Filter = "动态歌词文件(lrc)|*.lrc";
            // 
            // FrmLrcEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 620);
            this.Controls.Add(this.lrcView);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtCurrentWord);
            this.Controls.Add(this.txtWord);
            this.Controls.Add(this.uiTitlePanel1);
            this.Controls.Add(this.grbInfo);
            this.Controls.Add(this.panPlayer);
            this.Controls.Add(this.menu);
            this.MainMenuStrip = this.menu;
            this.MaximizeBox = false;
            this.Name = "FrmLrcEditor";
            this.Padding = new System.Windows.Forms.Padding(2, 35, 2, 2);
            this.ShowDragStretch = true;
            this.ShowRadius = false;
            this.Text = "lrc歌词编辑器(半成品)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLrcEditor_FormClosing);
            this.Load += new System.EventHandler(this.FrmLrcEditor_Load);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.panPlayer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            this.grbInfo.ResumeLayout(false);
            this.uiTitlePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menu;
        private ToolStripMenuItem 文件FToolStripMenuItem;
        private ToolStripMenuItem 新建NToolStripMenuItem;
        private ToolStripMenuItem 打开OToolStripMenuItem;
        private ToolStripMenuItem 保存SToolStripMenuItem;
        private ToolStripMenuItem 另存为SToolStripMenuItem;
        private ToolStripMenuItem 退出XToolStripMenuItem;
        private ToolStripMenuItem 加载音乐MToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 编辑EToolStripMenuItem;
        private ToolStripMenuItem 工具TToolStripMenuItem;
        private ToolStripMenuItem 批量转换ToolStripMenuItem;
        private ToolStripMenuItem 帮助HToolStripMenuItem;
        private ToolStripMenuItem 查看帮助VToolStripMenuItem;
        private ToolStripMenuItem 关于AToolStripMenuItem;
        private ToolStripMenuItem 模式ToolStripMenuItem;
        private ToolStripMenuItem 编辑模式ToolStripMenuItem;
        private ToolStripMenuItem 预览模式ToolStripMenuItem;

        private UIPanel panPlayer;
        private AxWindowsMediaPlayer player;
        private UITitlePanel grbInfo;
        private UILabel uiLabel5;
        private UILabel uiLabel4;
        private UILabel uiLabel3;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UITextBox txtOffset;
        private UITextBox txtBy;
        private UITextBox txtAl;
        private UITextBox txtAr;
        private UITextBox txtTi;
        private Button btnLeft;
        private Button btnRight;
        private Button btnSpace;
        private Button btnDown;
        private Button btnUp;
        private UITitlePanel uiTitlePanel1;
        private UILabel txtWord;
        private UITextBox txtCurrentWord;
        private Button btnDelete;
        private Button btnInsert;
        private UIButton btnOk;
        private UIListBox lrcView;
        private Timer tmrLrc;
        private ToolStripMenuItem 操作ToolStripMenuItem;
        private ToolStripMenuItem 上一句ToolStripMenuItem;
        private ToolStripMenuItem 下一句ToolStripMenuItem;
        private ToolStripMenuItem 后退5秒ToolStripMenuItem;
        private ToolStripMenuItem 前进五秒ToolStripMenuItem;
        private ToolStripMenuItem 播放暂停ToolStripMenuItem;
        private ToolStripMenuItem 插入ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private SaveFileDialog saveLrc;
        private OpenFileDialog openLrc;
    }
}

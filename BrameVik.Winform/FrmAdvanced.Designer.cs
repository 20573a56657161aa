namespace BrameVik.Winform
{
    partial class FrmAdvanced
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UIButton btn打开目录;
        private Sunny.UI.UIButton btn选择路径;
        private Sunny.UI.UICheckBox chk下载封面;
        private Sunny.UI.UICheckBox chk下载歌词;
        private Sunny.UI.UICheckBox chk边听边存;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox txtPath;
        private Sunny.UI.UITextBox txtFormat;
        private Sunny.UI.UIButton btn垃圾回收;
        private Sunny.UI.UICheckBox chk加入用户体验改进计划;
        private Sunny.UI.UIButton btnOk;
        private Sunny.UI.UICheckBox chk启用下载;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.FolderBrowserDialog folder;
        private Sunny.UI.UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Sunny.UI.UIButton btnCancel;
        private Sunny.UI.UIButton btnApply;
        private Sunny.UI.UIButton btn测试服务器;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox txtIp;
        private Sunny.UI.UICheckBox chk在线解析;
        private Sunny.UI.UIButton btnWelcome;
        private Sunny.UI.UICheckBox chk快速切歌调试模式;
        private Sunny.UI.UIDoubleUpDown num切歌间隔;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.RichTextBox txtApi;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdvanced));
            this.btn打开目录 = new Sunny.UI.UIButton();
            this.btn选择路径 = new Sunny.UI.UIButton();
            this.chk下载封面 = new Sunny.UI.UICheckBox();
            this.chk下载歌词 = new Sunny.UI.UICheckBox();
            this.chk启用下载 = new Sunny.UI.UICheckBox();
            this.chk边听边存 = new Sunny.UI.UICheckBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.txtPath = new Sunny.UI.UITextBox();
            this.txtFormat = new Sunny.UI.UITextBox();
            this.chk加入用户体验改进计划 = new Sunny.UI.UICheckBox();
            this.btn垃圾回收 = new Sunny.UI.UIButton();
            this.btnOk = new Sunny.UI.UIButton();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.folder = new System.Windows.Forms.FolderBrowserDialog();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.num切歌间隔 = new Sunny.UI.UIDoubleUpDown();
            this.chk在线解析 = new Sunny.UI.UICheckBox();
            this.btn测试服务器 = new Sunny.UI.UIButton();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.txtIp = new Sunny.UI.UITextBox();
            this.chk快速切歌调试模式 = new Sunny.UI.UICheckBox();
            this.btnWelcome = new Sunny.UI.UIButton();
            this.btnApply = new Sunny.UI.UIButton();
            this.btnCancel = new Sunny.UI.UIButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtApi = new System.Windows.Forms.RichTextBox();
            this.uiTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn打开目录
            // 
            this.btn打开目录.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn打开目录.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn打开目录.Location = new System.Drawing.Point(718, 37);
            this.btn打开目录.Name = "btn打开目录";
            this.btn打开目录.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn打开目录.Size = new System.Drawing.Size(79, 29);
            this.btn打开目录.TabIndex = 4;
            this.btn打开目录.Text = "打开目录";
            this.btn打开目录.Click += new System.EventHandler(this.btn打开目录_Click);
            // 
            // btn选择路径
            // 
            this.btn选择路径.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn选择路径.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn选择路径.Location = new System.Drawing.Point(633, 37);
            this.btn选择路径.Name = "btn选择路径";
            this.btn选择路径.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn选择路径.Size = new System.Drawing.Size(79, 29);
            this.btn选择路径.TabIndex = 4;
            this.btn选择路径.Text = "选择路径";
            this.btn选择路径.Click += new System.EventHandler(this.btn选择路径_Click);
            // 
            // chk下载封面
            // 
            this.chk下载封面.BackColor = System.Drawing.Color.Transparent;
            this.chk下载封面.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk下载封面.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk下载封面.Location = new System.Drawing.Point(356, 3);
            this.chk下载封面.Name = "chk下载封面";
            this.chk下载封面.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk下载封面.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk下载封面.Size = new System.Drawing.Size(136, 29);
            this.chk下载封面.TabIndex = 1;
            this.chk下载封面.Text = "同时下载封面";
            // 
            // chk下载歌词
            // 
            this.chk下载歌词.BackColor = System.Drawing.Color.Transparent;
            this.chk下载歌词.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk下载歌词.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk下载歌词.Location = new System.Drawing.Point(217, 3);
            this.chk下载歌词.Name = "chk下载歌词";
            this.chk下载歌词.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk下载歌词.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk下载歌词.Size = new System.Drawing.Size(133, 29);
            this.chk下载歌词.TabIndex = 2;
            this.chk下载歌词.Text = "同时下载歌词";
            // 
            // chk启用下载
            // 
            this.chk启用下载.BackColor = System.Drawing.Color.Transparent;
            this.chk启用下载.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk启用下载.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk启用下载.Location = new System.Drawing.Point(3, 3);
            this.chk启用下载.Name = "chk启用下载";
            this.chk启用下载.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk启用下载.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk启用下载.Size = new System.Drawing.Size(102, 29);
            this.chk启用下载.TabIndex = 3;
            this.chk启用下载.Text = "启用下载";
            this.chk启用下载.Click += new System.EventHandler(this.chk启用下载_ValueChanged);
            // 
            // chk边听边存
            // 
            this.chk边听边存.BackColor = System.Drawing.Color.Transparent;
            this.chk边听边存.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk边听边存.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk边听边存.Location = new System.Drawing.Point(109, 3);
            this.chk边听边存.Name = "chk边听边存";
            this.chk边听边存.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk边听边存.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.chk边听边存.Size = new System.Drawing.Size(102, 29);
            this.chk边听边存.TabIndex = 3;
            this.chk边听边存.Text = "边听边存";
            // 
            // uiLabel13
            // 
            this.uiLabel13.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel13.Location = new System.Drawing.Point(4, 35);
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
            this.uiLabel12.Location = new System.Drawing.Point(254, 73);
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
            this.uiLabel11.Location = new System.Drawing.Point(3, 73);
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
            this.txtPath.Location = new System.Drawing.Point(93, 37);
            this.txtPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPath.Maximum = 2147483647;
            this.txtPath.Minimum = -2147483648;
            this.txtPath.Name = "txtPath";
            this.txtPath.Padding = new System.Windows.Forms.Padding(5);
            this.txtPath.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtPath.Size = new System.Drawing.Size(533, 29);
            this.txtPath.TabIndex = 2;
            // 
            // txtFormat
            // 
            this.txtFormat.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFormat.FillColor = System.Drawing.Color.White;
            this.txtFormat.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtFormat.Location = new System.Drawing.Point(135, 73);
            this.txtFormat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFormat.Maximum = 2147483647;
            this.txtFormat.Minimum = -2147483648;
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Padding = new System.Windows.Forms.Padding(5);
            this.txtFormat.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtFormat.Size = new System.Drawing.Size(112, 29);
            this.txtFormat.TabIndex = 2;
            // 
            // chk加入用户体验改进计划
            // 
            this.chk加入用户体验改进计划.BackColor = System.Drawing.Color.Transparent;
            this.chk加入用户体验改进计划.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk加入用户体验改进计划.Enabled = false;
            this.chk加入用户体验改进计划.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk加入用户体验改进计划.Location = new System.Drawing.Point(9, 72);
            this.chk加入用户体验改进计划.Name = "chk加入用户体验改进计划";
            this.chk加入用户体验改进计划.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk加入用户体验改进计划.Size = new System.Drawing.Size(200, 35);
            this.chk加入用户体验改进计划.TabIndex = 1;
            this.chk加入用户体验改进计划.Text = "加入用户体验改进计划";
            this.chk加入用户体验改进计划.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn垃圾回收
            // 
            this.btn垃圾回收.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn垃圾回收.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn垃圾回收.Location = new System.Drawing.Point(9, 323);
            this.btn垃圾回收.Name = "btn垃圾回收";
            this.btn垃圾回收.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn垃圾回收.Size = new System.Drawing.Size(100, 35);
            this.btn垃圾回收.TabIndex = 2;
            this.btn垃圾回收.Text = "清理内存";
            this.btn垃圾回收.Click += new System.EventHandler(this.btn垃圾回收_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.Location = new System.Drawing.Point(485, 442);
            this.btnOk.Name = "btnOk";
            this.btnOk.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnOk.Size = new System.Drawing.Size(100, 35);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.SelectedObject = this;
            this.propertyGrid.Size = new System.Drawing.Size(800, 361);
            this.propertyGrid.TabIndex = 0;
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tabPage1);
            this.uiTabControl1.Controls.Add(this.tabPage2);
            this.uiTabControl1.Controls.Add(this.tabPage3);
            this.uiTabControl1.Controls.Add(this.tabPage4);
            this.uiTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTabControl1.ItemSize = new System.Drawing.Size(150, 40);
            this.uiTabControl1.Location = new System.Drawing.Point(0, 35);
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.SelectedIndex = 0;
            this.uiTabControl1.Size = new System.Drawing.Size(800, 401);
            this.uiTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.propertyGrid);
            this.tabPage1.Location = new System.Drawing.Point(0, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(800, 361);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "窗体设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btn打开目录);
            this.tabPage2.Controls.Add(this.chk启用下载);
            this.tabPage2.Controls.Add(this.btn选择路径);
            this.tabPage2.Controls.Add(this.txtFormat);
            this.tabPage2.Controls.Add(this.chk下载封面);
            this.tabPage2.Controls.Add(this.txtPath);
            this.tabPage2.Controls.Add(this.chk下载歌词);
            this.tabPage2.Controls.Add(this.uiLabel11);
            this.tabPage2.Controls.Add(this.uiLabel12);
            this.tabPage2.Controls.Add(this.chk边听边存);
            this.tabPage2.Controls.Add(this.uiLabel13);
            this.tabPage2.Location = new System.Drawing.Point(0, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(800, 361);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "下载设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.num切歌间隔);
            this.tabPage3.Controls.Add(this.chk在线解析);
            this.tabPage3.Controls.Add(this.btn测试服务器);
            this.tabPage3.Controls.Add(this.uiLabel7);
            this.tabPage3.Controls.Add(this.txtIp);
            this.tabPage3.Controls.Add(this.chk快速切歌调试模式);
            this.tabPage3.Controls.Add(this.chk加入用户体验改进计划);
            this.tabPage3.Controls.Add(this.btnWelcome);
            this.tabPage3.Controls.Add(this.btn垃圾回收);
            this.tabPage3.Location = new System.Drawing.Point(0, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(800, 361);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "开发者选项";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // num切歌间隔
            // 
            this.num切歌间隔.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.num切歌间隔.Location = new System.Drawing.Point(241, 113);
            this.num切歌间隔.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.num切歌间隔.Maximum = 1000D;
            this.num切歌间隔.Minimum = 1.5D;
            this.num切歌间隔.MinimumSize = new System.Drawing.Size(100, 0);
            this.num切歌间隔.Name = "num切歌间隔";
            this.num切歌间隔.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.num切歌间隔.Size = new System.Drawing.Size(136, 35);
            this.num切歌间隔.Step = 1D;
            this.num切歌间隔.TabIndex = 9;
            this.num切歌间隔.Text = null;
            this.num切歌间隔.Value = 5D;
            // 
            // chk在线解析
            // 
            this.chk在线解析.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk在线解析.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk在线解析.Location = new System.Drawing.Point(9, 37);
            this.chk在线解析.Name = "chk在线解析";
            this.chk在线解析.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk在线解析.Size = new System.Drawing.Size(150, 29);
            this.chk在线解析.TabIndex = 8;
            this.chk在线解析.Text = "API调试模式";
            // 
            // btn测试服务器
            // 
            this.btn测试服务器.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn测试服务器.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn测试服务器.Location = new System.Drawing.Point(636, 5);
            this.btn测试服务器.Name = "btn测试服务器";
            this.btn测试服务器.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btn测试服务器.Size = new System.Drawing.Size(50, 29);
            this.btn测试服务器.Style = Sunny.UI.UIStyle.Custom;
            this.btn测试服务器.TabIndex = 7;
            this.btn测试服务器.Text = "测试";
            this.btn测试服务器.Click += new System.EventHandler(this.btn测试服务器_Click);
            // 
            // uiLabel7
            // 
            this.uiLabel7.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel7.Location = new System.Drawing.Point(5, 5);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(295, 29);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 5;
            this.uiLabel7.Text = "服务器地址(开头包括http://,结尾没有/):";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIp
            // 
            this.txtIp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtIp.FillColor = System.Drawing.Color.White;
            this.txtIp.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtIp.Location = new System.Drawing.Point(307, 5);
            this.txtIp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtIp.Maximum = 2147483647;
            this.txtIp.Minimum = -2147483648;
            this.txtIp.Name = "txtIp";
            this.txtIp.Padding = new System.Windows.Forms.Padding(5);
            this.txtIp.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.txtIp.Size = new System.Drawing.Size(322, 29);
            this.txtIp.Style = Sunny.UI.UIStyle.Custom;
            this.txtIp.TabIndex = 6;
            // 
            // chk快速切歌调试模式
            // 
            this.chk快速切歌调试模式.BackColor = System.Drawing.Color.Transparent;
            this.chk快速切歌调试模式.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk快速切歌调试模式.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk快速切歌调试模式.Location = new System.Drawing.Point(9, 113);
            this.chk快速切歌调试模式.Name = "chk快速切歌调试模式";
            this.chk快速切歌调试模式.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.chk快速切歌调试模式.Size = new System.Drawing.Size(225, 35);
            this.chk快速切歌调试模式.TabIndex = 1;
            this.chk快速切歌调试模式.Text = "快速切歌调试模式 间隔(s):";
            this.chk快速切歌调试模式.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnWelcome
            // 
            this.btnWelcome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWelcome.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnWelcome.Location = new System.Drawing.Point(115, 323);
            this.btnWelcome.Name = "btnWelcome";
            this.btnWelcome.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnWelcome.Size = new System.Drawing.Size(125, 35);
            this.btnWelcome.TabIndex = 2;
            this.btnWelcome.Text = "打开欢迎页面";
            this.btnWelcome.Click += new System.EventHandler(this.btnWelcome_Click);
            // 
            // btnApply
            // 
            this.btnApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApply.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnApply.Location = new System.Drawing.Point(697, 442);
            this.btnApply.Name = "btnApply";
            this.btnApply.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnApply.Size = new System.Drawing.Size(100, 35);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "应用";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Location = new System.Drawing.Point(591, 442);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtApi);
            this.tabPage4.Location = new System.Drawing.Point(0, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(800, 361);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "API文档";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtApi
            // 
            this.txtApi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtApi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApi.Location = new System.Drawing.Point(0, 0);
            this.txtApi.Name = "txtApi";
            this.txtApi.ReadOnly = true;
            this.txtApi.Size = new System.Drawing.Size(800, 361);
            this.txtApi.TabIndex = 0;
            this.txtApi.Text = resources.GetString("txtApi.Text");
            // 
            // FrmAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.uiTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdvanced";
            this.ShowIcon = true;
            this.ShowInTaskbar = false;
            this.ShowRadius = false;
            this.Text = "高级选项";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmAdvanced_Load);
            this.uiTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

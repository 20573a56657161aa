namespace BrameVik.Winform
{
    partial class FrmWelcome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Sunny.UI.UILabel();
            this.lblText = new Sunny.UI.UILabel();
            this.btnOk = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblTitle.Location = new System.Drawing.Point(20, 50);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(460, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "你好,欢迎使用BrameVik!";
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblText.Location = new System.Drawing.Point(20, 100);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(460, 210);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "BrameVik 可以:\r\n· 在多个音乐平台搜索歌曲,输入 @+歌单id 解析歌单\r\n· 播放歌曲并同步显示歌词,地址失效时自动到其它平台查找\r\n· 下载歌曲、歌词和封面(在 设置→高级 中启用)\r\n· 管理播放列表、我的收藏、播放历史\r\n· 编辑Lrc歌词,把文字朗读出来";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.Location = new System.Drawing.Point(370, 320);
            this.btnOk.Name = "btnOk";
            this.btnOk.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnOk.Size = new System.Drawing.Size(110, 35);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "开始使用";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmWelcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 370);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWelcome";
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "欢迎";
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel lblTitle;
        private Sunny.UI.UILabel lblText;
        private Sunny.UI.UIButton btnOk;
    }
}

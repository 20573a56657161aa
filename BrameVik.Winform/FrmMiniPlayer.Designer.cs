namespace BrameVik.Winform
{
    partial class FrmMiniPlayer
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
            this.picSong = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lrcView = new Sunny.UI.UIListBox();
            this.trcDur = new Sunny.UI.UITrackBar();
            this.btnPre = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLove = new System.Windows.Forms.Button();
            this.btnPlayMode = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picSong)).BeginInit();
            this.SuspendLayout();
            // 
            // picSong
            // 
            this.picSong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSong.Location = new System.Drawing.Point(8, 42);
            this.picSong.Name = "picSong";
            this.picSong.Size = new System.Drawing.Size(64, 64);
            this.picSong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSong.TabIndex = 0;
            this.picSong.TabStop = false;
            this.picSong.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSong_MouseUp);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInfo.Location = new System.Drawing.Point(80, 42);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(272, 44);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "BrameVik";
            // 
            // lrcView
            // 
            this.lrcView.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lrcView.Location = new System.Drawing.Point(80, 88);
            this.lrcView.Name = "lrcView";
            this.lrcView.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.lrcView.Size = new System.Drawing.Size(272, 46);
            this.lrcView.TabIndex = 2;
            // 
            // trcDur
            // 
            this.trcDur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trcDur.Location = new System.Drawing.Point(8, 140);
            this.trcDur.Name = "trcDur";
            this.trcDur.Size = new System.Drawing.Size(344, 20);
            this.trcDur.TabIndex = 3;
            this.trcDur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trcDur_MouseUp);
            // 
            // btnPre
            // 
            this.btnPre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPre.Location = new System.Drawing.Point(8, 166);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(32, 29);
            this.btnPre.TabIndex = 4;
            this.btnPre.Text = "<<";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnPause
            // 
            this.btnPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.Location = new System.Drawing.Point(46, 166);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(29, 29);
            this.btnPause.TabIndex = 5;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnNext
            // 
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(81, 166);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(32, 29);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = ">>";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLove
            // 
            this.btnLove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLove.Location = new System.Drawing.Point(288, 166);
            this.btnLove.Name = "btnLove";
            this.btnLove.Size = new System.Drawing.Size(29, 29);
            this.btnLove.TabIndex = 7;
            this.btnLove.Click += new System.EventHandler(this.btnLove_Click);
            // 
            // btnPlayMode
            // 
            this.btnPlayMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPlayMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlayMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayMode.Location = new System.Drawing.Point(323, 166);
            this.btnPlayMode.Name = "btnPlayMode";
            this.btnPlayMode.Size = new System.Drawing.Size(29, 29);
            this.btnPlayMode.TabIndex = 8;
            this.btnPlayMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlayMode_MouseUp);
            // 
            // FrmMiniPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 202);
            this.Controls.Add(this.btnPlayMode);
            this.Controls.Add(this.btnLove);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnPre);
            this.Controls.Add(this.trcDur);
            this.Controls.Add(this.lrcView);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.picSong);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMiniPlayer";
            this.ShowInTaskbar = false;
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "迷你播放器";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMiniPlayer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picSong)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox picSong;
        public System.Windows.Forms.Label lblInfo;
        public Sunny.UI.UIListBox lrcView;
        public Sunny.UI.UITrackBar trcDur;
        private System.Windows.Forms.Button btnPre;
        public System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnLove;
        public System.Windows.Forms.Button btnPlayMode;
    }
}

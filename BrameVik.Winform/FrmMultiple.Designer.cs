namespace BrameVik.Winform
{
    partial class FrmMultiple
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
            this.lstMusic = new Sunny.UI.UIListBox();
            this.btnLove = new Sunny.UI.UIButton();
            this.btnAdd = new Sunny.UI.UIButton();
            this.btnDown = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // lstMusic
            // 
            this.lstMusic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lstMusic.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.lstMusic.Location = new System.Drawing.Point(4, 40);
            this.lstMusic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lstMusic.Name = "lstMusic";
            this.lstMusic.Padding = new System.Windows.Forms.Padding(2);
            this.lstMusic.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.lstMusic.Size = new System.Drawing.Size(448, 422);
            this.lstMusic.TabIndex = 0;
            this.lstMusic.Text = "uiListBox1";
            this.lstMusic.ItemDoubleClick += new System.EventHandler(this.lstMusic_ItemDoubleClick);
            this.lstMusic.ItemsCountChange += new System.EventHandler(this.lstMusic_ItemsCountChange);
            // 
            // btnLove
            // 
            this.btnLove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLove.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLove.Location = new System.Drawing.Point(4, 470);
            this.btnLove.Name = "btnLove";
            this.btnLove.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnLove.Size = new System.Drawing.Size(100, 35);
            this.btnLove.TabIndex = 1;
            this.btnLove.Text = "收藏";
            this.btnLove.Click += new System.EventHandler(this.btnLove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnAdd.Location = new System.Drawing.Point(110, 470);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnAdd.Size = new System.Drawing.Size(146, 35);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加到播放列表";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDown
            // 
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDown.Location = new System.Drawing.Point(262, 470);
            this.btnDown.Name = "btnDown";
            this.btnDown.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnDown.Size = new System.Drawing.Size(100, 35);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "下载";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // FrmMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 512);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnLove);
            this.Controls.Add(this.lstMusic);
            this.MaximizeBox = false;
            this.Name = "FrmMultiple";
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "批量操作";
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIListBox lstMusic;
        private Sunny.UI.UIButton btnLove;
        private Sunny.UI.UIButton btnAdd;
        private Sunny.UI.UIButton btnDown;
    }
}

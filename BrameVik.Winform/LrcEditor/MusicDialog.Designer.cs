namespace BrameVik.Winform.LrcEditor
{
    partial class MusicDialog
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
            this.lblUrl = new Sunny.UI.UILabel();
            this.txtUrl = new Sunny.UI.UITextBox();
            this.btnOk = new Sunny.UI.UIButton();
            this.btnCancel = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // lblUrl
            // 
            this.lblUrl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblUrl.Location = new System.Drawing.Point(10, 50);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(60, 29);
            this.lblUrl.TabIndex = 0;
            this.lblUrl.Text = "地址:";
            // 
            // txtUrl
            // 
            this.txtUrl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUrl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtUrl.Location = new System.Drawing.Point(75, 50);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(395, 29);
            this.txtUrl.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.Location = new System.Drawing.Point(280, 95);
            this.btnOk.Name = "btnOk";
            this.btnOk.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnOk.Size = new System.Drawing.Size(90, 35);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Location = new System.Drawing.Point(380, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MusicDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 140);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.lblUrl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MusicDialog";
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "加载音乐";
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel lblUrl;
        public Sunny.UI.UITextBox txtUrl;
        private Sunny.UI.UIButton btnOk;
        private Sunny.UI.UIButton btnCancel;
    }
}

namespace BrameVik.Winform
{
    partial class FrmClose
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
            this.lblTip = new Sunny.UI.UILabel();
            this.rdo最小化托盘 = new System.Windows.Forms.RadioButton();
            this.rdo退出程序 = new System.Windows.Forms.RadioButton();
            this.chk不再提示 = new Sunny.UI.UICheckBox();
            this.btnOk = new Sunny.UI.UIButton();
            this.btnCancel = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTip.Location = new System.Drawing.Point(20, 45);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(280, 25);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "关闭主界面时:";
            // 
            // rdo最小化托盘
            // 
            this.rdo最小化托盘.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rdo最小化托盘.Location = new System.Drawing.Point(40, 75);
            this.rdo最小化托盘.Name = "rdo最小化托盘";
            this.rdo最小化托盘.Size = new System.Drawing.Size(260, 28);
            this.rdo最小化托盘.TabIndex = 1;
            this.rdo最小化托盘.Text = "最小化到系统托盘";
            // 
            // rdo退出程序
            // 
            this.rdo退出程序.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rdo退出程序.Location = new System.Drawing.Point(40, 105);
            this.rdo退出程序.Name = "rdo退出程序";
            this.rdo退出程序.Size = new System.Drawing.Size(260, 28);
            this.rdo退出程序.TabIndex = 2;
            this.rdo退出程序.Text = "退出程序";
            // 
            // chk不再提示
            // 
            this.chk不再提示.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk不再提示.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chk不再提示.Location = new System.Drawing.Point(20, 140);
            this.chk不再提示.Name = "chk不再提示";
            this.chk不再提示.Size = new System.Drawing.Size(150, 29);
            this.chk不再提示.TabIndex = 3;
            this.chk不再提示.Text = "不再提示";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.Location = new System.Drawing.Point(110, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnOk.Size = new System.Drawing.Size(90, 35);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.Location = new System.Drawing.Point(210, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnCancel.Size = new System.Drawing.Size(90, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 230);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chk不再提示);
            this.Controls.Add(this.rdo退出程序);
            this.Controls.Add(this.rdo最小化托盘);
            this.Controls.Add(this.lblTip);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClose";
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "提示";
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel lblTip;
        public System.Windows.Forms.RadioButton rdo最小化托盘;
        public System.Windows.Forms.RadioButton rdo退出程序;
        public Sunny.UI.UICheckBox chk不再提示;
        private Sunny.UI.UIButton btnOk;
        private Sunny.UI.UIButton btnCancel;
    }
}

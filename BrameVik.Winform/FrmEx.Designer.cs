namespace BrameVik.Winform
{
    partial class FrmEx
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
            this.lblMessage = new Sunny.UI.UILabel();
            this.txtDetail = new System.Windows.Forms.TextBox();
            this.lblState = new Sunny.UI.UILabel();
            this.btnSend = new Sunny.UI.UIButton();
            this.btnOk = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMessage.Location = new System.Drawing.Point(10, 45);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(560, 50);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "出错了";
            // 
            // txtDetail
            // 
            this.txtDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDetail.Location = new System.Drawing.Point(10, 100);
            this.txtDetail.Multiline = true;
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.ReadOnly = true;
            this.txtDetail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetail.Size = new System.Drawing.Size(560, 220);
            this.txtDetail.TabIndex = 1;
            this.txtDetail.WordWrap = false;
            // 
            // lblState
            // 
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblState.Location = new System.Drawing.Point(10, 330);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(260, 35);
            this.lblState.TabIndex = 2;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSend
            // 
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSend.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSend.Location = new System.Drawing.Point(280, 330);
            this.btnSend.Name = "btnSend";
            this.btnSend.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnSend.Size = new System.Drawing.Size(190, 35);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "发送错误报告";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.Location = new System.Drawing.Point(480, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.btnOk.Size = new System.Drawing.Size(90, 35);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 375);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtDetail);
            this.Controls.Add(this.lblMessage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEx";
            this.ShowRadius = false;
            this.ShowRect = false;
            this.Text = "出错了";
            this.Load += new System.EventHandler(this.FrmEx_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UILabel lblMessage;
        private System.Windows.Forms.TextBox txtDetail;
        private Sunny.UI.UILabel lblState;
        private Sunny.UI.UIButton btnSend;
        private Sunny.UI.UIButton btnOk;
    }
}

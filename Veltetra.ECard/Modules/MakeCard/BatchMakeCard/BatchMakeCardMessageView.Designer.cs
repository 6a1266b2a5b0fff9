namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    partial class BatchMakeCardMessageView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblUserNameTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblPhoneTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblHouseTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHouse = new DevExpress.XtraEditors.LabelControl();
            this.lblLocksTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblLocks = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(20, 18);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(340, 23);
            this.lblStatus.TabIndex = 0;
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.Location = new System.Drawing.Point(20, 60);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(74, 14);
            this.lblUserNameTitle.TabIndex = 1;
            this.lblUserNameTitle.Text = "姓    名：";
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(100, 60);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(260, 14);
            this.lblUserName.TabIndex = 2;
            // 
            // lblPhoneTitle
            // 
            this.lblPhoneTitle.Location = new System.Drawing.Point(20, 86);
            this.lblPhoneTitle.Name = "lblPhoneTitle";
            this.lblPhoneTitle.Size = new System.Drawing.Size(74, 14);
            this.lblPhoneTitle.TabIndex = 3;
            this.lblPhoneTitle.Text = "手机号码：";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(100, 86);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(260, 14);
            this.lblPhone.TabIndex = 4;
            // 
            // lblHouseTitle
            // 
            this.lblHouseTitle.Location = new System.Drawing.Point(20, 112);
            this.lblHouseTitle.Name = "lblHouseTitle";
            this.lblHouseTitle.Size = new System.Drawing.Size(74, 14);
            this.lblHouseTitle.TabIndex = 5;
            this.lblHouseTitle.Text = "房    屋：";
            // 
            // lblHouse
            // 
            this.lblHouse.Location = new System.Drawing.Point(100, 112);
            this.lblHouse.Name = "lblHouse";
            this.lblHouse.Size = new System.Drawing.Size(260, 14);
            this.lblHouse.TabIndex = 6;
            // 
            // lblLocksTitle
            // 
            this.lblLocksTitle.Location = new System.Drawing.Point(20, 138);
            this.lblLocksTitle.Name = "lblLocksTitle";
            this.lblLocksTitle.Size = new System.Drawing.Size(74, 14);
            this.lblLocksTitle.TabIndex = 7;
            this.lblLocksTitle.Text = "授权门禁：";
            // 
            // lblLocks
            // 
            this.lblLocks.Location = new System.Drawing.Point(100, 138);
            this.lblLocks.Name = "lblLocks";
            this.lblLocks.Size = new System.Drawing.Size(260, 14);
            this.lblLocks.TabIndex = 8;
            // 
            // BatchMakeCardMessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 175);
            this.Controls.Add(this.lblLocks);
            this.Controls.Add(this.lblLocksTitle);
            this.Controls.Add(this.lblHouse);
            this.Controls.Add(this.lblHouseTitle);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblPhoneTitle);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblUserNameTitle);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = global::Veltetra.ECard.Modules.Resource.AppIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchMakeCardMessageView";
            this.ShowInTaskbar = false;
            this.Text = "批量制卡";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblUserNameTitle;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblPhoneTitle;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblHouseTitle;
        private DevExpress.XtraEditors.LabelControl lblHouse;
        private DevExpress.XtraEditors.LabelControl lblLocksTitle;
        private DevExpress.XtraEditors.LabelControl lblLocks;
    }
}

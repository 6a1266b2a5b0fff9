namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class TempCardUserInfo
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblPhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.lblIdentityNo = new DevExpress.XtraEditors.LabelControl();
            this.txtIdentityNo = new DevExpress.XtraEditors.TextEdit();
            this.validityView = new Veltetra.ECard.Modules.Common.ValidityPeriodSettingView();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(64, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "姓    名：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(80, 8);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Mask.EditMask = "\\w{0,20}";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(180, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.Location = new System.Drawing.Point(280, 11);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(64, 14);
            this.lblPhoneNo.TabIndex = 2;
            this.lblPhoneNo.Text = "手机号码：";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(350, 8);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhoneNo.Size = new System.Drawing.Size(180, 20);
            this.txtPhoneNo.TabIndex = 3;
            // 
            // lblIdentityNo
            // 
            this.lblIdentityNo.Location = new System.Drawing.Point(10, 37);
            this.lblIdentityNo.Name = "lblIdentityNo";
            this.lblIdentityNo.Size = new System.Drawing.Size(64, 14);
            this.lblIdentityNo.TabIndex = 4;
            this.lblIdentityNo.Text = "身份证号：";
            // 
            // txtIdentityNo
            // 
            this.txtIdentityNo.Location = new System.Drawing.Point(80, 34);
            this.txtIdentityNo.Name = "txtIdentityNo";
            this.txtIdentityNo.Properties.Mask.EditMask = "[0-9xX]{0,18}";
            this.txtIdentityNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIdentityNo.Size = new System.Drawing.Size(180, 20);
            this.txtIdentityNo.TabIndex = 5;
            // 
            // validityView
            // 
            this.validityView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.validityView.Location = new System.Drawing.Point(0, 58);
            this.validityView.Name = "validityView";
            this.validityView.Size = new System.Drawing.Size(555, 57);
            this.validityView.TabIndex = 6;
            // 
            // TempCardUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.validityView);
            this.Controls.Add(this.txtIdentityNo);
            this.Controls.Add(this.lblIdentityNo);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.lblPhoneNo);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Name = "TempCardUserInfo";
            this.Size = new System.Drawing.Size(555, 120);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblPhoneNo;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo;
        private DevExpress.XtraEditors.LabelControl lblIdentityNo;
        private DevExpress.XtraEditors.TextEdit txtIdentityNo;
        private Veltetra.ECard.Modules.Common.ValidityPeriodSettingView validityView;
    }
}

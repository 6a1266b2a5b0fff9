namespace Veltetra.ECard.Modules.MakeCard
{
    partial class MakeCardView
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
            this.lblCardIdTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCardId = new DevExpress.XtraEditors.LabelControl();
            this.lblBindTypeTitle = new DevExpress.XtraEditors.LabelControl();
            this.rgBindingType = new DevExpress.XtraEditors.RadioGroup();
            this.lblPhoneNoTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.lblValidityTitle = new DevExpress.XtraEditors.LabelControl();
            this.validityView = new Veltetra.ECard.Modules.Common.ValidityPeriodSettingView();
            this.lblLocksTitle = new DevExpress.XtraEditors.LabelControl();
            this.villageLockView = new Veltetra.ECard.Modules.MakeCard.VillageLockPropertyView();
            ((System.ComponentModel.ISupportInitialize)(this.rgBindingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCardIdTitle
            // 
            this.lblCardIdTitle.Location = new System.Drawing.Point(10, 12);
            this.lblCardIdTitle.Name = "lblCardIdTitle";
            this.lblCardIdTitle.Size = new System.Drawing.Size(64, 14);
            this.lblCardIdTitle.TabIndex = 0;
            this.lblCardIdTitle.Text = "卡    号：";
            // 
            // lblCardId
            // 
            this.lblCardId.Location = new System.Drawing.Point(85, 12);
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Size = new System.Drawing.Size(300, 14);
            this.lblCardId.TabIndex = 1;
            // 
            // lblBindTypeTitle
            // 
            this.lblBindTypeTitle.Location = new System.Drawing.Point(10, 40);
            this.lblBindTypeTitle.Name = "lblBindTypeTitle";
            this.lblBindTypeTitle.Size = new System.Drawing.Size(64, 14);
            this.lblBindTypeTitle.TabIndex = 2;
            this.lblBindTypeTitle.Text = "卡 类 型：";
            // 
            // rgBindingType
            // 
            this.rgBindingType.Location = new System.Drawing.Point(85, 35);
            this.rgBindingType.Name = "rgBindingType";
            this.rgBindingType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBindingType.Properties.Appearance.Options.UseBackColor = true;
            this.rgBindingType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBindingType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "用户卡"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "可退卡"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "不可退卡")});
            this.rgBindingType.Size = new System.Drawing.Size(300, 25);
            this.rgBindingType.TabIndex = 3;
            this.rgBindingType.SelectedIndexChanged += new System.EventHandler(this.rgBindingType_SelectedIndexChanged);
            // 
            // lblPhoneNoTitle
            // 
            this.lblPhoneNoTitle.Location = new System.Drawing.Point(10, 70);
            this.lblPhoneNoTitle.Name = "lblPhoneNoTitle";
            this.lblPhoneNoTitle.Size = new System.Drawing.Size(64, 14);
            this.lblPhoneNoTitle.TabIndex = 4;
            this.lblPhoneNoTitle.Text = "手机号码：";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Enabled = false;
            this.txtPhoneNo.Location = new System.Drawing.Point(85, 67);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhoneNo.Size = new System.Drawing.Size(180, 20);
            this.txtPhoneNo.TabIndex = 5;
            // 
            // lblValidityTitle
            // 
            this.lblValidityTitle.Location = new System.Drawing.Point(10, 98);
            this.lblValidityTitle.Name = "lblValidityTitle";
            this.lblValidityTitle.Size = new System.Drawing.Size(64, 14);
            this.lblValidityTitle.TabIndex = 6;
            this.lblValidityTitle.Text = "有 效 期：";
            // 
            // validityView
            // 
            this.validityView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.validityView.Location = new System.Drawing.Point(0, 112);
            this.validityView.Name = "validityView";
            this.validityView.Size = new System.Drawing.Size(586, 57);
            this.validityView.TabIndex = 7;
            // 
            // lblLocksTitle
            // 
            this.lblLocksTitle.Location = new System.Drawing.Point(10, 174);
            this.lblLocksTitle.Name = "lblLocksTitle";
            this.lblLocksTitle.Size = new System.Drawing.Size(64, 14);
            this.lblLocksTitle.TabIndex = 8;
            this.lblLocksTitle.Text = "授权门禁：";
            // 
            // villageLockView
            // 
            this.villageLockView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.villageLockView.Location = new System.Drawing.Point(0, 194);
            this.villageLockView.Name = "villageLockView";
            this.villageLockView.Size = new System.Drawing.Size(586, 291);
            this.villageLockView.TabIndex = 9;
            // 
            // MakeCardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.villageLockView);
            this.Controls.Add(this.lblLocksTitle);
            this.Controls.Add(this.validityView);
            this.Controls.Add(this.lblValidityTitle);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.lblPhoneNoTitle);
            this.Controls.Add(this.rgBindingType);
            this.Controls.Add(this.lblBindTypeTitle);
            this.Controls.Add(this.lblCardId);
            this.Controls.Add(this.lblCardIdTitle);
            this.Name = "MakeCardView";
            this.Size = new System.Drawing.Size(586, 485);
            ((System.ComponentModel.ISupportInitialize)(this.rgBindingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCardIdTitle;
        private DevExpress.XtraEditors.LabelControl lblCardId;
        private DevExpress.XtraEditors.LabelControl lblBindTypeTitle;
        private DevExpress.XtraEditors.RadioGroup rgBindingType;
        private DevExpress.XtraEditors.LabelControl lblPhoneNoTitle;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo;
        private DevExpress.XtraEditors.LabelControl lblValidityTitle;
        private Veltetra.ECard.Modules.Common.ValidityPeriodSettingView validityView;
        private DevExpress.XtraEditors.LabelControl lblLocksTitle;
        private Veltetra.ECard.Modules.MakeCard.VillageLockPropertyView villageLockView;
    }
}

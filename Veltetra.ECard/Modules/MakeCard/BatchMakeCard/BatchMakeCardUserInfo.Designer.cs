namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    partial class BatchMakeCardUserInfo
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
            this.lblUserTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCardIdTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCardId = new DevExpress.XtraEditors.LabelControl();
            this.lblUserNameTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblPhoneTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblHouseTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHouse = new DevExpress.XtraEditors.LabelControl();
            this.lblMakeCardCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.cbMakeCardCount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblValidityTitle = new DevExpress.XtraEditors.LabelControl();
            this.validityView = new Veltetra.ECard.Modules.Common.ValidityPeriodSettingView();
            this.lblLocksTitle = new DevExpress.XtraEditors.LabelControl();
            this.villageLockView = new Veltetra.ECard.Modules.MakeCard.VillageLockPropertyView();
            ((System.ComponentModel.ISupportInitialize)(this.cbMakeCardCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserTitle
            // 
            this.lblUserTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblUserTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblUserTitle.Appearance.Options.UseFont = true;
            this.lblUserTitle.Appearance.Options.UseForeColor = true;
            this.lblUserTitle.Location = new System.Drawing.Point(10, 8);
            this.lblUserTitle.Name = "lblUserTitle";
            this.lblUserTitle.Size = new System.Drawing.Size(200, 18);
            this.lblUserTitle.TabIndex = 0;
            this.lblUserTitle.Text = "住户信息";
            // 
            // lblCardIdTitle
            // 
            this.lblCardIdTitle.Location = new System.Drawing.Point(10, 36);
            this.lblCardIdTitle.Name = "lblCardIdTitle";
            this.lblCardIdTitle.Size = new System.Drawing.Size(74, 14);
            this.lblCardIdTitle.TabIndex = 1;
            this.lblCardIdTitle.Text = "卡    号：";
            // 
            // lblCardId
            // 
            this.lblCardId.Location = new System.Drawing.Point(90, 36);
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Size = new System.Drawing.Size(380, 14);
            this.lblCardId.TabIndex = 2;
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.Location = new System.Drawing.Point(10, 60);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(74, 14);
            this.lblUserNameTitle.TabIndex = 3;
            this.lblUserNameTitle.Text = "姓    名：";
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(90, 60);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(380, 14);
            this.lblUserName.TabIndex = 4;
            // 
            // lblPhoneTitle
            // 
            this.lblPhoneTitle.Location = new System.Drawing.Point(10, 84);
            this.lblPhoneTitle.Name = "lblPhoneTitle";
            this.lblPhoneTitle.Size = new System.Drawing.Size(74, 14);
            this.lblPhoneTitle.TabIndex = 5;
            this.lblPhoneTitle.Text = "手机号码：";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(90, 84);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(380, 14);
            this.lblPhone.TabIndex = 6;
            // 
            // lblHouseTitle
            // 
            this.lblHouseTitle.Location = new System.Drawing.Point(10, 108);
            this.lblHouseTitle.Name = "lblHouseTitle";
            this.lblHouseTitle.Size = new System.Drawing.Size(74, 14);
            this.lblHouseTitle.TabIndex = 7;
            this.lblHouseTitle.Text = "房屋/区域：";
            // 
            // lblHouse
            // 
            this.lblHouse.Location = new System.Drawing.Point(90, 108);
            this.lblHouse.Name = "lblHouse";
            this.lblHouse.Size = new System.Drawing.Size(380, 14);
            this.lblHouse.TabIndex = 8;
            // 
            // lblMakeCardCountTitle
            // 
            this.lblMakeCardCountTitle.Location = new System.Drawing.Point(10, 134);
            this.lblMakeCardCountTitle.Name = "lblMakeCardCountTitle";
            this.lblMakeCardCountTitle.Size = new System.Drawing.Size(74, 14);
            this.lblMakeCardCountTitle.TabIndex = 9;
            this.lblMakeCardCountTitle.Text = "制卡数量：";
            // 
            // cbMakeCardCount
            // 
            this.cbMakeCardCount.Location = new System.Drawing.Point(90, 131);
            this.cbMakeCardCount.Name = "cbMakeCardCount";
            this.cbMakeCardCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMakeCardCount.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbMakeCardCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMakeCardCount.Size = new System.Drawing.Size(80, 20);
            this.cbMakeCardCount.TabIndex = 10;
            // 
            // lblValidityTitle
            // 
            this.lblValidityTitle.Location = new System.Drawing.Point(10, 160);
            this.lblValidityTitle.Name = "lblValidityTitle";
            this.lblValidityTitle.Size = new System.Drawing.Size(74, 14);
            this.lblValidityTitle.TabIndex = 11;
            this.lblValidityTitle.Text = "有 效 期：";
            // 
            // validityView
            // 
            this.validityView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.validityView.Location = new System.Drawing.Point(0, 176);
            this.validityView.Name = "validityView";
            this.validityView.Size = new System.Drawing.Size(480, 57);
            this.validityView.TabIndex = 12;
            // 
            // lblLocksTitle
            // 
            this.lblLocksTitle.Location = new System.Drawing.Point(10, 238);
            this.lblLocksTitle.Name = "lblLocksTitle";
            this.lblLocksTitle.Size = new System.Drawing.Size(74, 14);
            this.lblLocksTitle.TabIndex = 13;
            this.lblLocksTitle.Text = "授权门禁：";
            // 
            // villageLockView
            // 
            this.villageLockView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.villageLockView.Location = new System.Drawing.Point(0, 258);
            this.villageLockView.Name = "villageLockView";
            this.villageLockView.Size = new System.Drawing.Size(480, 293);
            this.villageLockView.TabIndex = 14;
            // 
            // BatchMakeCardUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.villageLockView);
            this.Controls.Add(this.lblLocksTitle);
            this.Controls.Add(this.validityView);
            this.Controls.Add(this.lblValidityTitle);
            this.Controls.Add(this.cbMakeCardCount);
            this.Controls.Add(this.lblMakeCardCountTitle);
            this.Controls.Add(this.lblHouse);
            this.Controls.Add(this.lblHouseTitle);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblPhoneTitle);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblUserNameTitle);
            this.Controls.Add(this.lblCardId);
            this.Controls.Add(this.lblCardIdTitle);
            this.Controls.Add(this.lblUserTitle);
            this.Name = "BatchMakeCardUserInfo";
            this.Size = new System.Drawing.Size(480, 551);
            ((System.ComponentModel.ISupportInitialize)(this.cbMakeCardCount.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUserTitle;
        private DevExpress.XtraEditors.LabelControl lblCardIdTitle;
        private DevExpress.XtraEditors.LabelControl lblCardId;
        private DevExpress.XtraEditors.LabelControl lblUserNameTitle;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblPhoneTitle;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblHouseTitle;
        private DevExpress.XtraEditors.LabelControl lblHouse;
        private DevExpress.XtraEditors.LabelControl lblMakeCardCountTitle;
        private DevExpress.XtraEditors.ComboBoxEdit cbMakeCardCount;
        private DevExpress.XtraEditors.LabelControl lblValidityTitle;
        private Veltetra.ECard.Modules.Common.ValidityPeriodSettingView validityView;
        private DevExpress.XtraEditors.LabelControl lblLocksTitle;
        private Veltetra.ECard.Modules.MakeCard.VillageLockPropertyView villageLockView;
    }
}

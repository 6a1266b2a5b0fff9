namespace Veltetra.ECard.Controls
{
    partial class VillageinfoView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VillageinfoView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblIsSuperTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVNameTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVAddrTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblUserNameTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblUserName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblIsSuper = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVAddr = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblCardreaderVersion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblIdentitySupport = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVCode = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVCodeTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVPNameTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVPName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVPPhoneTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblVPPhone = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsSuperTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVNameTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVAddrTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserNameTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsSuper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardreaderVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIdentitySupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVCodeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPNameTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPPhoneTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPPhone)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(846, 194, 339, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(674, 294);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblIsSuperTitle,
            this.lblVNameTitle,
            this.lblVAddrTitle,
            this.emptySpaceItem1,
            this.lblUserNameTitle,
            this.lblUserName,
            this.lblIsSuper,
            this.lblVName,
            this.lblVAddr,
            this.simpleLabelItem3,
            this.lblCardreaderVersion,
            this.simpleLabelItem5,
            this.lblIdentitySupport,
            this.lblVCode,
            this.lblVCodeTitle,
            this.lblVPNameTitle,
            this.lblVPName,
            this.lblVPPhoneTitle,
            this.lblVPPhone});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(674, 294);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lblIsSuperTitle
            // 
            this.lblIsSuperTitle.AllowHotTrack = false;
            this.lblIsSuperTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblIsSuperTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIsSuperTitle.CustomizationFormText = "超级管理员";
            this.lblIsSuperTitle.Location = new System.Drawing.Point(0, 28);
            this.lblIsSuperTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblIsSuperTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblIsSuperTitle.Name = "lblIsSuperTitle";
            this.lblIsSuperTitle.Size = new System.Drawing.Size(133, 28);
            this.lblIsSuperTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblIsSuperTitle.Text = "超级管理员";
            this.lblIsSuperTitle.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblVNameTitle
            // 
            this.lblVNameTitle.AllowHotTrack = false;
            this.lblVNameTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVNameTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVNameTitle.CustomizationFormText = "小区名称";
            this.lblVNameTitle.Location = new System.Drawing.Point(0, 56);
            this.lblVNameTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblVNameTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblVNameTitle.Name = "lblVNameTitle";
            this.lblVNameTitle.Size = new System.Drawing.Size(133, 28);
            this.lblVNameTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVNameTitle.Text = "项目名称";
            this.lblVNameTitle.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblVAddrTitle
            // 
            this.lblVAddrTitle.AllowHotTrack = false;
            this.lblVAddrTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVAddrTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVAddrTitle.CustomizationFormText = "小区地址";
            this.lblVAddrTitle.Location = new System.Drawing.Point(0, 84);
            this.lblVAddrTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblVAddrTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblVAddrTitle.Name = "lblVAddrTitle";
            this.lblVAddrTitle.Size = new System.Drawing.Size(133, 28);
            this.lblVAddrTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVAddrTitle.Text = "项目地址";
            this.lblVAddrTitle.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(654, 22);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.AllowHotTrack = false;
            this.lblUserNameTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblUserNameTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUserNameTitle.CustomizationFormText = "用户名称";
            this.lblUserNameTitle.Location = new System.Drawing.Point(0, 0);
            this.lblUserNameTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblUserNameTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(133, 28);
            this.lblUserNameTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUserNameTitle.Text = "用户名称";
            this.lblUserNameTitle.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblUserName
            // 
            this.lblUserName.AllowHotTrack = false;
            this.lblUserName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblUserName.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblUserName.CustomizationFormText = " ";
            this.lblUserName.Location = new System.Drawing.Point(133, 0);
            this.lblUserName.MaxSize = new System.Drawing.Size(0, 28);
            this.lblUserName.MinSize = new System.Drawing.Size(133, 28);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(521, 28);
            this.lblUserName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUserName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblUserName.Text = " ";
            this.lblUserName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblIsSuper
            // 
            this.lblIsSuper.AllowHotTrack = false;
            this.lblIsSuper.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblIsSuper.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblIsSuper.CustomizationFormText = " ";
            this.lblIsSuper.Location = new System.Drawing.Point(133, 28);
            this.lblIsSuper.MaxSize = new System.Drawing.Size(0, 28);
            this.lblIsSuper.MinSize = new System.Drawing.Size(133, 28);
            this.lblIsSuper.Name = "lblIsSuper";
            this.lblIsSuper.Size = new System.Drawing.Size(521, 28);
            this.lblIsSuper.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblIsSuper.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblIsSuper.Text = " ";
            this.lblIsSuper.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblVName
            // 
            this.lblVName.AllowHotTrack = false;
            this.lblVName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVName.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblVName.CustomizationFormText = " ";
            this.lblVName.Location = new System.Drawing.Point(133, 56);
            this.lblVName.MaxSize = new System.Drawing.Size(0, 28);
            this.lblVName.MinSize = new System.Drawing.Size(133, 28);
            this.lblVName.Name = "lblVName";
            this.lblVName.Size = new System.Drawing.Size(521, 28);
            this.lblVName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblVName.Text = " ";
            this.lblVName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblVAddr
            // 
            this.lblVAddr.AllowHotTrack = false;
            this.lblVAddr.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVAddr.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblVAddr.CustomizationFormText = " ";
            this.lblVAddr.Location = new System.Drawing.Point(133, 84);
            this.lblVAddr.MaxSize = new System.Drawing.Size(0, 28);
            this.lblVAddr.MinSize = new System.Drawing.Size(133, 28);
            this.lblVAddr.Name = "lblVAddr";
            this.lblVAddr.Size = new System.Drawing.Size(521, 28);
            this.lblVAddr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVAddr.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblVAddr.Text = " ";
            this.lblVAddr.TextSize = new System.Drawing.Size(60, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem3.CustomizationFormText = "制卡器版本";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 112);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(133, 28);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(133, 28);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(133, 28);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "写卡器版本";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblCardreaderVersion
            // 
            this.lblCardreaderVersion.AllowHotTrack = false;
            this.lblCardreaderVersion.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCardreaderVersion.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblCardreaderVersion.CustomizationFormText = " ";
            this.lblCardreaderVersion.Location = new System.Drawing.Point(133, 112);
            this.lblCardreaderVersion.Name = "lblCardreaderVersion";
            this.lblCardreaderVersion.Size = new System.Drawing.Size(521, 28);
            this.lblCardreaderVersion.Text = " ";
            this.lblCardreaderVersion.TextSize = new System.Drawing.Size(60, 14);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem5.CustomizationFormText = "身份证制卡";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 140);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(133, 28);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(133, 28);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(133, 28);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "身份证制卡";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblIdentitySupport
            // 
            this.lblIdentitySupport.AllowHotTrack = false;
            this.lblIdentitySupport.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblIdentitySupport.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblIdentitySupport.CustomizationFormText = " ";
            this.lblIdentitySupport.Location = new System.Drawing.Point(133, 140);
            this.lblIdentitySupport.Name = "lblIdentitySupport";
            this.lblIdentitySupport.Size = new System.Drawing.Size(521, 28);
            this.lblIdentitySupport.Text = " ";
            this.lblIdentitySupport.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lblVCode
            // 
            this.lblVCode.AllowHotTrack = false;
            this.lblVCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVCode.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblVCode.CustomizationFormText = " ";
            this.lblVCode.Location = new System.Drawing.Point(133, 168);
            this.lblVCode.MaxSize = new System.Drawing.Size(0, 28);
            this.lblVCode.MinSize = new System.Drawing.Size(133, 28);
            this.lblVCode.Name = "lblVCode";
            this.lblVCode.Size = new System.Drawing.Size(521, 28);
            this.lblVCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblVCode.Text = " ";
            this.lblVCode.TextSize = new System.Drawing.Size(60, 14);
            this.lblVCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblVCodeTitle
            // 
            this.lblVCodeTitle.AllowHotTrack = false;
            this.lblVCodeTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVCodeTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVCodeTitle.CustomizationFormText = "小区代码";
            this.lblVCodeTitle.Location = new System.Drawing.Point(0, 168);
            this.lblVCodeTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblVCodeTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblVCodeTitle.Name = "lblVCodeTitle";
            this.lblVCodeTitle.Size = new System.Drawing.Size(133, 28);
            this.lblVCodeTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVCodeTitle.Text = "项目代码";
            this.lblVCodeTitle.TextSize = new System.Drawing.Size(60, 14);
            this.lblVCodeTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblVPNameTitle
            // 
            this.lblVPNameTitle.AllowHotTrack = false;
            this.lblVPNameTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVPNameTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVPNameTitle.CustomizationFormText = "物业名称";
            this.lblVPNameTitle.Location = new System.Drawing.Point(0, 196);
            this.lblVPNameTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblVPNameTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblVPNameTitle.Name = "lblVPNameTitle";
            this.lblVPNameTitle.Size = new System.Drawing.Size(133, 28);
            this.lblVPNameTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVPNameTitle.Text = "物业名称";
            this.lblVPNameTitle.TextSize = new System.Drawing.Size(60, 14);
            this.lblVPNameTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblVPName
            // 
            this.lblVPName.AllowHotTrack = false;
            this.lblVPName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVPName.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblVPName.CustomizationFormText = " ";
            this.lblVPName.Location = new System.Drawing.Point(133, 196);
            this.lblVPName.MaxSize = new System.Drawing.Size(0, 28);
            this.lblVPName.MinSize = new System.Drawing.Size(133, 28);
            this.lblVPName.Name = "lblVPName";
            this.lblVPName.Size = new System.Drawing.Size(521, 28);
            this.lblVPName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVPName.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblVPName.Text = " ";
            this.lblVPName.TextSize = new System.Drawing.Size(60, 14);
            this.lblVPName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblVPPhoneTitle
            // 
            this.lblVPPhoneTitle.AllowHotTrack = false;
            this.lblVPPhoneTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVPPhoneTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVPPhoneTitle.CustomizationFormText = "物业电话";
            this.lblVPPhoneTitle.Location = new System.Drawing.Point(0, 224);
            this.lblVPPhoneTitle.MaxSize = new System.Drawing.Size(133, 28);
            this.lblVPPhoneTitle.MinSize = new System.Drawing.Size(133, 28);
            this.lblVPPhoneTitle.Name = "lblVPPhoneTitle";
            this.lblVPPhoneTitle.Size = new System.Drawing.Size(133, 28);
            this.lblVPPhoneTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVPPhoneTitle.Text = "物业电话";
            this.lblVPPhoneTitle.TextSize = new System.Drawing.Size(60, 14);
            this.lblVPPhoneTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblVPPhone
            // 
            this.lblVPPhone.AllowHotTrack = false;
            this.lblVPPhone.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblVPPhone.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lblVPPhone.CustomizationFormText = " ";
            this.lblVPPhone.Location = new System.Drawing.Point(133, 224);
            this.lblVPPhone.MaxSize = new System.Drawing.Size(0, 28);
            this.lblVPPhone.MinSize = new System.Drawing.Size(133, 28);
            this.lblVPPhone.Name = "lblVPPhone";
            this.lblVPPhone.Size = new System.Drawing.Size(521, 28);
            this.lblVPPhone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblVPPhone.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lblVPPhone.Text = " ";
            this.lblVPPhone.TextSize = new System.Drawing.Size(60, 14);
            this.lblVPPhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // VillageinfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 294);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VillageinfoView";
            this.Text = "系统信息";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsSuperTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVNameTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVAddrTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserNameTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIsSuper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCardreaderVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIdentitySupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVCodeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPNameTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPPhoneTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVPPhone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem lblVPNameTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblIsSuperTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblVNameTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblVCodeTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblVAddrTitle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lblUserNameTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblUserName;
        private DevExpress.XtraLayout.SimpleLabelItem lblIsSuper;
        private DevExpress.XtraLayout.SimpleLabelItem lblVName;
        private DevExpress.XtraLayout.SimpleLabelItem lblVCode;
        private DevExpress.XtraLayout.SimpleLabelItem lblVAddr;
        private DevExpress.XtraLayout.SimpleLabelItem lblVPName;
        private DevExpress.XtraLayout.SimpleLabelItem lblVPPhoneTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblVPPhone;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem lblCardreaderVersion;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblIdentitySupport;
    }
}

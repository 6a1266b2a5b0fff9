namespace Veltetra.ECard.Modules.MakeCard.IdentityMakeCard
{
    partial class IdentityInfoView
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

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRegistryUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnReMatchUser = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblSex = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblBirthInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblAddress = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblIdentityInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblNation = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblUserRegionTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblBuildingTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblHouseTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblPhoneTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblBuildingName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblHouseName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblPhone = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblFloorTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblFloorName = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBirthInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIdentityInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserRegionTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHouseTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhoneTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHouseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFloorTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFloorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnRegistryUser);
            this.layoutControl1.Controls.Add(this.btnReMatchUser);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(810, 401, 468, 392);
            this.layoutControl1.OptionsView.ItemBorderColor = System.Drawing.Color.White;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(467, 517);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnRegistryUser
            // 
            this.btnRegistryUser.Enabled = false;
            this.btnRegistryUser.Image = Resource.addUser_32;
            this.btnRegistryUser.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRegistryUser.Location = new System.Drawing.Point(417, 226);
            this.btnRegistryUser.Name = "btnRegistryUser";
            this.btnRegistryUser.Size = new System.Drawing.Size(24, 24);
            this.btnRegistryUser.StyleController = this.layoutControl1;
            this.btnRegistryUser.TabIndex = 6;
            this.btnRegistryUser.ToolTip = "新增住户";
            this.btnRegistryUser.Click += new System.EventHandler(this.btnRegistryUser_Click);
            // 
            // btnReMatchUser
            // 
            this.btnReMatchUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnReMatchUser.Enabled = false;
            this.btnReMatchUser.Image = Resource.matchUser_32;
            this.btnReMatchUser.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnReMatchUser.Location = new System.Drawing.Point(379, 226);
            this.btnReMatchUser.Name = "btnReMatchUser";
            this.btnReMatchUser.Size = new System.Drawing.Size(24, 24);
            this.btnReMatchUser.StyleController = this.layoutControl1;
            this.btnReMatchUser.TabIndex = 5;
            this.btnReMatchUser.ToolTip = "重新匹配住户";
            this.btnReMatchUser.Click += new System.EventHandler(this.btnReMatchUser_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 366);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 14);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = " ";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.simpleLabelItem3,
            this.simpleLabelItem4,
            this.simpleLabelItem5,
            this.lblName,
            this.lblSex,
            this.lblBirthInfo,
            this.lblAddress,
            this.lblIdentityInfo,
            this.simpleLabelItem2,
            this.emptySpaceItem2,
            this.simpleLabelItem13,
            this.lblNation,
            this.lblUserRegionTitle,
            this.simpleLabelItem8,
            this.emptySpaceItem1,
            this.lblBuildingTitle,
            this.lblHouseTitle,
            this.lblPhoneTitle,
            this.lblBuildingName,
            this.lblHouseName,
            this.lblPhone,
            this.simpleLabelItem15,
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.lblFloorTitle,
            this.lblFloorName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(467, 517);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.simpleLabelItem1.CustomizationFormText = "姓 名  ";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 28);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(65, 28);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.simpleLabelItem1.Text = "姓 名  ";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(78, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.simpleLabelItem3.CustomizationFormText = "性 别  ";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 56);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(65, 28);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.simpleLabelItem3.Text = "性 别  ";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(78, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem4.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.simpleLabelItem4.CustomizationFormText = "出 生  ";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 112);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(65, 28);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.simpleLabelItem4.Text = "出 生  ";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(78, 14);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem5.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.simpleLabelItem5.CustomizationFormText = "住 址  ";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 140);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(65, 28);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.simpleLabelItem5.Text = "住 址  ";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblName
            // 
            this.lblName.AllowHotTrack = false;
            this.lblName.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblName.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblName.CustomizationFormText = " ";
            this.lblName.Location = new System.Drawing.Point(65, 28);
            this.lblName.MaxSize = new System.Drawing.Size(60, 28);
            this.lblName.MinSize = new System.Drawing.Size(60, 28);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblName.Size = new System.Drawing.Size(100, 28);
            this.lblName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblName.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblName.Text = " ";
            this.lblName.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblSex
            // 
            this.lblSex.AllowHotTrack = false;
            this.lblSex.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblSex.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSex.CustomizationFormText = " ";
            this.lblSex.Location = new System.Drawing.Point(65, 56);
            this.lblSex.MaxSize = new System.Drawing.Size(100, 28);
            this.lblSex.MinSize = new System.Drawing.Size(100, 28);
            this.lblSex.Name = "lblSex";
            this.lblSex.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblSex.Size = new System.Drawing.Size(100, 28);
            this.lblSex.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSex.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblSex.Text = " ";
            this.lblSex.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblBirthInfo
            // 
            this.lblBirthInfo.AllowHotTrack = false;
            this.lblBirthInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblBirthInfo.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBirthInfo.CustomizationFormText = " ";
            this.lblBirthInfo.Location = new System.Drawing.Point(65, 112);
            this.lblBirthInfo.MaxSize = new System.Drawing.Size(60, 28);
            this.lblBirthInfo.MinSize = new System.Drawing.Size(60, 28);
            this.lblBirthInfo.Name = "lblBirthInfo";
            this.lblBirthInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblBirthInfo.Size = new System.Drawing.Size(100, 28);
            this.lblBirthInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblBirthInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblBirthInfo.Text = " ";
            this.lblBirthInfo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblAddress
            // 
            this.lblAddress.AllowHotTrack = false;
            this.lblAddress.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAddress.CustomizationFormText = "某某省某某市";
            this.lblAddress.Location = new System.Drawing.Point(65, 140);
            this.lblAddress.MaxSize = new System.Drawing.Size(0, 28);
            this.lblAddress.MinSize = new System.Drawing.Size(1, 28);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblAddress.Size = new System.Drawing.Size(382, 28);
            this.lblAddress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblAddress.Text = " ";
            this.lblAddress.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblIdentityInfo
            // 
            this.lblIdentityInfo.AllowHotTrack = false;
            this.lblIdentityInfo.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblIdentityInfo.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIdentityInfo.CustomizationFormText = " ";
            this.lblIdentityInfo.Location = new System.Drawing.Point(65, 168);
            this.lblIdentityInfo.MaxSize = new System.Drawing.Size(60, 28);
            this.lblIdentityInfo.MinSize = new System.Drawing.Size(60, 28);
            this.lblIdentityInfo.Name = "lblIdentityInfo";
            this.lblIdentityInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblIdentityInfo.Size = new System.Drawing.Size(382, 28);
            this.lblIdentityInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblIdentityInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblIdentityInfo.Text = " ";
            this.lblIdentityInfo.TextSize = new System.Drawing.Size(78, 14);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.simpleLabelItem2.CustomizationFormText = "公民身份证号码  ";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 168);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(65, 28);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "身份证号  ";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseBackColor = true;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseBorderColor = true;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.emptySpaceItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(165, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(282, 112);
            this.emptySpaceItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem13
            // 
            this.simpleLabelItem13.AllowHotTrack = false;
            this.simpleLabelItem13.AppearanceItemCaption.BorderColor = System.Drawing.Color.Maroon;
            this.simpleLabelItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseBorderColor = true;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem13.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.simpleLabelItem13.CustomizationFormText = "民 族  ";
            this.simpleLabelItem13.Location = new System.Drawing.Point(0, 84);
            this.simpleLabelItem13.MaxSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem13.MinSize = new System.Drawing.Size(65, 28);
            this.simpleLabelItem13.Name = "simpleLabelItem13";
            this.simpleLabelItem13.Size = new System.Drawing.Size(65, 28);
            this.simpleLabelItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.simpleLabelItem13.Text = "民 族  ";
            this.simpleLabelItem13.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblNation
            // 
            this.lblNation.AllowHotTrack = false;
            this.lblNation.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblNation.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNation.CustomizationFormText = " ";
            this.lblNation.Location = new System.Drawing.Point(65, 84);
            this.lblNation.MaxSize = new System.Drawing.Size(100, 28);
            this.lblNation.MinSize = new System.Drawing.Size(100, 28);
            this.lblNation.Name = "lblNation";
            this.lblNation.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblNation.Size = new System.Drawing.Size(100, 28);
            this.lblNation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblNation.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblNation.Text = " ";
            this.lblNation.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblUserRegionTitle
            // 
            this.lblUserRegionTitle.AllowHotTrack = false;
            this.lblUserRegionTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblUserRegionTitle.AppearanceItemCaption.Options.UseFont = true;
            this.lblUserRegionTitle.CustomizationFormText = "住户信息：";
            this.lblUserRegionTitle.Location = new System.Drawing.Point(0, 214);
            this.lblUserRegionTitle.MaxSize = new System.Drawing.Size(0, 28);
            this.lblUserRegionTitle.MinSize = new System.Drawing.Size(136, 28);
            this.lblUserRegionTitle.Name = "lblUserRegionTitle";
            this.lblUserRegionTitle.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lblUserRegionTitle.Size = new System.Drawing.Size(367, 28);
            this.lblUserRegionTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUserRegionTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lblUserRegionTitle.Text = "住户信息：";
            this.lblUserRegionTitle.TextSize = new System.Drawing.Size(78, 14);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem8.CustomizationFormText = "身份证信息：";
            this.simpleLabelItem8.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem8.MaxSize = new System.Drawing.Size(0, 28);
            this.simpleLabelItem8.MinSize = new System.Drawing.Size(148, 28);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.simpleLabelItem8.Size = new System.Drawing.Size(447, 28);
            this.simpleLabelItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.simpleLabelItem8.Text = "身份证信息：";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(447, 125);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblBuildingTitle
            // 
            this.lblBuildingTitle.AllowHotTrack = false;
            this.lblBuildingTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBuildingTitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lblBuildingTitle.AppearanceItemCaption.Options.UseFont = true;
            this.lblBuildingTitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblBuildingTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblBuildingTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBuildingTitle.CustomizationFormText = " 楼 栋  ";
            this.lblBuildingTitle.Location = new System.Drawing.Point(0, 242);
            this.lblBuildingTitle.MaxSize = new System.Drawing.Size(65, 28);
            this.lblBuildingTitle.MinSize = new System.Drawing.Size(65, 28);
            this.lblBuildingTitle.Name = "lblBuildingTitle";
            this.lblBuildingTitle.Size = new System.Drawing.Size(65, 28);
            this.lblBuildingTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblBuildingTitle.Text = " 楼 栋  ";
            this.lblBuildingTitle.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblHouseTitle
            // 
            this.lblHouseTitle.AllowHotTrack = false;
            this.lblHouseTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblHouseTitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lblHouseTitle.AppearanceItemCaption.Options.UseFont = true;
            this.lblHouseTitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblHouseTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblHouseTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHouseTitle.CustomizationFormText = " 房 号  ";
            this.lblHouseTitle.Location = new System.Drawing.Point(0, 270);
            this.lblHouseTitle.MaxSize = new System.Drawing.Size(65, 28);
            this.lblHouseTitle.MinSize = new System.Drawing.Size(65, 28);
            this.lblHouseTitle.Name = "lblHouseTitle";
            this.lblHouseTitle.Size = new System.Drawing.Size(65, 28);
            this.lblHouseTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblHouseTitle.Text = " 房 号  ";
            this.lblHouseTitle.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblPhoneTitle
            // 
            this.lblPhoneTitle.AllowHotTrack = false;
            this.lblPhoneTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPhoneTitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lblPhoneTitle.AppearanceItemCaption.Options.UseFont = true;
            this.lblPhoneTitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblPhoneTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblPhoneTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPhoneTitle.CustomizationFormText = " 手机号  ";
            this.lblPhoneTitle.Location = new System.Drawing.Point(0, 298);
            this.lblPhoneTitle.MaxSize = new System.Drawing.Size(65, 28);
            this.lblPhoneTitle.MinSize = new System.Drawing.Size(65, 28);
            this.lblPhoneTitle.Name = "lblPhoneTitle";
            this.lblPhoneTitle.Size = new System.Drawing.Size(65, 28);
            this.lblPhoneTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblPhoneTitle.Text = " 手机号  ";
            this.lblPhoneTitle.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AllowHotTrack = false;
            this.lblBuildingName.CustomizationFormText = " ";
            this.lblBuildingName.Location = new System.Drawing.Point(65, 242);
            this.lblBuildingName.MaxSize = new System.Drawing.Size(0, 28);
            this.lblBuildingName.MinSize = new System.Drawing.Size(136, 28);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(382, 28);
            this.lblBuildingName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblBuildingName.Text = " ";
            this.lblBuildingName.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblHouseName
            // 
            this.lblHouseName.AllowHotTrack = false;
            this.lblHouseName.CustomizationFormText = " ";
            this.lblHouseName.Location = new System.Drawing.Point(65, 270);
            this.lblHouseName.MaxSize = new System.Drawing.Size(0, 28);
            this.lblHouseName.MinSize = new System.Drawing.Size(136, 28);
            this.lblHouseName.Name = "lblHouseName";
            this.lblHouseName.Size = new System.Drawing.Size(382, 28);
            this.lblHouseName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblHouseName.Text = " ";
            this.lblHouseName.TextSize = new System.Drawing.Size(78, 14);
            // 
            // lblPhone
            // 
            this.lblPhone.AllowHotTrack = false;
            this.lblPhone.CustomizationFormText = " ";
            this.lblPhone.Location = new System.Drawing.Point(65, 298);
            this.lblPhone.MaxSize = new System.Drawing.Size(0, 28);
            this.lblPhone.MinSize = new System.Drawing.Size(136, 28);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(382, 28);
            this.lblPhone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblPhone.Text = " ";
            this.lblPhone.TextSize = new System.Drawing.Size(78, 14);
            // 
            // simpleLabelItem15
            // 
            this.simpleLabelItem15.AllowHotTrack = false;
            this.simpleLabelItem15.CustomizationFormText = " ";
            this.simpleLabelItem15.Location = new System.Drawing.Point(0, 196);
            this.simpleLabelItem15.Name = "simpleLabelItem15";
            this.simpleLabelItem15.Size = new System.Drawing.Size(447, 18);
            this.simpleLabelItem15.Text = " ";
            this.simpleLabelItem15.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = " ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 354);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(447, 18);
            this.layoutControlItem1.Text = " ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(395, 214);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnReMatchUser;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(367, 214);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnRegistryUser;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(405, 214);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(433, 214);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(14, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblFloorTitle
            // 
            this.lblFloorTitle.AllowHotTrack = false;
            this.lblFloorTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblFloorTitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lblFloorTitle.AppearanceItemCaption.Options.UseFont = true;
            this.lblFloorTitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblFloorTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblFloorTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFloorTitle.CustomizationFormText = " 楼 层  ";
            this.lblFloorTitle.Location = new System.Drawing.Point(0, 326);
            this.lblFloorTitle.MaxSize = new System.Drawing.Size(65, 28);
            this.lblFloorTitle.MinSize = new System.Drawing.Size(65, 28);
            this.lblFloorTitle.Name = "lblFloorTitle";
            this.lblFloorTitle.Size = new System.Drawing.Size(65, 28);
            this.lblFloorTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblFloorTitle.Text = " 楼 层  ";
            this.lblFloorTitle.TextSize = new System.Drawing.Size(78, 14);
            this.lblFloorTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lblFloorName
            // 
            this.lblFloorName.AllowHotTrack = false;
            this.lblFloorName.CustomizationFormText = " ";
            this.lblFloorName.Location = new System.Drawing.Point(65, 326);
            this.lblFloorName.MaxSize = new System.Drawing.Size(0, 28);
            this.lblFloorName.MinSize = new System.Drawing.Size(136, 28);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(382, 28);
            this.lblFloorName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblFloorName.Text = " ";
            this.lblFloorName.TextSize = new System.Drawing.Size(78, 14);
            this.lblFloorName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem6.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem6.CustomizationFormText = "公民身份证号码  ";
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 112);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(105, 28);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(80, 28);
            this.simpleLabelItem6.Name = "simpleLabelItem2";
            this.simpleLabelItem6.Size = new System.Drawing.Size(105, 28);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "公民身份号码  ";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(486, 14);
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.CustomizationFormText = " ";
            this.simpleLabelItem11.Location = new System.Drawing.Point(105, 112);
            this.simpleLabelItem11.MaxSize = new System.Drawing.Size(60, 28);
            this.simpleLabelItem11.MinSize = new System.Drawing.Size(60, 28);
            this.simpleLabelItem11.Name = "simpleLabelItem12";
            this.simpleLabelItem11.Size = new System.Drawing.Size(549, 28);
            this.simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem11.Text = " ";
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(486, 14);
            // 
            // IdentityInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "IdentityInfoView";
            this.Size = new System.Drawing.Size(467, 517);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBirthInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIdentityInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUserRegionTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHouseTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhoneTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHouseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFloorTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFloorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem lblName;
        private DevExpress.XtraLayout.SimpleLabelItem lblSex;
        private DevExpress.XtraLayout.SimpleLabelItem lblBirthInfo;
        private DevExpress.XtraLayout.SimpleLabelItem lblAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.SimpleLabelItem lblNation;
        private DevExpress.XtraLayout.SimpleLabelItem lblIdentityInfo;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.SimpleLabelItem lblUserRegionTitle;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.SimpleLabelItem lblBuildingTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblFloorTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblHouseTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblPhoneTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblBuildingName;
        private DevExpress.XtraLayout.SimpleLabelItem lblFloorName;
        private DevExpress.XtraLayout.SimpleLabelItem lblHouseName;
        private DevExpress.XtraLayout.SimpleLabelItem lblPhone;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnRegistryUser;
        private DevExpress.XtraEditors.SimpleButton btnReMatchUser;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}

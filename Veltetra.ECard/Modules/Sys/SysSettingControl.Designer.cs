namespace Veltetra.ECard.Modules.Sys
{
    partial class SysSettingControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbxWorkMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxCheckCardInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblOfflineTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblOfflineInfoTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblSendSmsTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblAdminCardCodeTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblUpgradeAtStartTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblOfflineInfo = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblUpgradeAtStartEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblSendSmsTitleEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblAdminCardCodeEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblOfflineEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblOfflineInfoEmpty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.系统设置 = new DevExpress.XtraEditors.GroupControl();
            this.switcherOffline = new Veltetra.ECard.Modules.Common.OnOffSwitcher();
            this.switcherUpgrade = new Veltetra.ECard.Modules.Common.OnOffSwitcher();
            this.switcherSMS = new Veltetra.ECard.Modules.Common.OnOffSwitcher();
            this.switcherAdminCard = new Veltetra.ECard.Modules.Common.OnOffSwitcher();
            this.lblOfflineOnOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblAdminCardCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblSendSms = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblUpgradeAtStart = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWorkMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCheckCardInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineInfoTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSendSmsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCardCodeTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpgradeAtStartTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpgradeAtStartEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSendSmsTitleEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCardCodeEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineInfoEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.系统设置)).BeginInit();
            this.系统设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCardCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSendSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpgradeAtStart)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.switcherOffline);
            this.layoutControl1.Controls.Add(this.switcherUpgrade);
            this.layoutControl1.Controls.Add(this.switcherSMS);
            this.layoutControl1.Controls.Add(this.switcherAdminCard);
            this.layoutControl1.Controls.Add(this.cbxWorkMode);
            this.layoutControl1.Controls.Add(this.cbxCheckCardInterval);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(12, 32);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1217, 292, 439, 350);
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(10);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(856, 420);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbxWorkMode
            // 
            this.cbxWorkMode.Location = new System.Drawing.Point(160, 48);
            this.cbxWorkMode.Name = "cbxWorkMode";
            this.cbxWorkMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxWorkMode.Properties.Items.AddRange(new object[] {
            "自动模式",
            "手动模式"});
            this.cbxWorkMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxWorkMode.Size = new System.Drawing.Size(485, 20);
            this.cbxWorkMode.StyleController = this.layoutControl1;
            this.cbxWorkMode.TabIndex = 4;
            // 
            // cbxCheckCardInterval
            // 
            this.cbxCheckCardInterval.EditValue = "1000";
            this.cbxCheckCardInterval.Location = new System.Drawing.Point(160, 16);
            this.cbxCheckCardInterval.Name = "cbxCheckCardInterval";
            this.cbxCheckCardInterval.Properties.AutoComplete = false;
            this.cbxCheckCardInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCheckCardInterval.Properties.Items.AddRange(new object[] {
            "500",
            "550",
            "600",
            "650",
            "700",
            "750",
            "800",
            "850",
            "900",
            "950",
            "1000"});
            this.cbxCheckCardInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCheckCardInterval.Size = new System.Drawing.Size(485, 20);
            this.cbxCheckCardInterval.StyleController = this.layoutControl1;
            this.cbxCheckCardInterval.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem2,
            this.emptySpaceItem5,
            this.lblOfflineTitle,
            this.lblOfflineInfoTitle,
            this.lblSendSmsTitle,
            this.lblAdminCardCodeTitle,
            this.simpleLabelItem3,
            this.lblUpgradeAtStartTitle,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.lblOfflineInfo,
            this.lblOfflineOnOff,
            this.lblAdminCardCode,
            this.lblSendSms,
            this.lblUpgradeAtStart,
            this.emptySpaceItem2,
            this.emptySpaceItem6,
            this.lblUpgradeAtStartEmpty,
            this.lblSendSmsTitleEmpty,
            this.lblAdminCardCodeEmpty,
            this.lblOfflineEmpty,
            this.lblOfflineInfoEmpty});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(856, 420);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem2.CustomizationFormText = "读卡器检测频率（毫秒）：";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(180, 28);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(148, 28);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(148, 32);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "读卡器检测频率（毫秒）：";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(144, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(836, 176);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblOfflineTitle
            // 
            this.lblOfflineTitle.AllowHotTrack = false;
            this.lblOfflineTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblOfflineTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOfflineTitle.CustomizationFormText = "设置离线主机：";
            this.lblOfflineTitle.Location = new System.Drawing.Point(0, 160);
            this.lblOfflineTitle.MaxSize = new System.Drawing.Size(180, 28);
            this.lblOfflineTitle.MinSize = new System.Drawing.Size(148, 28);
            this.lblOfflineTitle.Name = "lblOfflineTitle";
            this.lblOfflineTitle.Size = new System.Drawing.Size(148, 32);
            this.lblOfflineTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblOfflineTitle.Text = "设置离线主机：";
            this.lblOfflineTitle.TextSize = new System.Drawing.Size(144, 14);
            // 
            // lblOfflineInfoTitle
            // 
            this.lblOfflineInfoTitle.AllowHotTrack = false;
            this.lblOfflineInfoTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblOfflineInfoTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOfflineInfoTitle.CustomizationFormText = "离线主机信息：";
            this.lblOfflineInfoTitle.Location = new System.Drawing.Point(0, 192);
            this.lblOfflineInfoTitle.MaxSize = new System.Drawing.Size(180, 28);
            this.lblOfflineInfoTitle.MinSize = new System.Drawing.Size(148, 28);
            this.lblOfflineInfoTitle.Name = "lblOfflineInfoTitle";
            this.lblOfflineInfoTitle.Size = new System.Drawing.Size(148, 32);
            this.lblOfflineInfoTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblOfflineInfoTitle.Text = "离线主机信息：";
            this.lblOfflineInfoTitle.TextSize = new System.Drawing.Size(144, 14);
            // 
            // lblSendSmsTitle
            // 
            this.lblSendSmsTitle.AllowHotTrack = false;
            this.lblSendSmsTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblSendSmsTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSendSmsTitle.CustomizationFormText = "允许发卡时发动短信：";
            this.lblSendSmsTitle.Location = new System.Drawing.Point(0, 96);
            this.lblSendSmsTitle.MaxSize = new System.Drawing.Size(180, 28);
            this.lblSendSmsTitle.MinSize = new System.Drawing.Size(148, 28);
            this.lblSendSmsTitle.Name = "lblSendSmsTitle";
            this.lblSendSmsTitle.Size = new System.Drawing.Size(148, 32);
            this.lblSendSmsTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSendSmsTitle.Text = "允许发卡时发送短信：";
            this.lblSendSmsTitle.TextSize = new System.Drawing.Size(144, 14);
            // 
            // lblAdminCardCodeTitle
            // 
            this.lblAdminCardCodeTitle.AllowHotTrack = false;
            this.lblAdminCardCodeTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblAdminCardCodeTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAdminCardCodeTitle.CustomizationFormText = "管理员通卡：";
            this.lblAdminCardCodeTitle.Location = new System.Drawing.Point(0, 128);
            this.lblAdminCardCodeTitle.MaxSize = new System.Drawing.Size(180, 28);
            this.lblAdminCardCodeTitle.MinSize = new System.Drawing.Size(148, 28);
            this.lblAdminCardCodeTitle.Name = "lblAdminCardCodeTitle";
            this.lblAdminCardCodeTitle.Size = new System.Drawing.Size(148, 32);
            this.lblAdminCardCodeTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblAdminCardCodeTitle.Text = "管理员通卡：";
            this.lblAdminCardCodeTitle.TextSize = new System.Drawing.Size(144, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem3.CustomizationFormText = "工作模式：";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 32);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(180, 28);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(148, 28);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(148, 32);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "工作模式：";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(144, 14);
            // 
            // lblUpgradeAtStartTitle
            // 
            this.lblUpgradeAtStartTitle.AllowHotTrack = false;
            this.lblUpgradeAtStartTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblUpgradeAtStartTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUpgradeAtStartTitle.CustomizationFormText = "启动时检查更新：";
            this.lblUpgradeAtStartTitle.Location = new System.Drawing.Point(0, 64);
            this.lblUpgradeAtStartTitle.MaxSize = new System.Drawing.Size(180, 28);
            this.lblUpgradeAtStartTitle.MinSize = new System.Drawing.Size(148, 28);
            this.lblUpgradeAtStartTitle.Name = "lblUpgradeAtStartTitle";
            this.lblUpgradeAtStartTitle.Size = new System.Drawing.Size(148, 32);
            this.lblUpgradeAtStartTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUpgradeAtStartTitle.Text = "启动时检查更新：";
            this.lblUpgradeAtStartTitle.TextSize = new System.Drawing.Size(144, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbxCheckCardInterval;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(148, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(489, 32);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbxWorkMode;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(148, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(489, 32);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // lblOfflineInfo
            // 
            this.lblOfflineInfo.AllowHotTrack = false;
            this.lblOfflineInfo.CustomizationFormText = "未启用离线主机";
            this.lblOfflineInfo.Location = new System.Drawing.Point(148, 192);
            this.lblOfflineInfo.Name = "lblOfflineInfo";
            this.lblOfflineInfo.Size = new System.Drawing.Size(489, 32);
            this.lblOfflineInfo.Text = "未启用离线主机";
            this.lblOfflineInfo.TextSize = new System.Drawing.Size(144, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(637, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(199, 32);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(637, 32);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(104, 32);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(199, 32);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblUpgradeAtStartEmpty
            // 
            this.lblUpgradeAtStartEmpty.AllowHotTrack = false;
            this.lblUpgradeAtStartEmpty.CustomizationFormText = "lblUpgradeAtStartEmpty";
            this.lblUpgradeAtStartEmpty.Location = new System.Drawing.Point(637, 64);
            this.lblUpgradeAtStartEmpty.MinSize = new System.Drawing.Size(104, 32);
            this.lblUpgradeAtStartEmpty.Name = "lblUpgradeAtStartEmpty";
            this.lblUpgradeAtStartEmpty.Size = new System.Drawing.Size(199, 32);
            this.lblUpgradeAtStartEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUpgradeAtStartEmpty.Text = "lblUpgradeAtStartEmpty";
            this.lblUpgradeAtStartEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblSendSmsTitleEmpty
            // 
            this.lblSendSmsTitleEmpty.AllowHotTrack = false;
            this.lblSendSmsTitleEmpty.CustomizationFormText = "lblSendSmsTitleEmpty";
            this.lblSendSmsTitleEmpty.Location = new System.Drawing.Point(637, 96);
            this.lblSendSmsTitleEmpty.MinSize = new System.Drawing.Size(104, 32);
            this.lblSendSmsTitleEmpty.Name = "lblSendSmsTitleEmpty";
            this.lblSendSmsTitleEmpty.Size = new System.Drawing.Size(199, 32);
            this.lblSendSmsTitleEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSendSmsTitleEmpty.Text = "lblSendSmsTitleEmpty";
            this.lblSendSmsTitleEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblAdminCardCodeEmpty
            // 
            this.lblAdminCardCodeEmpty.AllowHotTrack = false;
            this.lblAdminCardCodeEmpty.CustomizationFormText = "lblAdminCardCodeEmpty";
            this.lblAdminCardCodeEmpty.Location = new System.Drawing.Point(637, 128);
            this.lblAdminCardCodeEmpty.MinSize = new System.Drawing.Size(104, 32);
            this.lblAdminCardCodeEmpty.Name = "lblAdminCardCodeEmpty";
            this.lblAdminCardCodeEmpty.Size = new System.Drawing.Size(199, 32);
            this.lblAdminCardCodeEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblAdminCardCodeEmpty.Text = "lblAdminCardCodeEmpty";
            this.lblAdminCardCodeEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblOfflineEmpty
            // 
            this.lblOfflineEmpty.AllowHotTrack = false;
            this.lblOfflineEmpty.CustomizationFormText = "lblOfflineEmpty";
            this.lblOfflineEmpty.Location = new System.Drawing.Point(637, 160);
            this.lblOfflineEmpty.MinSize = new System.Drawing.Size(104, 32);
            this.lblOfflineEmpty.Name = "lblOfflineEmpty";
            this.lblOfflineEmpty.Size = new System.Drawing.Size(199, 32);
            this.lblOfflineEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblOfflineEmpty.Text = "lblOfflineEmpty";
            this.lblOfflineEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblOfflineInfoEmpty
            // 
            this.lblOfflineInfoEmpty.AllowHotTrack = false;
            this.lblOfflineInfoEmpty.CustomizationFormText = "lblOfflineInfoEmpty";
            this.lblOfflineInfoEmpty.Location = new System.Drawing.Point(637, 192);
            this.lblOfflineInfoEmpty.MinSize = new System.Drawing.Size(104, 32);
            this.lblOfflineInfoEmpty.Name = "lblOfflineInfoEmpty";
            this.lblOfflineInfoEmpty.Size = new System.Drawing.Size(199, 32);
            this.lblOfflineInfoEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblOfflineInfoEmpty.Text = "lblOfflineInfoEmpty";
            this.lblOfflineInfoEmpty.TextSize = new System.Drawing.Size(0, 0);
            // 
            // 系统设置
            // 
            this.系统设置.Controls.Add(this.layoutControl1);
            this.系统设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.系统设置.Location = new System.Drawing.Point(20, 20);
            this.系统设置.Margin = new System.Windows.Forms.Padding(10);
            this.系统设置.Name = "系统设置";
            this.系统设置.Padding = new System.Windows.Forms.Padding(10);
            this.系统设置.Size = new System.Drawing.Size(880, 464);
            this.系统设置.TabIndex = 5;
            this.系统设置.Text = "系统设置";
            // 
            // switcherOffline
            // 
            this.switcherOffline.IsOn = true;
            this.switcherOffline.Location = new System.Drawing.Point(160, 173);
            this.switcherOffline.Margin = new System.Windows.Forms.Padding(0);
            this.switcherOffline.MaximumSize = new System.Drawing.Size(0, 26);
            this.switcherOffline.MinimumSize = new System.Drawing.Size(160, 26);
            this.switcherOffline.Name = "switcherOffline";
            this.switcherOffline.Size = new System.Drawing.Size(485, 26);
            this.switcherOffline.TabIndex = 10;
            // 
            // switcherUpgrade
            // 
            this.switcherUpgrade.IsOn = true;
            this.switcherUpgrade.Location = new System.Drawing.Point(160, 77);
            this.switcherUpgrade.Margin = new System.Windows.Forms.Padding(0);
            this.switcherUpgrade.MaximumSize = new System.Drawing.Size(0, 26);
            this.switcherUpgrade.MinimumSize = new System.Drawing.Size(160, 26);
            this.switcherUpgrade.Name = "switcherUpgrade";
            this.switcherUpgrade.Size = new System.Drawing.Size(485, 26);
            this.switcherUpgrade.TabIndex = 9;
            // 
            // switcherSMS
            // 
            this.switcherSMS.IsOn = true;
            this.switcherSMS.Location = new System.Drawing.Point(160, 109);
            this.switcherSMS.Margin = new System.Windows.Forms.Padding(0);
            this.switcherSMS.MaximumSize = new System.Drawing.Size(0, 26);
            this.switcherSMS.MinimumSize = new System.Drawing.Size(160, 26);
            this.switcherSMS.Name = "switcherSMS";
            this.switcherSMS.Size = new System.Drawing.Size(485, 26);
            this.switcherSMS.TabIndex = 8;
            // 
            // switcherAdminCard
            // 
            this.switcherAdminCard.IsOn = true;
            this.switcherAdminCard.Location = new System.Drawing.Point(160, 141);
            this.switcherAdminCard.Margin = new System.Windows.Forms.Padding(0);
            this.switcherAdminCard.MaximumSize = new System.Drawing.Size(0, 26);
            this.switcherAdminCard.MinimumSize = new System.Drawing.Size(160, 26);
            this.switcherAdminCard.Name = "switcherAdminCard";
            this.switcherAdminCard.Size = new System.Drawing.Size(485, 26);
            this.switcherAdminCard.TabIndex = 7;
            // 
            // lblOfflineOnOff
            // 
            this.lblOfflineOnOff.Control = this.switcherOffline;
            this.lblOfflineOnOff.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOfflineOnOff.CustomizationFormText = "lblOfflineOnOff";
            this.lblOfflineOnOff.Location = new System.Drawing.Point(148, 160);
            this.lblOfflineOnOff.MaxSize = new System.Drawing.Size(0, 26);
            this.lblOfflineOnOff.MinSize = new System.Drawing.Size(164, 26);
            this.lblOfflineOnOff.Name = "lblOfflineOnOff";
            this.lblOfflineOnOff.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.lblOfflineOnOff.Size = new System.Drawing.Size(489, 32);
            this.lblOfflineOnOff.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblOfflineOnOff.Text = "lblOfflineOnOff";
            this.lblOfflineOnOff.TextSize = new System.Drawing.Size(0, 0);
            this.lblOfflineOnOff.TextToControlDistance = 0;
            this.lblOfflineOnOff.TextVisible = false;
            this.lblOfflineOnOff.TrimClientAreaToControl = false;
            // 
            // lblAdminCardCode
            // 
            this.lblAdminCardCode.Control = this.switcherAdminCard;
            this.lblAdminCardCode.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAdminCardCode.CustomizationFormText = "lblAdminCardCode";
            this.lblAdminCardCode.Location = new System.Drawing.Point(148, 128);
            this.lblAdminCardCode.MaxSize = new System.Drawing.Size(0, 26);
            this.lblAdminCardCode.MinSize = new System.Drawing.Size(164, 26);
            this.lblAdminCardCode.Name = "lblAdminCardCode";
            this.lblAdminCardCode.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.lblAdminCardCode.Size = new System.Drawing.Size(489, 32);
            this.lblAdminCardCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblAdminCardCode.Text = "lblAdminCardCode";
            this.lblAdminCardCode.TextSize = new System.Drawing.Size(0, 0);
            this.lblAdminCardCode.TextToControlDistance = 0;
            this.lblAdminCardCode.TextVisible = false;
            this.lblAdminCardCode.TrimClientAreaToControl = false;
            // 
            // lblSendSms
            // 
            this.lblSendSms.Control = this.switcherSMS;
            this.lblSendSms.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSendSms.CustomizationFormText = "lblSendSms";
            this.lblSendSms.Location = new System.Drawing.Point(148, 96);
            this.lblSendSms.MaxSize = new System.Drawing.Size(0, 26);
            this.lblSendSms.MinSize = new System.Drawing.Size(164, 26);
            this.lblSendSms.Name = "lblSendSms";
            this.lblSendSms.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.lblSendSms.Size = new System.Drawing.Size(489, 32);
            this.lblSendSms.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblSendSms.Text = "lblSendSms";
            this.lblSendSms.TextSize = new System.Drawing.Size(0, 0);
            this.lblSendSms.TextToControlDistance = 0;
            this.lblSendSms.TextVisible = false;
            this.lblSendSms.TrimClientAreaToControl = false;
            // 
            // lblUpgradeAtStart
            // 
            this.lblUpgradeAtStart.Control = this.switcherUpgrade;
            this.lblUpgradeAtStart.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpgradeAtStart.CustomizationFormText = "lblUpgradeAtStart";
            this.lblUpgradeAtStart.Location = new System.Drawing.Point(148, 64);
            this.lblUpgradeAtStart.MaxSize = new System.Drawing.Size(0, 26);
            this.lblUpgradeAtStart.MinSize = new System.Drawing.Size(164, 26);
            this.lblUpgradeAtStart.Name = "lblUpgradeAtStart";
            this.lblUpgradeAtStart.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.lblUpgradeAtStart.Size = new System.Drawing.Size(489, 32);
            this.lblUpgradeAtStart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUpgradeAtStart.Text = "lblUpgradeAtStart";
            this.lblUpgradeAtStart.TextSize = new System.Drawing.Size(0, 0);
            this.lblUpgradeAtStart.TextToControlDistance = 0;
            this.lblUpgradeAtStart.TextVisible = false;
            this.lblUpgradeAtStart.TrimClientAreaToControl = false;
            // 
            // SysSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.系统设置);
            this.Name = "SysSettingControl";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.Size = new System.Drawing.Size(920, 504);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxWorkMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCheckCardInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineInfoTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSendSmsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCardCodeTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpgradeAtStartTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpgradeAtStartEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSendSmsTitleEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCardCodeEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineInfoEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.系统设置)).EndInit();
            this.系统设置.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblOfflineOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminCardCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSendSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpgradeAtStart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cbxCheckCardInterval;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem lblUpgradeAtStartTitle;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxWorkMode;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SimpleLabelItem lblOfflineTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblOfflineInfoTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblOfflineInfo;
        private DevExpress.XtraLayout.SimpleLabelItem lblSendSmsTitle;
        private DevExpress.XtraLayout.SimpleLabelItem lblAdminCardCodeTitle;
        private Veltetra.ECard.Modules.Common.OnOffSwitcher switcherAdminCard;
        private DevExpress.XtraLayout.LayoutControlItem lblAdminCardCode;
        private Veltetra.ECard.Modules.Common.OnOffSwitcher switcherSMS;
        private DevExpress.XtraLayout.LayoutControlItem lblSendSms;
        private Veltetra.ECard.Modules.Common.OnOffSwitcher switcherUpgrade;
        private DevExpress.XtraLayout.LayoutControlItem lblUpgradeAtStart;
        private Veltetra.ECard.Modules.Common.OnOffSwitcher switcherOffline;
        private DevExpress.XtraLayout.LayoutControlItem lblOfflineOnOff;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem lblUpgradeAtStartEmpty;
        private DevExpress.XtraLayout.EmptySpaceItem lblSendSmsTitleEmpty;
        private DevExpress.XtraLayout.EmptySpaceItem lblAdminCardCodeEmpty;
        private DevExpress.XtraLayout.EmptySpaceItem lblOfflineEmpty;
        private DevExpress.XtraLayout.EmptySpaceItem lblOfflineInfoEmpty;
        private DevExpress.XtraEditors.GroupControl 系统设置;
    }
}

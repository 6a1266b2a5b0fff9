namespace Veltetra.ECard.Modules.Main
{
    partial class VMainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VMainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribonNav = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnTestCardReader = new DevExpress.XtraBars.BarButtonItem();
            this.btnFindCardReader = new DevExpress.XtraBars.BarButtonItem();
            this.btnReadCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnMakeCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearCard = new DevExpress.XtraBars.BarButtonItem();
            this.txtCardMonitorTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardMonitor = new DevExpress.XtraBars.BarStaticItem();
            this.txtCreadReaderTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardReaderState = new DevExpress.XtraBars.BarStaticItem();
            this.btnMakeCardRecords = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportLossRecords = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnChooseResidentCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnChooseAdminCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnChooseTempCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogOut = new DevExpress.XtraBars.BarButtonItem();
            this.txtCardReaderActionTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtCardReaderAction = new DevExpress.XtraBars.BarStaticItem();
            this.btnLoginUserInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnBatchMakeCard = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.btnManulUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnImpUserInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnSysSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnGetHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserInfoManage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnReadIdentity = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdentityReadCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdentityMakeCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnSwitchVillages = new DevExpress.XtraBars.BarButtonItem();
            this.txtProjectNameTitle = new DevExpress.XtraBars.BarStaticItem();
            this.txtVillageName = new DevExpress.XtraBars.BarStaticItem();
            this.seprator = new DevExpress.XtraBars.BarStaticItem();
            this.btnDownloadTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barOfflineFlagHeader = new DevExpress.XtraBars.BarButtonGroup();
            this.normalMakeCard = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.identityMakeCard = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.cardLogs = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.userinfoPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.sysManage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.villageNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.plModuleContainer = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribonNav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // ribonNav
            // 
            this.ribonNav.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
            this.ribonNav.ExpandCollapseItem.Id = 0;
            this.ribonNav.GalleryAnimationLength = 200;
            this.ribonNav.GroupAnimationLength = 200;
            this.ribonNav.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribonNav.ExpandCollapseItem,
            this.btnTestCardReader,
            this.btnFindCardReader,
            this.btnReadCard,
            this.btnMakeCard,
            this.btnClearCard,
            this.txtCardMonitorTitle,
            this.txtCardMonitor,
            this.txtCreadReaderTitle,
            this.txtCardReaderState,
            this.btnMakeCardRecords,
            this.btnReportLossRecords,
            this.barButtonItem1,
            this.btnChooseResidentCard,
            this.btnChooseAdminCard,
            this.btnChooseTempCard,
            this.btnLogOut,
            this.txtCardReaderActionTitle,
            this.txtCardReaderAction,
            this.btnLoginUserInfo,
            this.btnBatchMakeCard,
            this.barStaticItem1,
            this.barStaticItem2,
            this.btnManulUpdate,
            this.btnImpUserInfo,
            this.btnSysSettings,
            this.btnGetHelp,
            this.btnUserInfoManage,
            this.barButtonItem2,
            this.btnReadIdentity,
            this.btnIdentityReadCard,
            this.btnIdentityMakeCard,
            this.btnSwitchVillages,
            this.txtProjectNameTitle,
            this.txtVillageName,
            this.seprator,
            this.btnDownloadTemplate,
            this.barOfflineFlagHeader});
            this.ribonNav.Location = new System.Drawing.Point(0, 0);
            this.ribonNav.MaxItemId = 31;
            this.ribonNav.Name = "ribonNav";
            this.ribonNav.PageAnimationLength = 200;
            this.ribonNav.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.normalMakeCard,
            this.identityMakeCard,
            this.cardLogs,
            this.userinfoPage,
            this.sysManage});
            this.ribonNav.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribonNav.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribonNav.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribonNav.Size = new System.Drawing.Size(1290, 144);
            this.ribonNav.StatusBar = this.ribbonStatusBar1;
            this.ribonNav.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribonNav.TransparentEditors = true;
            this.ribonNav.SelectedPageChanged += new System.EventHandler(this.ribonNav_SelectedPageChanged);
            // 
            // btnTestCardReader
            // 
            this.btnTestCardReader.Caption = "搜索读卡器";
            this.btnTestCardReader.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTestCardReader.Glyph")));
            this.btnTestCardReader.Id = 1;
            this.btnTestCardReader.LargeGlyph = Resource.cardline;
            this.btnTestCardReader.Name = "btnTestCardReader";
            this.btnTestCardReader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTestCardReader_ItemClick);
            // 
            // btnFindCardReader
            // 
            this.btnFindCardReader.Caption = "查找读卡器";
            this.btnFindCardReader.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFindCardReader.Glyph")));
            this.btnFindCardReader.Id = 2;
            this.btnFindCardReader.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFindCardReader.LargeGlyph")));
            this.btnFindCardReader.Name = "btnFindCardReader";
            this.btnFindCardReader.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Caption = "读卡";
            this.btnReadCard.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReadCard.Glyph")));
            this.btnReadCard.Id = 3;
            this.btnReadCard.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postponed;
            this.btnReadCard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReadCard.LargeGlyph")));
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadCard_ItemClick);
            // 
            // btnMakeCard
            // 
            this.btnMakeCard.Caption = "制卡";
            this.btnMakeCard.Glyph = ((System.Drawing.Image)(resources.GetObject("btnMakeCard.Glyph")));
            this.btnMakeCard.Id = 4;
            this.btnMakeCard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMakeCard.LargeGlyph")));
            this.btnMakeCard.Name = "btnMakeCard";
            this.btnMakeCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeCard_ItemClick);
            // 
            // btnClearCard
            // 
            this.btnClearCard.Caption = "清空卡";
            this.btnClearCard.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClearCard.Glyph")));
            this.btnClearCard.Id = 5;
            this.btnClearCard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClearCard.LargeGlyph")));
            this.btnClearCard.Name = "btnClearCard";
            toolTipTitleItem1.Text = "功能说明：";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "      卡上所有数据将被清除，并且不可恢复！";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = " ";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnClearCard.SuperTip = superToolTip1;
            this.btnClearCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearCard_ItemClick);
            // 
            // txtCardMonitorTitle
            // 
            this.txtCardMonitorTitle.Caption = "          卡监控：";
            this.txtCardMonitorTitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtCardMonitorTitle.Id = 10;
            this.txtCardMonitorTitle.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.txtCardMonitorTitle.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtCardMonitorTitle.Name = "txtCardMonitorTitle";
            this.txtCardMonitorTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardMonitor
            // 
            this.txtCardMonitor.Caption = "空闲";
            this.txtCardMonitor.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtCardMonitor.Id = 11;
            this.txtCardMonitor.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.txtCardMonitor.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtCardMonitor.Name = "txtCardMonitor";
            this.txtCardMonitor.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCreadReaderTitle
            // 
            this.txtCreadReaderTitle.Caption = "读卡器连接状态：";
            this.txtCreadReaderTitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtCreadReaderTitle.Id = 12;
            this.txtCreadReaderTitle.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.txtCreadReaderTitle.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtCreadReaderTitle.Name = "txtCreadReaderTitle";
            this.txtCreadReaderTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardReaderState
            // 
            this.txtCardReaderState.Caption = "空闲";
            this.txtCardReaderState.Id = 15;
            this.txtCardReaderState.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.txtCardReaderState.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtCardReaderState.Name = "txtCardReaderState";
            this.txtCardReaderState.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnMakeCardRecords
            // 
            this.btnMakeCardRecords.Caption = "挂失";
            this.btnMakeCardRecords.Glyph = Resource.icon_customer_contact_directory_16;
            this.btnMakeCardRecords.Id = 16;
            this.btnMakeCardRecords.LargeGlyph = Resource.icon_customer_contact_directory_32;
            this.btnMakeCardRecords.Name = "btnMakeCardRecords";
            this.btnMakeCardRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeCardRecords_ItemClick);
            // 
            // btnReportLossRecords
            // 
            this.btnReportLossRecords.Caption = "取消挂失";
            this.btnReportLossRecords.Glyph = Resource.icon_Hide_product_img_16;
            this.btnReportLossRecords.Id = 17;
            this.btnReportLossRecords.LargeGlyph = Resource.icon_print_quick_32;
            this.btnReportLossRecords.Name = "btnReportLossRecords";
            this.btnReportLossRecords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportLossRecords_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 18;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnChooseResidentCard
            // 
            this.btnChooseResidentCard.Caption = "住户卡";
            this.btnChooseResidentCard.Id = 19;
            this.btnChooseResidentCard.LargeGlyph = Resource.icon_mapit_32;
            this.btnChooseResidentCard.Name = "btnChooseResidentCard";
            this.btnChooseResidentCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChooseResidentCard_ItemClick);
            // 
            // btnChooseAdminCard
            // 
            this.btnChooseAdminCard.Caption = "管理卡";
            this.btnChooseAdminCard.Id = 20;
            this.btnChooseAdminCard.LargeGlyph = Resource.icon_Sort_by_OrderDate_32;
            this.btnChooseAdminCard.Name = "btnChooseAdminCard";
            this.btnChooseAdminCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChooseAdminCard_ItemClick);
            // 
            // btnChooseTempCard
            // 
            this.btnChooseTempCard.Caption = "临时卡";
            this.btnChooseTempCard.Id = 21;
            this.btnChooseTempCard.LargeGlyph = Resource.icon_meeting_32;
            this.btnChooseTempCard.Name = "btnChooseTempCard";
            this.btnChooseTempCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChooseTempCard_ItemClick);
            // 
            // btnLogOut
            // 
            this.btnLogOut.Caption = "退出登陆";
            this.btnLogOut.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLogOut.Glyph")));
            this.btnLogOut.Id = 1;
            this.btnLogOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnLogOut.LargeGlyph")));
            this.btnLogOut.Name = "btnLogOut";
            this.btnLogOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogOut_ItemClick);
            // 
            // txtCardReaderActionTitle
            // 
            this.txtCardReaderActionTitle.Caption = "          读卡器活动：";
            this.txtCardReaderActionTitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtCardReaderActionTitle.Id = 2;
            this.txtCardReaderActionTitle.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.txtCardReaderActionTitle.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtCardReaderActionTitle.Name = "txtCardReaderActionTitle";
            this.txtCardReaderActionTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtCardReaderAction
            // 
            this.txtCardReaderAction.Caption = "空闲";
            this.txtCardReaderAction.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtCardReaderAction.Id = 3;
            this.txtCardReaderAction.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.txtCardReaderAction.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtCardReaderAction.Name = "txtCardReaderAction";
            this.txtCardReaderAction.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnLoginUserInfo
            // 
            this.btnLoginUserInfo.Caption = "用户信息";
            this.btnLoginUserInfo.Glyph = Resource.icon_nav_employees_16;
            this.btnLoginUserInfo.Id = 4;
            this.btnLoginUserInfo.LargeGlyph = Resource.icon_new_employee_32;
            this.btnLoginUserInfo.Name = "btnLoginUserInfo";
            this.btnLoginUserInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoginUserInfo_ItemClick);
            // 
            // btnBatchMakeCard
            // 
            this.btnBatchMakeCard.Caption = "批量制卡";
            this.btnBatchMakeCard.Id = 5;
            this.btnBatchMakeCard.LargeGlyph = Resource.icon_getting_started_32;
            this.btnBatchMakeCard.Name = "btnBatchMakeCard";
            this.btnBatchMakeCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBatchMakeCard_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Enabled = false;
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Enabled = false;
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnManulUpdate
            // 
            this.btnManulUpdate.Caption = "检查更新";
            this.btnManulUpdate.Id = 8;
            this.btnManulUpdate.LargeGlyph = Resource.Update;
            this.btnManulUpdate.Name = "btnManulUpdate";
            this.btnManulUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManulUpdate_ItemClick);
            // 
            // btnImpUserInfo
            // 
            this.btnImpUserInfo.Caption = "批量导入住户";
            this.btnImpUserInfo.Id = 9;
            this.btnImpUserInfo.LargeGlyph = Resource.icon_Sort_by_Invoice_32;
            this.btnImpUserInfo.Name = "btnImpUserInfo";
            this.btnImpUserInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImpUserInfo_ItemClick);
            // 
            // btnSysSettings
            // 
            this.btnSysSettings.Caption = "系统设置";
            this.btnSysSettings.Id = 10;
            this.btnSysSettings.LargeGlyph = Resource.icon_view_setting_32;
            this.btnSysSettings.Name = "btnSysSettings";
            this.btnSysSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSysSettings_ItemClick);
            // 
            // btnGetHelp
            // 
            this.btnGetHelp.Caption = "帮助手册";
            this.btnGetHelp.Id = 11;
            this.btnGetHelp.LargeGlyph = Resource.icon_support_32;
            this.btnGetHelp.Name = "btnGetHelp";
            this.btnGetHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGetHelp_ItemClick);
            // 
            // btnUserInfoManage
            // 
            this.btnUserInfoManage.Caption = "新增住户";
            this.btnUserInfoManage.Id = 12;
            this.btnUserInfoManage.LargeGlyph = Resource.icon_nav_customers_32;
            this.btnUserInfoManage.Name = "btnUserInfoManage";
            this.btnUserInfoManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserInfoManage_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "读卡";
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnReadIdentity
            // 
            this.btnReadIdentity.Caption = "读身份证";
            this.btnReadIdentity.Id = 17;
            this.btnReadIdentity.LargeGlyph = Resource.readIdentity;
            this.btnReadIdentity.Name = "btnReadIdentity";
            this.btnReadIdentity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReadIdentity_ItemClick);
            // 
            // btnIdentityReadCard
            // 
            this.btnIdentityReadCard.Caption = "读卡";
            this.btnIdentityReadCard.Id = 19;
            this.btnIdentityReadCard.LargeGlyph = Resource.btnReadCard;
            this.btnIdentityReadCard.Name = "btnIdentityReadCard";
            this.btnIdentityReadCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIdentityReadCard_ItemClick);
            // 
            // btnIdentityMakeCard
            // 
            this.btnIdentityMakeCard.Caption = "制卡";
            this.btnIdentityMakeCard.Id = 20;
            this.btnIdentityMakeCard.LargeGlyph = Resource.btnMakeCard;
            this.btnIdentityMakeCard.Name = "btnIdentityMakeCard";
            this.btnIdentityMakeCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIdentityMakeCard_ItemClick);
            // 
            // btnSwitchVillages
            // 
            this.btnSwitchVillages.Caption = "切换项目";
            this.btnSwitchVillages.Id = 21;
            this.btnSwitchVillages.LargeGlyph = Resource._switch;
            this.btnSwitchVillages.Name = "btnSwitchVillages";
            this.btnSwitchVillages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSwitchVillages_ItemClick);
            // 
            // txtProjectNameTitle
            // 
            this.txtProjectNameTitle.Caption = "当前小区:";
            this.txtProjectNameTitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtProjectNameTitle.Id = 22;
            this.txtProjectNameTitle.Name = "txtProjectNameTitle";
            this.txtProjectNameTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtVillageName
            // 
            this.txtVillageName.Caption = " ";
            this.txtVillageName.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.txtVillageName.Id = 23;
            this.txtVillageName.Name = "txtVillageName";
            this.txtVillageName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // seprator
            // 
            this.seprator.Caption = "               ";
            this.seprator.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.seprator.Id = 24;
            this.seprator.Name = "seprator";
            this.seprator.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnDownloadTemplate
            // 
            this.btnDownloadTemplate.Caption = "下载导入模板";
            this.btnDownloadTemplate.Id = 25;
            this.btnDownloadTemplate.LargeGlyph = Resource.download;
            this.btnDownloadTemplate.Name = "btnDownloadTemplate";
            this.btnDownloadTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownloadTemplate_ItemClick);
            // 
            // barOfflineFlagHeader
            // 
            this.barOfflineFlagHeader.Caption = "在线模式";
            this.barOfflineFlagHeader.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barOfflineFlagHeader.Id = 30;
            this.barOfflineFlagHeader.Name = "barOfflineFlagHeader";
            // 
            // normalMakeCard
            // 
            this.normalMakeCard.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup8,
            this.ribbonPageGroup4});
            this.normalMakeCard.Name = "normalMakeCard";
            this.normalMakeCard.Text = "制卡管理";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTestCardReader);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.AllowTextClipping = false;
            this.ribbonPageGroup8.ItemLinks.Add(this.btnReadCard);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnClearCard);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnMakeCard);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBatchMakeCard);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            // 
            // identityMakeCard
            // 
            this.identityMakeCard.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup11});
            this.identityMakeCard.Name = "identityMakeCard";
            this.identityMakeCard.Text = "身份证制卡";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.AllowTextClipping = false;
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReadIdentity);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.AllowTextClipping = false;
            this.ribbonPageGroup11.ItemLinks.Add(this.btnIdentityReadCard);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnIdentityMakeCard);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            // 
            // cardLogs
            // 
            this.cardLogs.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.cardLogs.Name = "cardLogs";
            this.cardLogs.Text = "发卡记录";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnMakeCardRecords);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReportLossRecords);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            // 
            // userinfoPage
            // 
            this.userinfoPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup13});
            this.userinfoPage.Name = "userinfoPage";
            this.userinfoPage.Text = "住户管理";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnImpUserInfo);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnUserInfoManage);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.AllowTextClipping = false;
            this.ribbonPageGroup13.ItemLinks.Add(this.btnDownloadTemplate);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            // 
            // sysManage
            // 
            this.sysManage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup6,
            this.ribbonPageGroup5});
            this.sysManage.Name = "sysManage";
            this.sysManage.Text = "    系统管理    ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnLoginUserInfo);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSwitchVillages);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnLogOut);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnSysSettings);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnManulUpdate);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnGetHelp);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ForeColor = System.Drawing.Color.White;
            this.ribbonStatusBar1.ItemLinks.Add(this.txtProjectNameTitle);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtVillageName);
            this.ribbonStatusBar1.ItemLinks.Add(this.seprator);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtCreadReaderTitle);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtCardReaderState);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtCardMonitorTitle);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtCardMonitor);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtCardReaderActionTitle);
            this.ribbonStatusBar1.ItemLinks.Add(this.txtCardReaderAction);
            this.ribbonStatusBar1.ItemLinks.Add(this.seprator);
            this.ribbonStatusBar1.ItemLinks.Add(this.seprator);
            this.ribbonStatusBar1.ItemLinks.Add(this.barOfflineFlagHeader);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 718);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribonNav;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1290, 31);
            // 
            // villageNotifyIcon
            // 
            this.villageNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.villageNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("villageNotifyIcon.Icon")));
            this.villageNotifyIcon.Tag = "制卡物业版";
            this.villageNotifyIcon.Text = "制卡物业版";
            this.villageNotifyIcon.Visible = true;
            this.villageNotifyIcon.Click += new System.EventHandler(this.villageNotifyIcon_Click);
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.AllowTextClipping = false;
            this.ribbonPageGroup10.ItemLinks.Add(this.btnReadCard);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnClearCard);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnMakeCard);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "卡操作";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "制卡";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.LargeGlyph")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "挂失管理";
            // 
            // plModuleContainer
            // 
            this.plModuleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plModuleContainer.Location = new System.Drawing.Point(0, 144);
            this.plModuleContainer.Name = "plModuleContainer";
            this.plModuleContainer.Size = new System.Drawing.Size(1290, 574);
            this.plModuleContainer.TabIndex = 2;
            // 
            // VMainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 749);
            this.Controls.Add(this.plModuleContainer);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribonNav);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VMainForm";
            this.Ribbon = this.ribonNav;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "示例智能通行系统 1.4.7";
            this.Move += new System.EventHandler(this.VMainForm_Move);
            ((System.ComponentModel.ISupportInitialize)(this.ribonNav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribonNav;
        private DevExpress.XtraBars.Ribbon.RibbonPage normalMakeCard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem btnTestCardReader;
        private DevExpress.XtraBars.BarButtonItem btnFindCardReader;
        private DevExpress.XtraBars.BarButtonItem btnReadCard;
        private DevExpress.XtraBars.BarButtonItem btnMakeCard;
        private DevExpress.XtraBars.BarButtonItem btnClearCard;
        private DevExpress.XtraBars.BarStaticItem txtCardMonitorTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardMonitor;
        private DevExpress.XtraBars.BarStaticItem txtCreadReaderTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderState;
        private DevExpress.XtraBars.BarButtonItem btnMakeCardRecords;
        private DevExpress.XtraBars.BarButtonItem btnReportLossRecords;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnChooseResidentCard;
        private DevExpress.XtraBars.BarButtonItem btnChooseAdminCard;
        private DevExpress.XtraBars.BarButtonItem btnChooseTempCard;
        private DevExpress.XtraBars.BarButtonItem btnLogOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderActionTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderAction;
        private DevExpress.XtraBars.BarButtonItem btnLoginUserInfo;
        private DevExpress.XtraBars.BarButtonItem btnBatchMakeCard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private System.Windows.Forms.NotifyIcon villageNotifyIcon;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem btnManulUpdate;
        private DevExpress.XtraBars.BarButtonItem btnImpUserInfo;
        private DevExpress.XtraBars.BarButtonItem btnSysSettings;
        private DevExpress.XtraBars.BarButtonItem btnGetHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage sysManage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage userinfoPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage cardLogs;
        private DevExpress.XtraBars.BarButtonItem btnUserInfoManage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage identityMakeCard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnReadIdentity;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnIdentityReadCard;
        private DevExpress.XtraBars.BarButtonItem btnIdentityMakeCard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnSwitchVillages;
        private DevExpress.XtraBars.BarStaticItem txtProjectNameTitle;
        private DevExpress.XtraBars.BarStaticItem txtVillageName;
        private DevExpress.XtraBars.BarStaticItem seprator;
        private DevExpress.XtraBars.BarButtonItem btnDownloadTemplate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraEditors.PanelControl plModuleContainer;
        private DevExpress.XtraBars.BarButtonGroup barOfflineFlagHeader;
    }
}

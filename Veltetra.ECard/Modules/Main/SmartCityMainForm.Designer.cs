using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.Main
{
    public class SmartCityMainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IVMainModuleView, ISmartCityMainModuleView, Veltetra.ECard.Core.Main.IMainModuleView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribonNav;
        private DevExpress.XtraBars.Ribbon.RibbonPage normalMakeCard;
        private DevExpress.XtraBars.BarButtonItem btnTestCardReader;
        private DevExpress.XtraBars.BarButtonItem btnFindCardReader;
        private DevExpress.XtraBars.BarButtonItem btnReadCard;
        private DevExpress.XtraBars.BarButtonItem btnMakeCard;
        private DevExpress.XtraBars.BarButtonItem btnClearCard;
        private DevExpress.XtraBars.BarStaticItem txtCardMonitorTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardMonitor;
        private DevExpress.XtraBars.BarStaticItem txtCreadReaderTitle;
        private DevExpress.XtraBars.BarStaticItem txtCardReaderState;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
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
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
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
        private DevExpress.XtraBars.Ribbon.RibbonPage userinfoPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage cardLogs;
        private DevExpress.XtraBars.BarButtonItem btnUserInfoManage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage identityMakeCard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnReadIdentity;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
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

        #region interface

        #region IMainModuleView

        public Veltetra.ECard.App.BaseAppContext AppContext { get; set; }
        public SmartCityMainForm(Veltetra.ECard.App.BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
        }
        
        #region override
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion

        public void Init()
        {

        }
        #endregion

        #region 制卡模块
        private void btnTestCardReader_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnTestCardReader, () =>
            {

               Veltetra.ECard.Modules.MakeCard.IMakeCardModule makeCardModule = GetModule<Veltetra.ECard.Modules.MakeCard.IMakeCardModule>(ModuleEnum.MakeCard);
               makeCardModule.SearchCardReader(null);


            }, false);
        }
       
        private void btnReadCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnReadCard, () =>
               {
                   Veltetra.ECard.Modules.MakeCard.IMakeCardModule makeCardModule = GetModule<Veltetra.ECard.Modules.MakeCard.IMakeCardModule>(ModuleEnum.MakeCard);
                   makeCardModule.ReadCard();
               }, false);
        }

        private void btnMakeCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnMakeCard, () =>
               {
                   Veltetra.ECard.Modules.MakeCard.IMakeCardModule makeCardModule = GetModule<Veltetra.ECard.Modules.MakeCard.IMakeCardModule>(ModuleEnum.MakeCard);
                   makeCardModule.MakeCard();
               }, false);
        }

        private void btnClearCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnClearCard, () =>
            {
                Veltetra.ECard.Modules.MakeCard.IMakeCardModule makeCardModule = GetModule<Veltetra.ECard.Modules.MakeCard.IMakeCardModule>(ModuleEnum.MakeCard);
                makeCardModule.ClearCard();
            }, false);
        }
  
        private void btnBatchMakeCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnBatchMakeCard, () =>
            {
                if (Sensors.SensorController.Controller.CardReader == null)
                {
                    Helpers.PopupWindowsHelper.ShowMessageDialog(this, "没有写卡器！", Helpers.MessageTitle.Error);
                    return;
                }
                Veltetra.ECard.Modules.MakeCard.IMakeCardModule IMakecardModule = AppContext.MainModule.CurModule as Veltetra.ECard.Modules.MakeCard.IMakeCardModule;
                IMakecardModule.UnListen();
                Veltetra.ECard.Modules.MakeCard.BatchMakeCard.RibbonBatchMakeCardView RibbonBatchMakeCardView = new Veltetra.ECard.Modules.MakeCard.BatchMakeCard.RibbonBatchMakeCardView(AppContext);
                RibbonBatchMakeCardView.ShowDialog(this);
                IMakecardModule.Listen();
            }, false);
        }
        #endregion

        #region 发卡/挂失记录
        #region 11-26
        private void btnChooseResidentCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnChooseResidentCard, () =>
            {
                
            }, false);
        }

        private void btnChooseAdminCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnChooseAdminCard, () =>
            {

            }, false);
        }

        private void btnChooseTempCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnChooseTempCard, () =>
            {
  
            }, false);
        }

        #endregion
        private void btnMakeCardRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnMakeCardRecords, () =>
            {
                Veltetra.ECard.Modules.MakeCardLog.IMakeCardLogModule makeCardLogModule = GetModule<Veltetra.ECard.Modules.MakeCardLog.IMakeCardLogModule>(ModuleEnum.MakeCardLog);
                makeCardLogModule.ReportLoss();
            }, false);
        }

        private void btnReportLossRecords_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnReportLossRecords, () =>
            {
                Veltetra.ECard.Modules.MakeCardLog.IMakeCardLogModule makeCardLogModule = GetModule<Veltetra.ECard.Modules.MakeCardLog.IMakeCardLogModule>(ModuleEnum.MakeCardLog);
                makeCardLogModule.CancelReportLoss();
            }, false);
        }
        #endregion

        #region 住户信息管理

        private void btnDownloadTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var villageType = AppContext.VillageInfo.Type;

            var moduleType = ModuleEnum.None;
            switch (villageType)
            {
                //自动检测
                case -1:
                    break;
                //住宅版
                case VillageType.Village:
                    moduleType = ModuleEnum.UserManageView;
                    break;
                //商务园区版
                case 1:
                    break;
                //智慧校园版
                case VillageType.Office:
                    moduleType = ModuleEnum.TeacherManageView;
                    break;
                //工业园区
                case 3:
                    break;
                #region 管理员版
                case VillageType.Company:
                    moduleType = ModuleEnum.VAdmin;
                    break;
                    #endregion
            }

            if (moduleType == ModuleEnum.None)
                return;
            DoButtonAction(btnDownloadTemplate, () =>
            {
                Veltetra.ECard.Modules.UserManage.IUserManageModule userManageModule = GetModule<Veltetra.ECard.Modules.UserManage.IUserManageModule>(moduleType);
                userManageModule.DownloadTemplate();
            }, false);
        }


        private void btnImpUserInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var villageType = AppContext.VillageInfo.Type;

            var moduleType = ModuleEnum.None;
            switch (villageType)
            {
                //自动检测
                case -1:
                    break;
                //住宅版
                case VillageType.Village:
                    moduleType = ModuleEnum.UserManageView;
                    break;
                //商务园区版
                case 1:
                    break;
                //智慧校园版
                case VillageType.Office:
                    moduleType = ModuleEnum.TeacherManageView;
                    break;
                //工业园区
                case 3:
                    break;
                #region 管理员版
                case VillageType.Company:
                    moduleType = ModuleEnum.VAdmin;
                    break;
                #endregion
            }

            if (moduleType == ModuleEnum.None)
                return;
            DoButtonAction(btnImpUserInfo, () =>
            {
                Veltetra.ECard.Modules.UserManage.IUserManageModule userManageModule = GetModule<Veltetra.ECard.Modules.UserManage.IUserManageModule>(moduleType);
                userManageModule.ImpUserInfo();
            }, false);

        }

        private void btnUserInfoManage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var villageType = AppContext.VillageInfo.Type;

            var moduleType = ModuleEnum.None;
            switch (villageType)
            {
                //自动检测
                case -1:
                    break;
                //住宅版
                case VillageType.Village:
                    moduleType = ModuleEnum.UserManageView;
                    break;
                //商务园区版
                case 1:
                    break;
                //智慧校园版
                case VillageType.Office:
                    moduleType = ModuleEnum.TeacherManageView;
                    break;
                //工业园区
                case 3:
                    break;
                #region 管理员版
                case VillageType.Company:
                    moduleType = ModuleEnum.VAdmin;
                    break;
                    #endregion
            }
            if (moduleType == ModuleEnum.None)
                return; 
            
            DoButtonAction(btnUserInfoManage, () =>
            {
                Veltetra.ECard.Modules.UserManage.IUserManageModule userManageModule = GetModule<Veltetra.ECard.Modules.UserManage.IUserManageModule>(moduleType);
                userManageModule.Create();
            }, false);
        }
        #endregion

        #region 系统设置
        private void btnLoginUserInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnLoginUserInfo, () =>
            {
                Veltetra.ECard.Modules.SystemManage.ISystemManageModule systemManageModule = GetModule<Veltetra.ECard.Modules.SystemManage.ISystemManageModule>(ModuleEnum.SystemManage);
                systemManageModule.LoginUserInfo();
            }, false);
        }
        private void btnSwitchVillages_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnSwitchVillages, () =>
            {
                Veltetra.ECard.Modules.SystemManage.ISystemManageModule systemManageModule = GetModule<Veltetra.ECard.Modules.SystemManage.ISystemManageModule>(ModuleEnum.SystemManage);
                var villageChanged = systemManageModule.SwitchVillages();


                if (villageChanged)
                    this.ribonNav.SelectedPage = normalMakeCard;


            }, false);
        }

        private void btnLogOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnLogOut, () =>
            {
                Veltetra.ECard.Modules.SystemManage.ISystemManageModule systemManageModule = GetModule<Veltetra.ECard.Modules.SystemManage.ISystemManageModule>(ModuleEnum.SystemManage);
                systemManageModule.LogOut();
            }, false);
        }

        private void btnSysSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnSysSettings, () =>
            {
                Veltetra.ECard.Modules.SystemManage.ISystemManageModule systemManageModule = GetModule<Veltetra.ECard.Modules.SystemManage.ISystemManageModule>(ModuleEnum.SystemManage);
                systemManageModule.SysSettings();
            }, false);
        }

        private void btnManulUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnManulUpdate, () =>
            {
                Veltetra.ECard.Modules.SystemManage.ISystemManageModule systemManageModule = GetModule<Veltetra.ECard.Modules.SystemManage.ISystemManageModule>(ModuleEnum.SystemManage);
                systemManageModule.ManulUpdate();
            }, false);
        }

        private void btnGetHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnGetHelp, () =>
            {
                Veltetra.ECard.Modules.SystemManage.ISystemManageModule systemManageModule = GetModule<Veltetra.ECard.Modules.SystemManage.ISystemManageModule>(ModuleEnum.SystemManage);
                systemManageModule.GetHelp();
            }, false);
        }
        #endregion

        #region 身份证制卡
        private void btnReadIdentity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnReadIdentity, () =>
            {
                Veltetra.ECard.Modules.MakeCard.IdentityMakeCard.IIdentityModule identityModule = GetModule<Veltetra.ECard.Modules.MakeCard.IdentityMakeCard.IIdentityModule>(ModuleEnum.IdentityMakeCard);
                identityModule.ReadIdentity();
            }, false);
        }


        private void btnIdentityReadCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnIdentityReadCard, () =>
            {
                Veltetra.ECard.Modules.MakeCard.IMakeCardModule makeCardModule = GetModule<Veltetra.ECard.Modules.MakeCard.IMakeCardModule>(ModuleEnum.IdentityMakeCard);
                makeCardModule.ReadCard();
            }, false);
        }

        private void btnIdentityMakeCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoButtonAction(btnIdentityMakeCard, () =>
            {
                Veltetra.ECard.Modules.MakeCard.IMakeCardModule makeCardModule = GetModule<Veltetra.ECard.Modules.MakeCard.IMakeCardModule>(ModuleEnum.IdentityMakeCard);
                makeCardModule.MakeCard();
            }, false);
        }
        #endregion
        #region 通知图标
        private void villageNotifyIcon_Click(object sender, EventArgs e)
        {
            villageNotifyIcon.Click -= villageNotifyIcon_Click;
            if (Visible)
            {
                Visible = true;
                WindowState = FormWindowState.Normal;
                TopMost = true;
                TopMost = false;
                ShowInTaskbar = true;
            }

            villageNotifyIcon.Click += villageNotifyIcon_Click;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            villageNotifyIcon.Visible = false;
            villageNotifyIcon.Dispose();

            if (this.AppContext != null)
            {
                this.AppContext.Dispose();
            }

            base.OnClosing(e);
        }
        #endregion

        #region private methods
        private IModule GetModule(ModuleEnum moduleType)
        {
            return this.AppContext.ModuleManager.GetModule(moduleType);
        }
        private TModule GetModule<TModule>(ModuleEnum moduleType) where TModule : class, IModule
        {
            return this.AppContext.ModuleManager.GetModule(moduleType) as TModule;
        }
        #endregion

        #region 模块切换
        private void SwitchView(ModuleEnum moduleType, params object[] args)
        {
            if (this.AppContext.MainModule.CurModule != null)
                this.AppContext.MainModule.CurModule.UnLoad();

            IModule module = this.AppContext.ModuleManager.GetModule(moduleType);
            if (module != null)
            {
                module.Init();
                module.PresentView(this.plModuleContainer, args);
                this.AppContext.MainModule.CurModule = module;
            }
        }
        private void SwitchForm(ModuleEnum moduleType)
        {
            IModule module = this.AppContext.ModuleManager.GetModule(moduleType);
            if (module != null)
            {
                module.Init();
                module.PresentForm(this, true);
            }
        }

        /// <summary>
        /// 执行按钮动作
        /// </summary>
        /// <param name="button">按钮</param>
        /// <param name="action">动作</param>
        /// <param name="invoke">标识，跨线程通过MainForm时，应设置为true, 保证UI线程的安全性</param>
        private void DoButtonAction(DevExpress.XtraBars.BarButtonItem button, Action action, bool invoke = false)
        {
            try
            {
                Helpers.DelayBindHelper.CancelBind(button);
                if (invoke)
                    Invoke(action);
                else
                    action();
            }
            catch (Exception ex)
            {
                Helpers.LogHelper.LogError(ex);
            }
            finally
            {
                Helpers.DelayBindHelper.ReBind(button);
            }
        }
        #endregion

        #region view method
        private void ribonNav_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribonNav.SelectedPage == normalMakeCard)
            {
                SwitchView(ModuleEnum.MakeCard);
            }
            else if (ribonNav.SelectedPage == identityMakeCard)
            {
                SwitchView(ModuleEnum.IdentityMakeCard);
            }
            else if (ribonNav.SelectedPage == cardLogs)
            {
                SwitchView(ModuleEnum.MakeCardLog);
            }
            else if (ribonNav.SelectedPage == userinfoPage)
            {
                var villageType = AppContext.VillageInfo.Type;
                switch (villageType)
                {
                    #region 住宅版
                    case VillageType.Village:
                        SwitchView(ModuleEnum.UserManageView);
                        break;
                    #endregion
                    #region 校园版
                    case VillageType.Office:
                        SwitchView(ModuleEnum.TeacherManageView);
                        break;
                    #endregion
                    #region 管理员版
                    case VillageType.Company:
                        SwitchView(ModuleEnum.VAdmin);
                        break;
                    #endregion
                }
            }
            else if (ribonNav.SelectedPage == sysManage)
            {
                SwitchView(ModuleEnum.SystemManage);
            }
        }
        #endregion

        #region 切换村

        public Models.VillagePropertyData SwitchOpenVillage()
        {
            Models.OpenUserProjectInfo selectVillage = null;

            if (AppContext.CurUser.VillageList.Count > 1)
            {
                var switchVillageView = new Login.SwitchVillagesView(AppContext);
                switchVillageView.Show(null, true);
                selectVillage = switchVillageView.SelectVillage;
                switchVillageView.Dispose();
            }
            else if (AppContext.CurUser.VillageList.Count == 1)
            {
                selectVillage = AppContext.CurUser.VillageList[0];
            }

            if (selectVillage == null)
            {
                return null;
            }

            string errMsg = "";
            var projectInfo = AppContext.DataProxy.VillageInfoProxy.GetOpenVillageInfo(AppContext.CurUser.UserId, selectVillage.ProjectId, out errMsg);

            return projectInfo;
        }

        #endregion

        #endregion

        #region 基础
        public void Show()
        {
            //兼容企业离线版
            this.SetUserManagerRibbonPageTitle();

            //兼容离线版网络状态标志
            this.SetNetFlag();

            try
            {
                if (this.ribonNav.SelectedPage == normalMakeCard)
                {
                    SwitchView(ModuleEnum.MakeCard);
                }
                else
                {
                    this.ribonNav.SelectedPage = normalMakeCard;
                }


                this.ShowDialog();
            }
            catch (Exception ex)
            {
                Helpers.LogHelper.LogError(ex);
                Visible = true;
            }
        }
        /// <summary>
        /// 兼容企业离线版住户管理菜单名称
        /// </summary>
        public void SetUserManagerRibbonPageTitle()
        {
            var villageType = AppContext.VillageInfo.Type;
            switch (villageType)
            {
                case VillageType.Village:
                    this.userinfoPage.Text = "住户管理";
                    break;
                case VillageType.Office:
                    this.userinfoPage.Text = "员工管理";
                    break;
                case VillageType.Company:
                    this.userinfoPage.Text = "员工管理";
                    break;
            }
        }
        /// <summary>
        /// 兼容企业离线版网络状态标志
        /// </summary>
        public void SetNetFlag()
        {
            var networkType = this.AppContext.Network.NetworkType;
            switch (networkType)
            {
                case Models.NetworkType.Online:
                    barOfflineFlagHeader.Caption = "在线模式";
                    this.btnManulUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    break;
                case Models.NetworkType.Offline:
                    barOfflineFlagHeader.Caption = this.AppContext.Config.LocalServieConfig.Enabled ? "离线主机" : "离线客户端";
                    this.btnManulUpdate.Visibility = this.AppContext.Config.LocalServieConfig.Enabled? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                    break;
                case Models.NetworkType.Unkown:
                    barOfflineFlagHeader.Caption = "未知网络";
                    this.btnManulUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
            }
        }
        public void Login()
        {
            AppContext.MainModule.Hide();
            while (true)
            {
                IModule loginModule = AppContext.ModuleManager.GetModule(ModuleEnum.Login);
                loginModule.PresentForm(AppContext.WorkForm, true);
                if (AppContext.CurUser != null)
                {
                    if (AppContext.Config.LocalServieConfig.Enabled && AppContext.Network.NetworkType == Models.NetworkType.Online)
                    {
                        bool needExit = false;
                        this.SyncOfflineData(out needExit);
                        if (needExit)
                        {
                            Application.Exit();
                            return;
                        }
                    }

                    //开放平台切换村管理
                    if (AppContext.CurUser.IsOpenPlatform)
                    {
                        if (AppContext.CurUser.VillageList.Count <= 0)
                        {
                            Helpers.PopupWindowsHelper.ShowMessageDialog(null,"该账户没有绑定的项目！",Helpers.MessageTitle.Error);
                            continue;
                        }

                        var mainModule = (AppContext.MainModule as SmartCityMainModule);
                        var defaultOpenProject = mainModule.SwitchOpenVillage();
                        if (defaultOpenProject == null)
                        {
                            continue;
                        }
                        else
                        {
                            AppContext.MainModule.Show();
                            break;
                        }
                    }
                    else
                    {
                        AppContext.MainModule.Show();
                        break;
                    }

                    
                }
                else
                {
                    return;
                }
            }
        }

        public void LogOut()
        {
            this.Visible = false;
            this.AppContext.ReLoadConfig();
            Login();
        }
        #endregion

        #region 离线数据管理

        private bool SyncOfflineData(out bool needExit)
        {
            needExit = false;

            DataSync.IDataSyncModule dataSyncModule = AppContext.ModuleManager.GetModule(ModuleEnum.SyncData) as DataSync.IDataSyncModule;
            dataSyncModule.SetSyncType(DataSync.DataSyncType.Upload);
            dataSyncModule.SetSyncUIEnviroment(DataSync.SyncEnviroment.Outer);
            if (dataSyncModule.CheckUnUploadedData())
            {
                dataSyncModule.Init(DataSync.DataSyncType.Upload);
                dataSyncModule.PresentForm(this, false);
                //如果同步成功，则关掉离线服务
                if (dataSyncModule.SyncResult)
                {
                    this.AppContext.Config.LocalServieConfig.CloseOffline();
                    this.AppContext.Config.LocalServieConfig.SaveConfig();
                    this.AppContext.LocalServcieManager.Exit();
                    this.AppContext.LocalDbManager.DropTables();
                }

                needExit = dataSyncModule.Exit;
            }
            else
            {
                this.AppContext.Config.LocalServieConfig.CloseOffline();
                this.AppContext.Config.LocalServieConfig.SaveConfig();
            }

            return true;
        }

        #endregion

        #region IMainModuleView 成员

        void Veltetra.ECard.Core.Main.IMainModuleView.Hide()
        {
            this.Hide();
        }

        void Veltetra.ECard.Core.Main.IMainModuleView.Close()
        {
            this.Close();
        }



        #endregion

        #region 批量菜单方式

        /// <summary>
        /// 批量设置菜单文本
        /// </summary>
        public void SetMenuText(string menuName, string menuText)
        {
            foreach (DevExpress.XtraBars.BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    this.Invoke(new Action(() => item.Caption = menuText));

                    break;
                }
            }
        }

        /// <summary>
        /// 批量设置菜单是否可见
        /// </summary>
        /// <param name="menuName"></param>
        /// <param name="visible"></param>
        public void SetMenuVisible(string menuName, bool visible)
        {
            foreach (DevExpress.XtraBars.BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    this.Invoke(new Action(() => item.Visibility = visible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never));

                    break;
                }
            }
        }

        public void SetMenuVisible(Dictionary<string, bool> menus)
        {
            foreach (var visibleInfo in menus)
            {
                this.SetMenuVisible(visibleInfo.Key, visibleInfo.Value);
            }
        }

        /// <summary>
        /// 批量设置菜单是否可用
        /// </summary>
        /// <param name="menuName"></param>
        /// <param name="enabled"></param>
        public void SetMenuEnable(string menuName, bool enabled)
        {
            foreach (DevExpress.XtraBars.BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    this.Invoke(new Action(() => item.Enabled = enabled));

                    break;
                }
            }
        }

        public void SetMenuEnable(Dictionary<string, bool> menus)
        {
            foreach (var enableInfo in menus)
            {
                this.SetMenuEnable(enableInfo.Key, enableInfo.Value);
            }
        }

        /// <summary>
        /// 批量设置状态栏菜单文本
        /// </summary>
        /// <param name="statusBarItemName"></param>
        /// <param name="text"></param>
        public void SetStatusBarItemText(string statusBarItemName, string text)
        {
            foreach (DevExpress.XtraBars.BarItemLink item in this.Ribbon.StatusBar.ItemLinks)
            {
                if (item.Item.Name.Equals(statusBarItemName))
                {
                    this.Invoke(new Action(() => item.Item.Caption = text));

                    break;
                }
            }
        }

        public void SetStatusBarItemText(Dictionary<string, string> statusBarItems)
        {
            foreach (var item in statusBarItems)
            {
                this.SetStatusBarItemText(item.Key, item.Value);
            }
        }

        private void SetSwitchVillageButtonVisible()
        {

        }

        #endregion

        #region Windows Form Designer generated code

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
            this.villageNotifyIcon = new System.Windows.Forms.NotifyIcon();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.plModuleContainer = new DevExpress.XtraEditors.PanelControl();
            this.barOfflineFlagHeader = new DevExpress.XtraBars.BarButtonGroup();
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
            this.ribonNav.Size = new System.Drawing.Size(1364, 151);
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 740);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribonNav;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1364, 27);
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
            this.plModuleContainer.Location = new System.Drawing.Point(0, 151);
            this.plModuleContainer.Name = "plModuleContainer";
            this.plModuleContainer.Size = new System.Drawing.Size(1364, 589);
            this.plModuleContainer.TabIndex = 2;
            // 
            // barOfflineFlagHeader
            // 
            this.barOfflineFlagHeader.Caption = "在线模式";
            this.barOfflineFlagHeader.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barOfflineFlagHeader.Id = 30;
            this.barOfflineFlagHeader.Name = "barOfflineFlagHeader";
            // 
            // SmartCityMainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 767);
            this.Controls.Add(this.plModuleContainer);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribonNav);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VMainForm";
            this.Ribbon = this.ribonNav;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "示例科技智能通行系统 1.4.3";
            ((System.ComponentModel.ISupportInitialize)(this.ribonNav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plModuleContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

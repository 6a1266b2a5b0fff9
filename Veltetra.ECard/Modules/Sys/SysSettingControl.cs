/*
 * Loads stored settings into the designer's controls when the control loads, then attaches change
 * handlers so that edits are saved at once. Most handlers call SaveAll, which copies the state of
 * every control into AppContext.Config and persists it. If the save fails, the handler puts the
 * control back through a ReBind overload, which detaches the handler while it sets the value so
 * the revert does not fire it again. The SMS switch instead writes through a village proxy. The
 * offline switch runs a longer sequence: it checks network access, starts or stops the local
 * database and service, downloads or uploads data, saves the network settings and logs out.
 * hasLocalData is shared by SetOffline, the offline handler and SaveOfflineConfig.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Veltetra.ECard.App;
using Veltetra.ECard.Data;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.DataSync;
using Veltetra.ECard.Core;
using Veltetra.ECard.Modules.Utilitiy;
using Veltetra.ECard.Modules.Common;
using System.Runtime.InteropServices;
using DevExpress.LookAndFeel;

namespace Veltetra.ECard.Modules.Sys
{
    public partial class SysSettingControl : XtraUserControl, IModuleView
    {
        /// <summary>
        /// CanVisitInternet uses only the boolean result, as a local check before it contacts the
        /// API server; the flags value written into dwFlag is ignored.
        /// </summary>
        [DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

        /// <summary>
        /// Holds the local-data state between calls. SetOffline loads it from
        /// LocalServieConfig.HasLocalData, a download sets it, a successful close clears it, and
        /// SaveOfflineConfig writes it back.
        /// </summary>
        private bool hasLocalData = false;

        /// <summary>
        /// AppContext must be set before OnLoad runs, because every Set* method reads its Config,
        /// VillageInfo or CurUser.
        /// </summary>
        public SysSettingControl(BaseAppContext appContext)
        {
            InitializeComponent();
            this.AppContext = appContext;
        }

        public BaseAppContext AppContext
        {
            get;
            set;
        }

        /// <summary>
        /// Each Set* method assigns the stored value before it subscribes its handler, so loading
        /// the values does not trigger a save. SaveAll reads all controls, so a change event fired
        /// before every control is filled would save designer defaults.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetCheckCard();
            this.SetUpgradeConfig();
            this.SetWorkMode();
            this.SetSuperAdminCardConfig();
            this.SetOffline();
            this.SetSpecialConfig();

            this.ResumeLayout();
        }

    

        public void Init()
        {

        }

        /// <summary>
        /// EditValue receives the numeric CheckInterval, while the list items are strings. SaveAll
        /// accepts both because it converts with Convert.ToInt32; for example, picking "750" is
        /// stored as 750.
        /// </summary>
        public void SetCheckCard()
        {
            this.cbxCheckCardInterval.EditValue = this.AppContext.Config.CheckInterval;
            this.cbxCheckCardInterval.SelectedIndexChanged += OnCheckCardIntervalChanged;
        }

        /// <summary>
        /// Only a message is shown when the save fails; the combo keeps the newly picked value.
        /// </summary>
        void OnCheckCardIntervalChanged(object sender, EventArgs e)
        {
            if (!SaveAll())
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "保存失败");
            }
        }

        void SetWorkMode()
        {
            // The enum value is used directly as the item index, so SystemWorkMode values must
            // follow the item order, 0 then 1.
            this.cbxWorkMode.SelectedIndex = (int)AppContext.Config.WorkMode;
            this.cbxWorkMode.SelectedIndexChanged += OnWorkModeSelectedIndexChanged;
        }

        void OnWorkModeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!SaveAll())
            {
                // The list has two items, so the previous index is always the other one. For
                // example, if the user picks 1 and the save fails, the combo returns to 0.
                ReBind(cbxWorkMode, OnWorkModeSelectedIndexChanged, cbxWorkMode.SelectedIndex == 0 ? 1 : 0);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "保存失败");
            }
        }

        /// <summary>
        /// 特殊园区配置
        /// </summary>
        void SetSpecialConfig()
        {
            // The SMS switch is filled and wired only when the special config loads. Otherwise it
            // keeps its designer state and has no handler.
            if (VillagePropertyDataHelper.LoadVillageSpecialConfig(AppContext.VillageInfo.VillageId))
            {
                switcherSMS.Set(AppContext.VillageInfo.SpecialConfig.CardsSendMsg, "开启", "关闭");
                switcherSMS.ToggleSwitched += OnSendSmsConfigChanged;
            }
        }

        void OnSendSmsConfigChanged(object sender, ToggleSwitchedEventArgs e)
        {
            // The new state goes straight to the village proxy inside a loading dialog. It is not
            // part of SaveAll, and no result is checked here.
            PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
            {
                AppContext.DataProxy.VillageInfoProxy.UpdateAppMarketingSmsSetting(AppContext.VillageInfo.VillageId, e.IsOn);
            }, "消息", "正在更改配置...");
            
        }

        void SetSuperAdminCardConfig()
        {
            // Every user's switch holds the saved value, so SaveAll writes it back unchanged when
            // hidden. Shown only for open-platform users with no parent user.
            switcherAdminCard.Set(AppContext.Config.EnableSuperAdminCard, "开启", "关闭");
            if (AppContext.CurUser.IsOpenPlatform && string.IsNullOrEmpty(AppContext.CurUser.ParentOUserId))
            {
                SetSuperAdminCardVisible(true);
                // Only the visible switch gets a handler, so a hidden switch never starts a save
                // by itself.
                switcherAdminCard.ToggleSwitched += OnSuperAdminCardConfigChanged;
            }
            else
            {
                SetSuperAdminCardVisible(false);
            }
        }

        void OnSuperAdminCardConfigChanged(object sender, ToggleSwitchedEventArgs e)
        {
            if (!SaveAll())
            {
                // The event fires after the toggle, so the opposite of the current IsOn is the
                // state before the user's change.
                ReBind(switcherAdminCard, OnSuperAdminCardConfigChanged, !switcherAdminCard.IsOn);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "保存失败");
            }
        }

        void SetSuperAdminCardVisible(bool visible)
        {
            // The switch item, its title and its trailing filler are hidden together, so the whole
            // row collapses.
            lblAdminCardCode.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblAdminCardCodeTitle.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblAdminCardCodeEmpty.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        void SetUpgradeConfig()
        {
            // This switch is always wired, whatever the app type or user.
            switcherUpgrade.Set(AppContext.Config.EnableUpgrade, "是", "否");
            switcherUpgrade.ToggleSwitched += OnUpgradeConfigChanged;
        }

        void OnUpgradeConfigChanged(object sender, ToggleSwitchedEventArgs e)
        {
            if (!SaveAll())
            {
                // Reverts to the state before the toggle, the same way as the admin card handler.
                ReBind(switcherUpgrade, OnUpgradeConfigChanged, !switcherUpgrade.IsOn);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "保存失败");
            }
        }

        public void SetOffline()
        {
            // Only SelfRelyApp shows the offline row. Other app types hide it and return before
            // the handler is attached, so the switch can never fire for them.
            if (AppContext.AppType!= NfcAppType.SelfRelyApp)
            {
                SetOfflineVisible(false);
                return;
            }
            SetOfflineVisible(true);
            var cfg = AppContext.Config.LocalServieConfig.Enabled;
            hasLocalData = AppContext.Config.LocalServieConfig.HasLocalData;
            switcherOffline.Set(cfg, "开启", "关闭");

            if (AppContext.Config.LocalServieConfig.Enabled)
                this.lblOfflineInfo.Text = AppContext.Config.LocalServieConfig.GetDisplayInfo();
            else
                this.lblOfflineInfo.Text = "未启用离线主机";

            switcherOffline.ToggleSwitched += OnOfflineServerConfigChanged;
        }

        void OnOfflineServerConfigChanged(object sender, ToggleSwitchedEventArgs e)
        {
            // Network access is checked before both turning on and turning off. The message is
            // chosen after the revert, so IsOn then holds the old state. For example, if the
            // switch was on and the user turned it off, ReBind restores true and the message about
            // closing is shown.
            if (!CanVisitInternet())
            {
                ReBind(switcherOffline, OnOfflineServerConfigChanged, !switcherOffline.IsOn);
                var text = switcherOffline.IsOn ? "网络不可用，不能关闭离线主机！" : "网络不可用，不能开启离线主机！";
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, text, MessageTitle.Error);
                return;
            }

            if (switcherOffline.IsOn)
            {
                // localSvcSuccess carries success across the start, download and import steps. The
                // captured locals are read straight after each LoadingDialogAction returns, so the
                // code depends on the action having finished by then.
                bool localSvcSuccess = true;
                bool localServiceRunning = false;
                //开启离线服务
                PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
                {
                    localServiceRunning = OpenLocalService();
                    localSvcSuccess = localSvcSuccess && (localServiceRunning == true);
                }, "启动离线服务");

                // If the service fails to start, the switch goes back to off and the label is
                // reset; nothing is downloaded.
                if (!localSvcSuccess)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "启动本地服务失败，请重试！",MessageTitle.Error);
                    ReBind(switcherOffline, OnOfflineServerConfigChanged, false);
                    this.lblOfflineInfo.Text = "未启用离线主机";
                    return;
                }


                string downSqlZipFile = null;
                //下载数据
                PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
                {
                    try
                    {
                        downSqlZipFile = AppContext.DataProxy.DataSyncProxy.GetOfflineData(AppContext.VillageInfo.VillageId);
                        // A null file path from the download counts as failure. hasLocalData
                        // starts from the saved config (SetOffline).
                        hasLocalData = downSqlZipFile != null;
                        localSvcSuccess = localSvcSuccess && hasLocalData;
                    }
                    catch (Exception ex)
                    {
                        localSvcSuccess = false;
                        LogHelper.LogError(ex);
                    }
                }, "下载离线数据");

                // After a failed download, only the message is shown here; the else branch below
                // reverts the switch and the label.
                if (!localSvcSuccess)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "下载离线数据失败！",MessageTitle.Error);
                }

                //导入数据
                if (localSvcSuccess)
                {
                    PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
                    {
                        try
                        {
                            // The database is first initialised, then the dump is imported, then
                            // the sync flags are reset. An exception at any of these steps marks
                            // failure and reverts the switch.
                            AppContext.LocalDbManager.InitSql();
                            LogHelper.LogInfo("初始化离线数据库成功！");
                            AppContext.LocalDbManager.ImportDumpTables(downSqlZipFile);
                            //更改同步时间标记为数据库初始状态
                            AppContext.LocalDbManager.InitFlagSql();
                            localSvcSuccess = true;
                        }
                        catch (Exception ex)
                        {
                            localSvcSuccess = false;
                            LogHelper.LogError(ex);
                        }
                    }, "导入离线数据");

                    if (localSvcSuccess)
                    {
                        // The switch is set on without firing the handler. SaveOfflineConfig then
                        // persists Enabled and hasLocalData and points the network at the local
                        // service, and Logout follows.
                        ReBind(switcherOffline, OnOfflineServerConfigChanged, true);
                        this.lblOfflineInfo.Text = AppContext.Config.LocalServieConfig.GetDisplayInfo();
                        SaveOfflineConfig();
                        Logout();
                    }
                    else
                    {
                        ReBind(switcherOffline, OnOfflineServerConfigChanged, false);
                        this.lblOfflineInfo.Text = "未启用离线主机";
                    }
                }
                else
                {
                    ReBind(switcherOffline, OnOfflineServerConfigChanged, false);
                    this.lblOfflineInfo.Text = "未启用离线主机";
                }
            }
            else
            {
                // closeSuccess starts true, so when the config shows no enabled service with local
                // data, the close goes ahead without an upload.
                bool closeSuccess = true;
                if (AppContext.Config.LocalServieConfig.Enabled && AppContext.Config.LocalServieConfig.HasLocalData)
                {
                    try
                    {
                        // If the module is not an IDataSyncModule, the cast gives null; the next
                        // call then throws into the catch, and the close is refused.
                        var syncModule = AppContext.ModuleManager.GetModule(ModuleEnum.DataSyncModule) as IDataSyncModule;
                        syncModule.SetSyncType(DataSyncType.Upload);
                        syncModule.SetSyncUIEnviroment(SyncEnviroment.Inner);
                        var needSync = syncModule.CheckUnUploadedData();

                        // The sync form is opened only when there is data not yet uploaded. Its
                        // SyncResult then decides whether closing may go on.
                        if (needSync)
                        {
                            syncModule.PresentForm(AppContext.WorkForm, true);
                            closeSuccess = syncModule.SyncResult;
                        }

                    }
                    catch (Exception)
                    {
                        closeSuccess = false;
                    }
                }

                if (closeSuccess)
                {
                    // hasLocalData is cleared before SaveOfflineConfig, so the saved config
                    // records no local data. CloseLocalService then tears down the service and
                    // logs out.
                    ReBind(switcherOffline, OnOfflineServerConfigChanged, false);
                    this.lblOfflineInfo.Text = "未启用离线主机";
                    hasLocalData = false;

                    SaveOfflineConfig();
                    CloseLocalService();
                }
                else
                {
                    // If the upload fails or throws, the switch stays on and the offline config is
                    // left unchanged.
                    ReBind(switcherOffline, OnOfflineServerConfigChanged, true);
                }
            }
        }

        /// <summary>
        /// Copies the switch state and hasLocalData into LocalServieConfig. When enabled, it points
        /// the network at the local service URI and port and marks it Offline; otherwise it marks
        /// it Online with an empty URI and port 80. It saves the network config and the
        /// local-service config, but not AppContext.Config; SaveAll does that.
        /// </summary>
        void SaveOfflineConfig()
        {
            AppContext.Config.LocalServieConfig.Enabled = switcherOffline.IsOn;
            AppContext.Config.LocalServieConfig.HasLocalData = hasLocalData;

            if (AppContext.Config.LocalServieConfig.Enabled)
            {
                AppContext.Config.CanSetNetwork = true;
                AppContext.Network.NetworkType = NetworkType.Offline;
                AppContext.Network.ClientApiUri = AppContext.Config.LocalServieConfig.LocalServiceUri;
                AppContext.Network.ClientApiPort = AppContext.Config.LocalServieConfig.LocalApiPort;
            }
            else
            {
                AppContext.Config.CanSetNetwork = true;
                AppContext.Network.NetworkType = NetworkType.Online;
                AppContext.Network.ClientApiUri = "";
                AppContext.Network.ClientApiPort = 80;
            }

            AppContext.Network.SaveConfig();
            AppContext.Config.LocalServieConfig.SaveConfig();
        }

        void SetOfflineVisible(bool visible)
        {
            // All six offline layout items are toggled together: the switch row, the info row,
            // their titles and their fillers.
            this.lblOfflineInfo.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lblOfflineInfoEmpty.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lblOfflineInfoTitle.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lblOfflineOnOff.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lblOfflineTitle.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.lblOfflineEmpty.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns true only when the local connection check passes and the API route check
        /// succeeds. Any exception counts as no access.
        /// </summary>
        bool CanVisitInternet()
        {
            try
            {
                int Desc = 0;
                bool netstat = InternetGetConnectedState(ref Desc, 0);
                if (!netstat) return false;

                return TestApiServerOk();
            }
            catch (Exception)
            {
                return false;
            }
        }

        bool TestApiServerOk()
        {
            return AppContext.DataProxy.ClientInfoProxy.CheckNetRoute();
        }

        void CloseLocalService()
        {
            // Stops the service, drops the local tables and initialises an empty database again,
            // all inside a loading dialog. Logout runs after the dialog closes.
            PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
            {
                AppContext.LocalServcieManager.Exit();
                LogHelper.LogInfo("退出离线服务！");
                AppContext.LocalDbManager.DropTables();
                LogHelper.LogInfo("删除数据库表！");
                AppContext.LocalDbManager.InitSql();
                LogHelper.LogInfo("重新初始化离线数据库！");
            }, "正在关闭离线服务");

            Logout();
        }

        /// <summary>
        /// The service is started only if the database is running. Each outcome is logged, and any
        /// exception returns false.
        /// </summary>
        bool OpenLocalService()
        {
            try
            {
                var dbRun = AppContext.LocalDbManager.EnsureDbRun();
                if (!dbRun)
                {
                    LogHelper.LogInfo("启动离线数据库失败！");
                    return false;
                }
                LogHelper.LogInfo("启动离线数据库成功！");
                var svcRun = AppContext.LocalServcieManager.Run();
                LogHelper.LogInfo("启动离线服务" + (svcRun ? "成功！" : "失败！"));
                return svcRun;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                return false;
            }
        }

        void Logout()
        {
            AppContext.MainModule.LogOut();
        }

        /// <summary>
        /// Each ReBind overload removes the handler, sets the value and adds the handler back, so a
        /// change made by the code does not run the save or revert logic again.
        /// </summary>
        void ReBind(CheckEdit edit, EventHandler handler, bool chkState)
        {
            edit.CheckedChanged -= handler;
            edit.Checked = chkState;
            edit.CheckedChanged += handler;
        }

        void ReBind(OnOffSwitcher edit, EventHandler<ToggleSwitchedEventArgs> handler, bool isOn)
        {
            edit.ToggleSwitched -= handler;
            edit.IsOn = isOn;
            edit.ToggleSwitched += handler;
        }

        void ReBind(ComboBoxEdit edit, EventHandler handler, int index)
        {
            edit.SelectedIndexChanged -= handler;
            edit.SelectedIndex = index;
            edit.SelectedIndexChanged += handler;
        }

        /// <summary>
        /// Reads every control, not only the one that changed. A null interval falls back to 550,
        /// and a text such as "800" converts to 800; a value that cannot be converted throws and
        /// returns false. Config.SaveConfig runs last, after SaveOfflineConfig for SelfRelyApp.
        /// </summary>
        bool SaveAll()
        {
            try
            {
                AppContext.Config.EnableUpgrade = switcherUpgrade.IsOn;
                AppContext.Config.CheckInterval = Convert.ToInt32(cbxCheckCardInterval.EditValue ?? 550);
                AppContext.Config.WorkMode = (SystemWorkMode)cbxWorkMode.SelectedIndex;
                AppContext.Config.EnableSuperAdminCard = switcherAdminCard.IsOn;

                if (AppContext.AppType == NfcAppType.SelfRelyApp)
                {
                    SaveOfflineConfig();
                }

                AppContext.Config.SaveConfig();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                return false;
            }
        }



        #region IModuleView 成员

        /// <summary>
        /// In dialog mode the method returns without showing anything; otherwise the control is
        /// shown in place.
        /// </summary>
        public void Show(XtraForm parent, bool showAsDialog)
        {
            if (showAsDialog)
            {
                return;
            }

            this.Show();

        }

        /// <summary>
        /// Hides the control and does not dispose it, so a later Show can reuse it.
        /// </summary>
        public void Close()
        {
            this.Hide();
        }

        #endregion
    }
}

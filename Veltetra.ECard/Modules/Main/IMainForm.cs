/*
 * Hosts a ribbon main window whose content panel shows the make-card module, and serves as the
 * main module view for the app context. On load, Init puts that module's view into
 * plModuleContainer. Each ribbon button fetches the same module from AppContext.ModuleManager and
 * calls one card operation through DoButtonAction, which logs failures. The remaining members let
 * the main module drive the window: a login loop, and setters that look up ribbon or status bar
 * items by Name and change them through Invoke.
 */
using System;
using DevExpress.XtraBars;
using Veltetra.ECard.Core;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Helpers;
using DevExpress.XtraBars.Ribbon;
using Veltetra.ECard.Modules.MakeCard;
using Veltetra.ECard.Modules.UserManage;
using System.Collections.Generic;

namespace Veltetra.ECard.Modules.Main
{
    public partial class IMainForm : RibbonForm, IIntsllMainModuleView, IMainModuleView
    {
        /// <summary>
        /// Holds the module manager, the current user and the main module that the methods below
        /// depend on; it is set in the constructor.
        /// </summary>
        public Veltetra.ECard.App.BaseAppContext AppContext { get; set; }

        public IMainForm(Veltetra.ECard.App.BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so the panel exists and AppContext is already set when the
            // module view is placed in it.
            Init();
        }

        public void Init()
        {
            SwitchView(ModuleEnum.MakeCard);
        }

        /// <summary>
        /// Hides Form.Show with `new`: calls through an IMainForm reference open the window
        /// modally, while calls through a base Form reference still use the plain Show.
        /// </summary>
        public new void Show()
        {
            try
            {
                // Selects the card page first so the dialog opens with it showing.
                ribonNav.SelectedPage = makeCard;

                ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                // If ShowDialog throws, the error is logged and the window is made visible
                // non-modally instead.
                Visible = true;
            }
        }

        private void btnTestCardReader_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnTestCardReader, () =>
            {
                // The `as` cast in GetModule<TModule> yields null if the module is not an
                // IMakeCardModule, and the call then throws inside DoButtonAction, where it is
                // logged.
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.SearchCardReader(null);
            });
        }

        private void btnReadCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnReadCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.ReadCard();
            });
        }

        private void btnMakeCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnMakeCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.MakeCard();
            });
        }

        private void btnClearCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnClearCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.ClearCard();
            });
        }

        #region IMainModuleView Members

        /// <summary>
        /// Hides the main window and repeats the login form until it ends with no user, which
        /// leaves the main window hidden, or with an accepted user. An open-platform user is
        /// accepted only when SwitchOpenVillage returns data; otherwise the login form shows again.
        /// </summary>
        public void Login()
        {
            AppContext.MainModule.Hide();

            while (true)
            {
                IModule module =
                AppContext.ModuleManager.GetModule(ModuleEnum.Login);
                module.PresentForm(AppContext.WorkForm, true);
                if (AppContext.CurUser == null)
                    break;
                if (AppContext.CurUser.IsOpenPlatform)
                {
                    VMainModule main = AppContext.MainModule as VMainModule;
                    var villageData = main.SwitchOpenVillage();
                    if (villageData != null)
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
        }

        public void LogOut()
        {
            Visible = false;
            this.Login();
        }


        public void SetMenuText(string menuName, string menuText)
        {
            // Only the first item whose Name matches exactly, case-sensitively, is changed; no
            // match changes nothing.
            foreach (BarItem item in this.Ribbon.Items)
            {

                if (item.Name.Equals(menuName))
                {
                    // Invoke runs the change on the form's UI thread and waits for it, so callers
                    // on other threads can use this.
                    Invoke(new Action(() => item.Caption = menuText));
                    break;
                }
            }
        }

        public void SetMenuVisible(string menuName, bool visible)
        {
            foreach (BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    Invoke(new Action(() => item.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never));
                    break;
                }
            }
        }

        /// <summary>
        /// 处理字典中的菜单项
        /// </summary>
        /// <param name="menus">菜单Id列表及可视状态</param>
        public void SetMenuVisible(Dictionary<string, bool> menus)
        {
            // Entries are applied one by one, each through a separate lookup and Invoke.
            foreach (var item in menus)
            {
                SetMenuVisible(item.Key, item.Value);
            }
        }

        public void SetMenuEnable(string menuName, bool enabled)
        {
            foreach (BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    Invoke(new Action(() => item.Enabled = enabled));
                    break;
                }
            }
        }
        /// <summary>
        /// 处理字典中的菜单项
        /// </summary>
        /// <param name="menus">菜单Id列表及启用状态</param>
        public void SetMenuEnable(Dictionary<string, bool> menus)
        {
            foreach (var item in menus)
            {
                SetMenuEnable(item.Key, item.Value);
            }
        }


        public void SetStatusBarItemText(string statusBarItemName, string text)
        {
            // Searches the status bar's item links rather than the ribbon items, and changes the
            // caption of the item behind the first link with a matching name.
            foreach (BarItemLink item in this.Ribbon.StatusBar.ItemLinks)
            {
                if (item.Item.Name.Equals(statusBarItemName))
                {
                    Invoke(new Action(() => item.Item.Caption = text));
                    break;
                }
            }
        }

        public void SetStatusBarItemText(Dictionary<string, string> statusBarItems)
        {
            foreach (var item in statusBarItems)
            {
                SetStatusBarItemText(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Explicit interface members, reached only through an IMainModuleView reference; they call
        /// the base Form methods directly.
        /// </summary>
        void IMainModuleView.Hide()
        {
            base.Hide();
        }

        void IMainModuleView.Close()
        {
            base.Close();
        }

        #endregion

        private IModule GetModule(ModuleEnum moduleType)
        {
            return AppContext.ModuleManager.GetModule(moduleType);
        }

        private TModule GetModule<TModule>(ModuleEnum moduleType) where TModule : class, IModule
        {
            return AppContext.ModuleManager.GetModule(moduleType) as TModule;
        }

        /// <summary>
        /// Does nothing if the manager returns no module. Otherwise the module is set up in Manager
        /// mode and its view is placed in the content panel, with args passed through.
        /// </summary>
        private void SwitchView(ModuleEnum moduleType, params object[] args)
        {
            var module = AppContext.ModuleManager.GetModule(moduleType);
            if (module != null)
            {
                module.Init(UserControlMode.Manager);
                module.PresentView(plModuleContainer, args);
            }
        }

        /// <summary>
        /// Unlike SwitchView, sets the module up with default Init arguments and shows it as a form
        /// with this window as owner.
        /// </summary>
        private void SwitchForm(ModuleEnum moduleType)
        {
            var module = AppContext.ModuleManager.GetModule(moduleType);
            if (module != null)
            {
                module.Init();
                module.PresentForm(this, true);
            }
        }

        /// <summary>
        /// The button is passed to CancelBind before the action runs and to ReBind in finally, so
        /// ReBind runs even when the action throws. Exceptions are logged and not rethrown. With
        /// invoke true, the action runs on the UI thread through Invoke.
        /// </summary>
        private void DoButtonAction(BarButtonItem button, Action action, bool invoke = false)
        {
            try
            {
                DelayBindHelper.CancelBind(button);
                if (invoke)
                {
                    Invoke(action);
                }
                else
                {
                    action();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            finally
            {
                DelayBindHelper.ReBind(button);
            }
        }

    }
}

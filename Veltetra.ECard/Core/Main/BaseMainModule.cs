/*
 * Base for the main module: it forwards lifecycle calls to a view, and it turns resource keys into
 * control names before it passes menu and status bar updates to that view. Subclasses fill the key
 * table through RegistryResource. View must be assigned before any forwarding method runs, because
 * each of them dereferences it directly.
 */
using System.Collections.Generic;
using Veltetra.ECard.App;
using Veltetra.ECard.Modules;

namespace Veltetra.ECard.Core.Main
{
    /// <summary>
    /// 主模块基类：把资源键（ResourceKeys）换成视图上的控件名称，再交给视图处理。
    /// 未注册的键按原样当作控件名称。
    /// </summary>
    public abstract class BaseMainModule : IMainModule
    {
        private readonly Dictionary<string, string> _resources = new Dictionary<string, string>();

        protected BaseMainModule(BaseAppContext appContext)
        {
            AppContext = appContext;
        }

        public BaseAppContext AppContext { get; private set; }

        /// <summary>
        /// The constructor does not set View, so it has to be assigned before Init or any other
        /// forwarding call.
        /// </summary>
        public IMainModuleView View { get; set; }

        public IModule CurModule { get; set; }

        /// <summary>
        /// 注册资源键对应的控件名称
        /// </summary>
        protected void RegistryResource(string resourceKey, string controlName)
        {
            // Uses indexer assignment, so registering a key twice keeps the last control name
            // instead of throwing.
            _resources[resourceKey] = controlName;
        }

        public virtual void Init()
        {
            View.Init();
        }

        public virtual void Login()
        {
            View.Login();
        }

        public virtual void LogOut()
        {
            View.LogOut();
        }

        public virtual void Show()
        {
            View.Show();
        }

        public virtual void Hide()
        {
            View.Hide();
        }

        public void SetMenuText(string resourceKey, string text)
        {
            View.SetMenuText(GetControlName(resourceKey), text);
        }

        public void SetMenuVisible(string resourceKey, bool visible)
        {
            View.SetMenuVisible(GetControlName(resourceKey), visible);
        }

        public void SetMenuEnable(string resourceKey, bool enabled)
        {
            View.SetMenuEnable(GetControlName(resourceKey), enabled);
        }

        public void SetStatusBarItemText(string resourceKey, string text)
        {
            View.SetStatusBarItemText(GetControlName(resourceKey), text);
        }

        private string GetControlName(string resourceKey)
        {
            string controlName;
            // For example, with key "A" registered as "barItemA", the result is "barItemA", while
            // an unregistered "B" goes through as "B". A null key throws from TryGetValue.
            return _resources.TryGetValue(resourceKey, out controlName) ? controlName : resourceKey;
        }
    }
}

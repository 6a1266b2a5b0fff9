/*
 * Declares the main module contract: lifecycle calls plus menu and status bar updates addressed by
 * resource key. This interface exposes only the enable state and status text, so the text and
 * visibility setters of BaseMainModule are reached only through that class.
 */
using Veltetra.ECard.Modules;

namespace Veltetra.ECard.Core.Main
{
    /// <summary>
    /// 主模块：持有主窗体，菜单与状态栏以资源键访问
    /// </summary>
    public interface IMainModule
    {
        /// <summary>
        /// 当前显示的功能模块
        /// </summary>
        IModule CurModule { get; set; }

        void Init();
        void Login();
        void LogOut();
        void Show();
        void Hide();
        void SetMenuEnable(string resourceKey, bool enabled);
        void SetStatusBarItemText(string resourceKey, string text);
    }
}

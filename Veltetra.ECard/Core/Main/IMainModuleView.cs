/*
 * Declares the main window surface that BaseMainModule drives, where menu and status bar items are
 * found by control name rather than by resource key. IIntsllMainModuleView adds no members.
 * BaseMainModule never calls Close.
 */
namespace Veltetra.ECard.Core.Main
{
    /// <summary>
    /// 主窗体视图。菜单与状态栏项按控件名称查找。
    /// </summary>
    public interface IMainModuleView
    {
        void Init();
        void Show();
        void Hide();
        void Close();
        void Login();
        void LogOut();
        void SetMenuText(string menuName, string menuText);
        void SetMenuVisible(string menuName, bool visible);
        void SetMenuEnable(string menuName, bool enabled);
        void SetStatusBarItemText(string statusBarItemName, string text);
    }

    /// <summary>
    /// 安装版主窗体视图
    /// </summary>
    public interface IIntsllMainModuleView : IMainModuleView
    {
    }
}

using DevExpress.XtraEditors;
using Veltetra.ECard.Core;

namespace Veltetra.ECard.Modules
{
    /// <summary>
    /// 功能模块
    /// </summary>
    public interface IModule
    {
        /// <summary>
        /// 功能模块类型，ModuleManager 以它为键
        /// </summary>
        ModuleEnum ModuleType { get; }

        void Init(params object[] args);

        void UnLoad();

        /// <summary>
        /// 以内部容器方式展示
        /// </summary>
        void PresentView(PanelControl viewContainer, params object[] args);

        /// <summary>
        /// 以窗体方式展示（默认为模式窗口）
        /// </summary>
        void PresentForm(XtraForm parent, bool showAsDialog = true);
    }

    /// <summary>
    /// 模块视图
    /// </summary>
    public interface IModuleView
    {
        void Init();

        void Show(XtraForm parent, bool showAsDialog);

        void Close();
    }
}

/*
 * System management module contract; of its six actions, only SwitchVillages returns a result, a
 * bool.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace Veltetra.ECard.Modules.SystemManage
{
    public interface ISystemManageModule:IModule
    {
        void LoginUserInfo();
        bool SwitchVillages();
        void LogOut();
        void SysSettings();
        void ManulUpdate();
        void GetHelp();
    }
}

/*
 * Main view contract that adds village switching, which returns the chosen VillagePropertyData,
 * and a ribbon page title update. SyncFinishedOperation lists two choices, EntrySystem and Exit.
 */
using Veltetra.ECard.Core.Main;
using System.Windows.Forms;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.DataSync;
using Veltetra.ECard.Modules.UserManage;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Main
{
    public interface ISmartCityMainModuleView : IMainModuleView
    {
        VillagePropertyData SwitchOpenVillage();
        void SetUserManagerRibbonPageTitle();
    }

    public enum SyncFinishedOperation
    {
        EntrySystem,
        Exit
    }
}

using Veltetra.ECard.Core.Main;
using System.Windows.Forms;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.DataSync;
using Veltetra.ECard.Modules.UserManage;

namespace Veltetra.ECard.Modules.Main
{
    public interface IVMainModuleView : IMainModuleView
    {
        /// <summary>
        /// The full name picks the Models type, since Veltetra.ECard.Models is not imported in this
        /// file.
        /// </summary>
        Veltetra.ECard.Models.VillagePropertyData SwitchOpenVillage();
        void SetUserManagerRibbonPageTitle();
    }
}

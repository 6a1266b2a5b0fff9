using Veltetra.ECard.Models.VProtocolResponse;
using Veltetra.ECard.Core.Main;
using System.Windows.Forms;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.DataSync;
using Veltetra.ECard.Modules.UserManage;
using Veltetra.ECard.Modules.CardReader;
using Veltetra.ECard.Controls.ServerManage;
using Veltetra.ECard.Controls.VSecondPriTypeManage;
using Veltetra.ECard.Controls.VPaySetting;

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

/*
 * User management module contract. It holds the current user as an untyped object and offers
 * template download, user import, create, identity-based create, edit and delete.
 */
using System.Windows.Forms;
using Veltetra.ECard.Core;


namespace Veltetra.ECard.Modules.UserManage
{
    public interface IUserManageModule:IModule
    {
        object CurUser { get; set; }
        void DownloadTemplate();
        void ImpUserInfo();
        void Create();
        void CreateByIdentity(Veltetra.ECard.Models.CardIdentityInfo identityInfo);
        void Edit();
        void Delete();
    }
}

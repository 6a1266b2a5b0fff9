/*
 * View contract for the user list: it raises events to confirm a selection and to report focus
 * changes, moves focus to the previous or next user, reloads, and creates, edits or deletes users.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Veltetra.ECard.Core;

namespace Veltetra.ECard.Modules.UserManage
{
    public interface IUserManageView:IModuleView
    {
        event EventHandler<EnsureUserSelectedEventArgs> EnsureUserSelected;
        event EventHandler<FocusedUserChangedEventArgs> FocusedUserChanged;
        /// <summary>
        /// Called with no argument, Init uses OnlyQuery.
        /// </summary>
        void Init(UserControlMode mode = UserControlMode.OnlyQuery);
        void Reload();
        void SelectPreUser();
        void SelectNextUser();

        void CreateUser();
        void CreateByIdentity(Veltetra.ECard.Models.CardIdentityInfo identityInfo);
        void EditUser();
        void Delete();
    }

    /// <summary>
    /// Unnumbered, so OnlyQuery is 0, BatchMakeCard 1 and Manager 2.
    /// </summary>
    public enum UserControlMode
    {
        OnlyQuery,
        BatchMakeCard,
        Manager
    }
}

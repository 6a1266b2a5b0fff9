/*
 * Event data sent after a user edit ends. It carries the edited model of the generic type and
 * whether the edit was saved.
 */
using System;

namespace Veltetra.ECard.Modules.UserManage
{
    /// <summary>
    /// 当用户编辑完成后事件
    /// </summary>
    /// <typeparam name="TUserModel"></typeparam>
    public class UserEditFinishedEventArgs<TUserModel> : EventArgs
    {
        /// <summary>
        /// 是否提交保存了
        /// </summary>
        public bool Save { get; private set; }

        public TUserModel User { get; private set; }
        public UserEditFinishedEventArgs(TUserModel user, bool save)
        {
            User = user;
            Save = save;
        }
    }
}

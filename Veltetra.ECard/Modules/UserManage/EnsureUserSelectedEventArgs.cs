/*
 * Event data that carries a selected user as an untyped object, set once at construction.
 */
using System;

namespace Veltetra.ECard.Modules.UserManage
{
    public class EnsureUserSelectedEventArgs : EventArgs
    {
        public object User { get; private set; }

        public EnsureUserSelectedEventArgs(object user)
        {
            User = user;
        }
    }
}

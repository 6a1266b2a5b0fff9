using System;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// Carries the holder the operator picked in the house-card panel; null when the choice was
    /// cleared.
    /// </summary>
    public class SelectedUserChangedEventArgs : EventArgs
    {
        public MakeCardUserInfo UserInfo { get; private set; }

        public SelectedUserChangedEventArgs(MakeCardUserInfo userInfo)
        {
            UserInfo = userInfo;
        }
    }
}

/*
 * Wraps the active CardStateViewType in an EventArgs, so handlers of a card state view change can
 * read which view is now active.
 */
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;
using Veltetra.ECard.Core;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Data;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules;

namespace Veltetra.ECard.Controls.CardStates
{
    public partial class CardStateView : DevExpress.XtraEditors.XtraUserControl, IModuleView, Veltetra.ECard.Modules.MakeCardLog.IMakeCardLog
    {
    }

    public class CardStateViewChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Private setter: only the constructor assigns it, so one handler cannot change the value
        /// later handlers see.
        /// </summary>
        public CardStateViewType ActiveView { get; private set; }

        public CardStateViewChangedEventArgs(CardStateViewType activeView)
        {
            this.ActiveView = activeView;
        }
    }
}

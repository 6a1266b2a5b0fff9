/*
 * Names four card list views; ResidentCardsView is fixed at 0 and the rest count up from it, so
 * ReportLossCardView is 3.
 */
using System.Windows.Forms;
using Veltetra.ECard.Models;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Controls.CardStates
{
    public enum CardStateViewType { 
        ResidentCardsView=0,
        TempCardsView,
        AdminCardView,
        ReportLossCardView
    }
}

/*
 * A card-making screen that lets the user pick which kind of card to create and raises
 * SelectNewCardType with the matching BindType when a card image is clicked. OnLoad shows the
 * admin-card panel only to super admins, centres panelR for that number of cards, and chooses the
 * resident-card logo from the village type. UpdateView is called later with a read card and, for
 * an empty card of known type, narrows the visible panels to the types that card can become.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    public partial class SelectMakeCardTypeView : DevExpress.XtraEditors.XtraUserControl, IModuleView
    {
        /// <summary>
        /// AppContext is stored before InitializeComponent. OnLoad and UpdateView read CurUser and
        /// VillageInfo from it without a null check, so a null context throws there.
        /// </summary>
        public SelectMakeCardTypeView(BaseAppContext appContext)
        {
            this.AppContext = appContext;
            InitializeComponent();
        }

        /// <summary>
        /// Raised only by the three image click handlers, one each for TempCard, AdminCard and
        /// ResidentCard, with this control as the sender.
        /// </summary>
        public event EventHandler<SelectNewCardTypeEventArgs> SelectNewCardType;

        public BaseAppContext AppContext { get; set; }
        /// <summary>
        /// A fixed value: this view always reports PanelType.MakeCard4.
        /// </summary>
        public PanelType CardPanelViewType
        {
            get { return PanelType.MakeCard4; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only panelR is moved, and panelR's width stands in for every card in the
            // subtraction.
            if (AppContext.CurUser.IsSuperAdmin)
            {
                this.panelA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // Centres the row of three cards: the width minus three 229-wide items and two 104
                // gaps, halved. At the designer size this is (1097 - 687 - 208) / 2 = 101, and the
                // height is (598 - 350) / 2 = 124.
                var newWidth = (this.panelContainer.Width - this.panelR.Width * 3 - 208) / 2;
                // Vertical centring uses panelR's height alone.
                var newHeight = (this.panelContainer.Height - this.panelR.Height) / 2;
                this.panelR.Location = new Point(newWidth, newHeight);
            }
            else
            {
                this.panelA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Same centring for two cards and one 104 gap: (1097 - 458 - 104) / 2 = 267 with
                // integer division.
                var newWidth = (this.panelContainer.Width - this.panelR.Width * 2 - 104) / 2;
                // A container narrower than the cards gives a negative offset. A width of 500
                // gives (500 - 458 - 104) / 2 = -31, which puts panelR partly past the left edge.
                var newHeight = (this.panelContainer.Height - this.panelR.Height) / 2;
                this.panelR.Location = new Point(newWidth, newHeight);
            }
            // VillageInfo must be set by this point, or reading Type throws.
            var vType = AppContext.VillageInfo.Type;
            // Any other type keeps the image already shown, which is RCardLogo from the designer.
            switch (vType)
            {
                case VillageType.Village:
                    this.picResidentCard.Image = Resource.RCardLogo;
                    break;
                // Office and Company share the copied logo. Only Village uses RCardLogo.
                case VillageType.Office:
                    this.picResidentCard.Image = Resource.RCardLogoCpy;
                    break;
                case VillageType.Company:
                    this.picResidentCard.Image = Resource.RCardLogoCpy;
                    break;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            var curUser = AppContext.CurUser;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        private void picTempCard_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (SelectNewCardType != null)
            {
                // Subscribers run synchronously, before this click handler returns.
                SelectNewCardType.Invoke(this, new SelectNewCardTypeEventArgs(BindType.TempCard));
            }
        }

        private void picAdminCard_Click(object sender, EventArgs e)
        {
            if (SelectNewCardType != null)
            {
                SelectNewCardType.Invoke(this, new SelectNewCardTypeEventArgs(BindType.AdminCard));
            }
        }

        private void picResidentCard_Click(object sender, EventArgs e)
        {
            if (SelectNewCardType != null)
            {
                SelectNewCardType.Invoke(this, new SelectNewCardTypeEventArgs(BindType.ResidentCard));
            }
        }

        public CardInfo CardInfo { get; set; }

        public CardAuthModel AuthInfo { get; set; }

        public void Show(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {
            
        }

        public void Close()
        {
            
        }

        public void Init()
        {
            
        }

        /// <summary>
        /// Only visibility changes here. panelR keeps the location OnLoad computed for three or two
        /// cards, even when UpdateView hides panels.
        /// </summary>
        internal void UpdateView(CardInfo cardInfo)
        {
            // Null, non-empty or unknown-type cards leave the panels exactly as they were.
            if (cardInfo == null || !cardInfo.IsEmptyCard)
                return;
            if (cardInfo.CardType == CardType.Unknow)
                return;
            // The choice depends on the card type alone. Contents other than the empty flag are
            // not looked at.
            if (CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
            {
                this.panelR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.panelT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Non-super admins never see panelA here, so it keeps the hidden state set in
                // OnLoad.
                if (AppContext.CurUser.IsSuperAdmin)
                {
                    this.panelA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else
            {
                // A card that can't be written can only become a temporary card.
                this.panelR.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // panelA is hidden here for super admins as well, unlike the writeable branch.
                this.panelA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.panelT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}

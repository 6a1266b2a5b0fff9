using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Veltetra.ECard.App;
using Veltetra.ECard.Controls.CardStates;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.MakeCardLog;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// The 发卡记录 page (MakeCardLogModule, CardStateView) against the cloud stand-in: lists, paging, and the loss and
    /// cancel-binding actions on the selected row.
    /// </summary>
    public class CardRecordsTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own login, module and
        /// view.
        /// </summary>
        readonly BaseAppContext ctx = StandIn.Login(100001);
        readonly MakeCardLogModule module;
        readonly CardStateView view;

        public CardRecordsTests()
        {
            module = new MakeCardLogModule(ctx);
            module.Init();
            view = (CardStateView)module.View;
            var panel = new PanelControl { Dock = DockStyle.Fill };
            ctx.WorkForm.Controls.Add(panel);
            // The view is presented in a panel docked on the work form, so its controls are hosted
            // as on screen before any search runs.
            module.PresentView(panel);
        }

        static string NewCardId()
        {
            // The id is "C" followed by 15 upper-case hex digits from a new GUID, so a search by
            // id matches only this test's card.
            return "C" + Guid.NewGuid().ToString("N").Substring(0, 15).ToUpper();
        }

        /// <summary>Issues a card on the stand-in: a resident's (UserId) or a temporary/admin holder's (holder).</summary>
        void Issue(string cardId, int bindingType, string userId, string holder = null)
        {
            // The IsSuccess assertion stops the test here if issuing fails, instead of later at a
            // confusing search result.
            Assert.True(ApiRequestHelper.InnerRequest("MakeCard", HttpRequestType.POST, new Dictionary<string, object>
            {
                {"CardId", cardId}, {"CardType", 1}, {"CardTypeName", "用户卡"}, {"VillageId", ctx.VillageInfo.VillageId},
                {"BindingType", bindingType}, {"AuthLockIds", "[]"}, {"UserId", userId}, {"InsertUserId", ctx.CurUser.UserId},
                {"TUserName", holder}, {"TPhoneNo", "13700000000"}, {"TBeginDate", "2026-01-01 00:00:00"}, {"TEndDate", "2030-01-01 00:00:00"}
            }).IsSuccess);
        }

        /// <summary>Selects a tab and searches it with one filter box filled, as the user does.</summary>
        void Search(string tab, string box, string text, string button)
        {
            // The tab is selected first because each tab has its own filter boxes, search button
            // and grid.
            StandIn.F<XtraTabControl>(view, "tabCategories").SelectedTabPage = StandIn.F<XtraTabPage>(view, tab);
            StandIn.F<TextEdit>(view, box).Text = text;
            StandIn.F<SimpleButton>(view, button).PerformClick();
        }

        CardAuthModel Card(string cardId)
        {
            return ctx.DataProxy.CardOperationProxy.FindCardAuth(cardId);
        }

        [Fact]
        public void ReportLossThenCancelLossOnTheSelectedRow()
        {
            string cardId = NewCardId();
            // Binding type 1002 with a user id issues a resident card; it is then found on the
            // tabR tab.
            Issue(cardId, 1002, "r-v1-1");

            Search("tabR", "txtRNFCCardNo", cardId, "btnRSearch");
            // Exactly one row must be listed, so that ReportLoss acts on this card as the selected
            // row.
            Assert.Equal(1, StandIn.F<GridView>(view, "gridResidentCardsView").RowCount);
            module.ReportLoss();
            Assert.Contains("挂失成功！", StandIn.Messages);
            // CardState is 1 after the loss is reported and returns to 0 after the loss is
            // cancelled.
            Assert.Equal(1, Card(cardId).CardState);

            Search("tabLoss", "txtLossNFCCard", cardId, "btnLossSearch");
            Assert.Equal(cardId, StandIn.F<GridView>(view, "gridLossView").GetRowCellValue(0, "NfcCardId"));
            module.CancelReportLoss();
            Assert.Contains("取消挂失成功！", StandIn.Messages);
            Assert.Equal(0, Card(cardId).CardState);
        }

        [Fact]
        public void CancelBindingFromTheRowMenuThenReportLossGivesTheCodesMessage()
        {
            string cardId = NewCardId(), holder = "T" + cardId;
            // Binding type 1004 has no user id, only a holder name, and the card is searched by
            // that name on the tabT tab.
            Issue(cardId, 1004, null, holder);

            Search("tabT", "txtTUserName", holder, "btnTSearch");
            var cancelBind = StandIn.F<BarButtonItem>(view, "barBtnCancelBind");
            // BarItem.OnClick is non-public, so it is invoked by reflection to fire the item's
            // click as the row menu would.
            typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cancelBind, null);
            Assert.Equal("清空成功！", StandIn.Messages.Last());
            // Cancelling the binding sets AuthState to 1 while CardState stays 0, and ReportLoss
            // then refuses with the cancelled-card message.
            Assert.Equal(1, Card(cardId).AuthState);

            module.ReportLoss();
            Assert.Equal("该卡已注销！", StandIn.Messages.Last());
            Assert.Equal(0, Card(cardId).CardState);
        }

        [Fact]
        public void AdminCardsArePagedTenARow()
        {
            string holder = "A" + NewCardId();
            // Eleven admin cards share the holder name and the twelfth gets a different "B" name,
            // so the search matches exactly 11 cards.
            for (int i = 0; i < 12; i++)
                Issue(NewCardId(), 1003, null, i < 11 ? holder : "B" + NewCardId());

            Search("tabA", "txtAUserName", holder, "btnASearch");
            var grid = StandIn.F<GridView>(view, "gridAdminView");
            var pager = StandIn.F<Pager>(view, "pagerA");
            // With ten rows per page, 11 matches give 10 rows on the first page and 1 row after
            // Next.
            Assert.Equal(10, grid.RowCount);
            Assert.Equal(11, pager.RecordCount);
            pager.Controls.Find("btnNext", true).OfType<SimpleButton>().Single().PerformClick();
            Assert.Equal(1, grid.RowCount);

            // Resetting the filters clears the name box and lists admin cards without a name
            // filter. This includes at least the twelfth card, so the record count exceeds 11.
            StandIn.F<SimpleButton>(view, "btnAResetFilters").PerformClick();
            Assert.Equal("", StandIn.F<TextEdit>(view, "txtAUserName").Text);
            Assert.True(pager.RecordCount > 11);
        }
    }
}

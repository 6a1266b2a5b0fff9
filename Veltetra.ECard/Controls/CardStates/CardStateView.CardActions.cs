/*
 * Runs the card-state screen's actions: loading each tab's records, reporting a card lost,
 * clearing a card binding, cancelling a loss report, and the right-click menus on the four grids.
 * The public ReportLoss and CancelReportLoss entry points read the tab currently selected in
 * tabCategories and pass it to private overloads. Each overload maps that tab to its grid, takes
 * the first selected row, asks the user to confirm, posts the row's values to the API and shows
 * the outcome. Refreshing goes through QueryTabPageWithLoading, which sets ActiveView, reloads
 * page 1 with 10 rows and updates the main module's loss menu items.
 */
using Veltetra.ECard.Modules.MakeCardLog;

namespace Veltetra.ECard.Controls.CardStates
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ECard.App;
    using ECard.Core.Main;
    using ECard.Helpers;
    using ECard.Models;
    using ECard.Modules;
    using ECard.Modules.Main;
    using ResourceKeys = Veltetra.ECard.Modules.Main.ResourceKeys; // Core.Main has a shorter copy
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ECard.DataEnviroment.Remote;
    using DevExpress.XtraTab;
    using ECard.DataEnviroment.Requests;

    /// <summary>
    /// 卡片状态界面。
    /// </summary>
    public partial class CardStateView : DevExpress.XtraEditors.XtraUserControl, IModuleView, IMakeCardLog
    {
        /// <summary>
        /// 查询页签的数据
        /// </summary>
        /// <param name="selTab">页签。</param>
        private void QueryTabPage(DevExpress.XtraTab.XtraTabPage selTab)
        {
            // Each known tab sets ActiveView and reloads its first page with a page size of 10. A
            // tab matching none of the four does nothing.
            if (selTab == this.tabR)
            {
                ActiveView = CardStateViewType.ResidentCardsView;
                ResidentPagerFind(1, 10);
            }
            else if (selTab == this.tabT)
            {
                ActiveView = CardStateViewType.TempCardsView;
                TempPagerFind(1, 10);
            }
            else if (selTab == this.tabA)
            {
                ActiveView = CardStateViewType.AdminCardView;
                AdminPagerFind(1, 10);
            }
            else if (selTab == this.tabLoss)
            {
                ActiveView = CardStateViewType.ReportLossCardView;
                LossPagerFind(1, 10);
            }
        }

        /// <summary>
        /// 查询页签的数据,带正在加载的动画
        /// </summary>
        /// <param name="selTab">页签。</param>
        private void QueryTabPageWithLoading(DevExpress.XtraTab.XtraTabPage selTab)
        {
            // The whole body, including the menu updates, runs inside the loading dialog shown
            // over the work form.
            PopupWindowsHelper.LoadingDialogAction((XtraForm)this.AppContext.WorkForm, () =>
            {
                // canCancelLoss becomes true only for the resident, temp and admin tabs. canreport
                // starts true, so only the loss tab's search result can turn it false.
                bool canCancelLoss = false;
                bool canreport = true;
                if (selTab == this.tabR)
                {
                    canCancelLoss = true;
                    ActiveView = CardStateViewType.ResidentCardsView;
                    ResidentPagerFind(1, 10);
                }
                else if (selTab == this.tabT)
                {
                    canCancelLoss = true;
                    ActiveView = CardStateViewType.TempCardsView;
                    TempPagerFind(1, 10);
                }
                else if (selTab == this.tabA)
                {
                    canCancelLoss = true;
                    ActiveView = CardStateViewType.AdminCardView;
                    AdminPagerFind(1, 10);
                }
                else if (selTab == this.tabLoss)
                {
                    canCancelLoss = false;
                    ActiveView = CardStateViewType.ReportLossCardView;
                    // The loss tab keeps LossPagerFind's boolean result, and that value later
                    // decides whether the CancelLoss menu item is enabled.
                    canreport = LossPagerFind(1, 10);
                }
                IMainModule mainModule = this.AppContext.MainModule;
                // For the three non-loss tabs, CancelLoss is disabled and ReportLoss is enabled.
                // Otherwise ReportLoss is disabled and CancelLoss follows canreport. For example,
                // a loss search that returns false disables both items. An unmatched tab also
                // takes the else branch, with canreport still true.
                if (canCancelLoss)
                {
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_MakeCardLog_CancelLoss, false);
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_MakeCardLog_ReportLoss, true);
                }
                else
                {
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_MakeCardLog_CancelLoss, canreport);
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_MakeCardLog_ReportLoss, false);
                }
            }, "正在获取制卡记录...", "", true);
        }

        /// <summary>
        /// 挂失。
        /// </summary>
        /// <param name="selTab">页签。</param>
        private void ReportLoss(XtraTabPage selTab)
        {
            // The tab-to-grid mapping here is the same one that CancelBind and CancelReportLoss
            // use.
            GridView gridView = null;
            if (selTab == this.tabR)
            {
                gridView = this.gridResidentCardsView;
            }
            else if (selTab == this.tabT)
            {
                gridView = this.gridTempView;
            }
            else if (selTab == this.tabA)
            {
                gridView = this.gridAdminView;
            }
            else if (selTab == this.tabLoss)
            {
                gridView = this.gridLossView;
            }

            if (gridView.DataSource == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "没有选择记录！");
                return;
            }

            if (gridView == null)
            {
                return;
            }

            // Only the first selected row is acted on, even when several rows are selected. An
            // empty selection falls through to the "no record selected" message.
            int[] selectedRows = gridView.GetSelectedRows();
            if (selectedRows != null && selectedRows.Length > 0)
            {
                int handle = selectedRows[0];
                // A State value of 1 stops with the "card already deregistered" message.
                // Convert.ToInt32 turns a null cell into 0, so a row without State passes this
                // check.
                int resultState = Convert.ToInt32(gridView.GetRowCellValue(handle, "State"));
                if (resultState == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "该卡已注销！");
                    return;
                }
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "是否继续？", "提示", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes)
                {
                    return;
                }
                // Cell values are sent as they are read from the row. The UserCode column is held
                // in nfcCardId and posted under the key "UserCode".
                var cardId = gridView.GetRowCellValue(handle, "CardId");
                var nfcCardId = gridView.GetRowCellValue(handle, "UserCode");
                var cardOwner = gridView.GetRowCellValue(handle, "CardOwner");
                // OperUserId identifies the operator, taken from AppContext.CurUser, who made the
                // request.
                var parameters = new Dictionary<string, object>()
                {
                    {"CardId",cardId},
                    {"UserCode",nfcCardId},
                    {"CardOwner",cardOwner},
                    {"OperUserId",AppContext.CurUser.UserId}
                };
                // rsponse is assigned inside the lambda and read only after the loading dialog
                // returns. If it is still null, the method returns without any message.
                RequestResponse rsponse = null;
                PopupWindowsHelper.LoadingDialogAction((XtraForm)this.AppContext.WorkForm, () =>
                {
                    rsponse = ApiRequestHelper.InnerRequest("ReportLoss", HttpRequestType.Post, parameters);
                }, "正在挂失...", "", true);
                if (rsponse == null)
                {
                    return;
                }
                // On success, a loss log entry is built from the same row with empty old and new
                // data arrays. Null CardOwnerId and CardTypeName cells become empty strings. A
                // null BindingType converts to 0 before the cast to BindType.
                if (rsponse.IsSuccess == true)
                {
                    BaseViewContent baseViewContent = new BaseViewContent()
                    {
                        CardId = cardId.ToString(),
                        OldData = new byte[0],
                        NewData = new byte[0],
                        CardOwnerId = (gridView.GetRowCellValue(handle, "CardOwnerId") ?? "").ToString(),
                        CardTypeName = (gridView.GetRowCellValue(handle, "CardTypeName") ?? "").ToString(),
                        BindType = (BindType)Convert.ToInt32(gridView.GetRowCellValue(handle, "BindingType"))
                    };
                    // The log is written only after the server reports success, so a failed
                    // request leaves no loss log entry.
                    this.AppContext.DataProxy.CardOperationProxy.LogReportLossCardLog(baseViewContent);

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "挂失成功！");
                }
                else
                {
                    // On failure, the server's message is appended to the failure text so the user
                    // sees the reason.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "挂失失败！ " + rsponse.Message);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "没有选择记录！");
            }
        }

        /// <summary>
        /// 清空绑定关系。
        /// </summary>
        /// <param name="selTab">页签。</param>
        private void CancelBind(XtraTabPage selTab)
        {
            // CancelBind resolves the grid from the tab exactly as ReportLoss does.
            GridView gridView = null;
            if (selTab == this.tabR)
            {
                gridView = this.gridResidentCardsView;
            }
            else if (selTab == this.tabT)
            {
                gridView = this.gridTempView;
            }
            else if (selTab == this.tabA)
            {
                gridView = this.gridAdminView;
            }
            else if (selTab == this.tabLoss)
            {
                gridView = this.gridLossView;
            }

            if (gridView == null)
            {
                return;
            }

            int[] selectedRows = gridView.GetSelectedRows();
            if (selectedRows != null && selectedRows.Length > 0)
            {
                int handle = selectedRows[0];
                // As in ReportLoss, a State of 1 blocks the operation, and a null State reads as 0
                // and passes.
                int resultState = Convert.ToInt32(gridView.GetRowCellValue(handle, "State"));
                if (resultState == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "该卡已注销！");
                    return;
                }
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "是否继续？", "提示", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes)
                {
                    return;
                }
                var cardId = gridView.GetRowCellValue(handle, "CardId");
                var nfcCardId = gridView.GetRowCellValue(handle, "UserCode");
                var parameters = new Dictionary<string, object>()
                {
                    {"CardId",cardId},
                    {"UserCode",nfcCardId},
                    {"OperUserId",AppContext.CurUser.UserId}
                };
                // The "Cancel" request runs directly, without a loading dialog, and no tab refresh
                // follows it in this method.
                var response = ApiRequestHelper.InnerRequest("Cancel", HttpRequestType.Post, parameters);
                if (response == null)
                {
                    return;
                }
                // Success and failure are reported only by message box. A null response returns
                // silently.
                if (response.IsSuccess == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "清空成功！");
                } 
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "清空失败！ " + response.Message);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "没有选择记录！");
            }
        }

        /// <summary>
        /// 取消挂失。
        /// </summary>
        /// <param name="selTab">页签。</param>
        private void CancelReportLoss(XtraTabPage selTab)
        {
            GridView gridView = null;
            if (selTab == this.tabR)
            {
                gridView = this.gridResidentCardsView;
            }
            else if (selTab == this.tabT)
            {
                gridView = this.gridTempView;
            }
            else if (selTab == this.tabA)
            {
                gridView = this.gridAdminView;
            }
            else if (selTab == this.tabLoss)
            {
                gridView = this.gridLossView;
            }

            if (gridView == null)
            {
                return;
            }

            // Only the first selected row is used, the same as in the other two actions.
            int[] selectedRows = gridView.GetSelectedRows();
            if (selectedRows != null && selectedRows.Length > 0)
            {
                int handle = selectedRows[0];
                int resultState = Convert.ToInt32(gridView.GetRowCellValue(handle, "State"));
                // This action is gated on CardState rather than State: only a CardState of 1 may
                // continue. Any other value, including a null cell (which reads as 0), shows "card
                // not reported lost".
                int cardState = Convert.ToInt32(gridView.GetRowCellValue(handle, "CardState"));
                if (cardState != 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "该卡未挂失！");
                    return;
                }
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, "是否继续？", "提示", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes)
                {
                    return;
                }
                // The CardId parameter is filled from the NfcCardId column here, whereas
                // ReportLoss and CancelBind read the CardId column.
                var cardId = gridView.GetRowCellValue(handle, "NfcCardId");
                var nfcCardId = gridView.GetRowCellValue(handle, "UserCode");
                var parameters = new Dictionary<string, object>()
                {
                    {"CardId",cardId},
                    {"UserCode",nfcCardId},
                    {"OperUserId",AppContext.CurUser.UserId}
                };
                // As in ReportLoss, the response is captured by the lambda and checked after the
                // dialog closes.
                RequestResponse rsponse = null;
                PopupWindowsHelper.LoadingDialogAction((XtraForm)this.AppContext.WorkForm, () =>
                {
                    rsponse = ApiRequestHelper.InnerRequest("CancelLoss", HttpRequestType.Post, parameters);
                }, "正在取消挂失...", "", true);
                if (rsponse == null)
                {
                    return;
                }
                if (rsponse.IsSuccess == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "取消挂失成功！");
                    // After a successful cancellation, the same tab is reloaded with the loading
                    // dialog, which also resets the CancelLoss and ReportLoss menu states.
                    QueryTabPageWithLoading(selTab); //选中当前页签，刷新记录
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "取消挂失失败！ " + rsponse.Message);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "没有选择记录！");
            }
        }

        #region 事件处理函数
        /// <summary>
        /// 制卡视图鼠标单击事件处理函数
        /// </summary>
        /// <param name="sender">gridview</param>
        /// <param name="e">鼠标事件</param>
        private void gridResidentCardsView_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test on the mouse position decides whether the release happened over a data
            // row. Only a right-button release inside a row opens the menu.
            GridHitInfo info = this.gridResidentCardsView.CalcHitInfo(e.Location);
            //鼠标右键响应
            if (info.InRow && e.Button == MouseButtons.Right)
            {
                // The first element of the returned array is treated as the selected row's State.
                // If it is null, no menu is shown.
                object[] o = ECard.Helpers.GridHelper.GetSelectedRowColumnValues(this.gridResidentCardsView, "State");
                if (o[0] != null)
                {
                    // State 0 enables both the clear-binding and report-loss buttons, and any
                    // other value disables them. The popup is shown in either case.
                    if (Convert.ToInt32(o[0]) == 0)
                    {
                        barBtnCancelBind.Enabled = true;
                        barBtnReportLoss.Enabled = true;
                    }
                    else
                    {
                        barBtnCancelBind.Enabled = false;
                        barBtnReportLoss.Enabled = false;
                    }

                    popMenuForNoneLoss.ShowPopup(barManager, Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// 空白卡视图鼠标单击事件处理函数
        /// </summary>
        /// <param name="sender">gridview</param>
        /// <param name="e">鼠标事件</param>
        private void gridTempCards_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.gridTempView.CalcHitInfo(e.Location);
            //鼠标右键响应
            if (info.InRow && e.Button == MouseButtons.Right)
            {
                // The temp grid uses the same State rule and the same popMenuForNoneLoss as the
                // resident grid.
                object[] o = ECard.Helpers.GridHelper.GetSelectedRowColumnValues(this.gridTempView, "State");
                if (o[0] != null)
                {
                    if (Convert.ToInt32(o[0]) == 0)
                    {
                        barBtnCancelBind.Enabled = true;
                        barBtnReportLoss.Enabled = true;
                    }
                    else
                    {
                        barBtnCancelBind.Enabled = false;
                        barBtnReportLoss.Enabled = false;
                    }

                    popMenuForNoneLoss.ShowPopup(barManager, Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// 管理卡视图鼠标单击事件处理函数
        /// </summary>
        /// <param name="sender">gridview</param>
        /// <param name="e">鼠标事件</param>
        private void gridAdminCards_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.gridAdminView.CalcHitInfo(e.Location);
            //鼠标右键响应
            if (info.InRow && e.Button == MouseButtons.Right)
            {
                // The admin grid applies the same State rule and shares the same popup and
                // buttons.
                object[] o = ECard.Helpers.GridHelper.GetSelectedRowColumnValues(this.gridAdminView, "State");
                if (o[0] != null)
                {
                    if (Convert.ToInt32(o[0]) == 0)
                    {
                        barBtnCancelBind.Enabled = true;
                        barBtnReportLoss.Enabled = true;
                    }
                    else
                    {
                        barBtnCancelBind.Enabled = false;
                        barBtnReportLoss.Enabled = false;
                    }

                    popMenuForNoneLoss.ShowPopup(barManager, Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// 挂失卡视图鼠标单击事件处理函数
        /// </summary>
        /// <param name="sender">gridview</param>
        /// <param name="e">鼠标事件</param>
        private void gridLossCards_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.gridLossView.CalcHitInfo(e.Location);
            //鼠标右键响应
            if (info.InRow && e.Button == MouseButtons.Right)
            {
                // The loss grid shows its own popup menu without reading any cell value, so no
                // button is enabled or disabled here.
                popMenuForLoss.ShowPopup(barManager, Control.MousePosition);
            }
        }

        #endregion

        #region IMakeCardLog 成员

        /// <summary>
        /// This IMakeCardLog entry point works on whichever tab is selected. Any exception is
        /// logged through LogHelper and not rethrown.
        /// </summary>
        public void CancelReportLoss()
        {
            try
            {
                DevExpress.XtraTab.XtraTabPage selTab = this.tabCategories.SelectedTabPage;
                this.CancelReportLoss(selTab);
            }
            catch (Exception e)
            {
                LogHelper.LogError(e);
            }
        }

        public void ReportLoss()
        {
            try
            {
                var selTab = this.tabCategories.SelectedTabPage;
                this.ReportLoss(selTab);
                // The refresh runs after ReportLoss returns in every case: success, failure, a
                // declined confirmation or an empty selection. An exception thrown inside
                // ReportLoss skips it.
                this.QueryTabPageWithLoading(selTab);
            }
            catch (Exception e)
            {
                LogHelper.LogError(e);
            }
        }
        #endregion

        #region IModuleView 成员

        /// <summary>
        /// When showAsDialog is true, the method returns without showing anything. The parent
        /// argument is not used.
        /// </summary>
        public void Show(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {
            if (showAsDialog)
            {
                return;
            }

            base.Show();
        }

        /// <summary>
        /// Close only hides the control, so it can be shown again with Show.
        /// </summary>
        public void Close()
        {
            base.Hide();
        }

        #endregion

        /// <summary>
        /// The designer components container is disposed only on an explicit dispose, and the base
        /// disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

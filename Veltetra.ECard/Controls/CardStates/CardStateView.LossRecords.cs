/*
 * Looks up lost cards for the current village through the remote "LossCardUserList" request, using
 * the search text boxes and the loss pager's current page. Each returned record becomes a
 * LossCardModel, with its fields chosen by binding type, and the list is bound to the loss grid.
 * The pager is then redrawn with the server's total.
 */
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules;
using System;
using System.Collections.Generic;
using Veltetra.ECard.Modules.MakeCardLog;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns;

namespace Veltetra.ECard.Controls.CardStates {
    public partial class CardStateView :DevExpress.XtraEditors.XtraUserControl, IModuleView, IMakeCardLog {
        #region 挂失记录
        /// <summary>
        /// Returns true only when the request succeeds, reports records and yields at least one
        /// row; otherwise the grid and pager are cleared.
        /// </summary>
        bool LossPagerFind(int pageIndex = 1, int pageSize = 10) {
            var phoneNo = txtLossPhoneNo.Text.Trim();
            var NFCCardId = txtLossNFCCard.Text.Trim();
            var userName = txtLossUserName.Text.Trim();

            // CardState is fixed to Loss, so only lost cards are listed, and paging is read from
            // pagerLoss.
            var data = new Dictionary<string, object> {
                    {"VillageId",AppContext.VillageInfo.VillageId},
                    {"CardId",NFCCardId},
                    {"Name",userName},
                    {"Phone",phoneNo},
                    {"CardState",(int)CardState.Loss},
                    {"PageSize",pagerLoss.PageSize},
                    {"PageIndex",pagerLoss.PageIndex},
                };
            var response = Veltetra.ECard.DataEnviroment.Remote.ApiRequestHelper.InnerRequest("LossCardUserList", HttpRequestType.GET, data);
            // The short-circuit keeps a null or failed response from reaching Data, which is read
            // dynamically with HasRecords cast to bool.
            if (response != null && response.IsSuccess&&(bool)response.Data.HasRecords) {

                pagerLoss.DrawControl((int)response.Data.Total);
                var list = new List<LossCardModel>();
                foreach (var item in response.Data.DataList) {
                    // VillageUser records supply Name, IdentityNo and ContactPhoneNum, while any
                    // other binding supplies the T-prefixed fields. CardId, UserCode, State and
                    // CardState are read the same way for both.
                    var bindType=(BindType)item.BindingType;
                    string identityNo = "", NfcCardId = "", phoneNum = "", name = "";
                    int userCode = -1, isCasualOwner = -1, state = -1;
                    if (bindType == BindType.VillageUser) {
                        name = item.Name;
                        NfcCardId = item.CardId;
                        identityNo = item.IdentityNo;
                        phoneNum = item.ContactPhoneNum;
                        userCode = item.UserCode;
                        state = item.State;
                        isCasualOwner = item.CardState;
                    } else {
                        name = item.TUserName;
                        NfcCardId = item.CardId;
                        identityNo = item.TIdentityNo;
                        phoneNum = item.TPhoneNo;
                        userCode = item.UserCode;
                        state = item.State;
                        isCasualOwner = item.CardState;
                    }
                    // Null strings become empty strings, and isCasualOwner carries item.CardState
                    // into CardState.
                    list.Add(new LossCardModel {
                        CardState = isCasualOwner,
                        State = state,
                        UserCode = userCode,
                        IdentityNo = identityNo ?? "",
                        NfcCardId = NfcCardId ?? "",
                        PhoneNo = phoneNum ?? "",
                        UserName = name ?? "",
                        BindType = (int)bindType,
                        UpdateTime = item.UpdateTime,
                    });
                }
                gridLossCards.DataSource = list;
                pagerLoss.DrawControl((int)response.Data.Total);

                // A successful response with no rows binds an empty list and returns false.
                return list.Count > 0;
            } else {
                // Clearing the grid keeps rows from an earlier search from showing after a failed
                // one.
                gridLossCards.DataSource = null;
                pagerLoss.DrawControl(0);
            }

            return false;
        }
        #endregion
    }
}

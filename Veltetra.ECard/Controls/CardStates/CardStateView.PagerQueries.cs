/*
 * Runs paged card-user queries for three kinds of user (resident, admin and temporary) and shows
 * each kind in its own grid with its own pager. Each query method reads its tab's filter text
 * boxes and builds a parameter dictionary with the current village id, a binding type and the
 * paging values from its pager. It then issues a GET through ApiRequestHelper.InnerRequest.
 * SetDataGridWhenResponse then either binds the returned records and redraws the pager with the
 * server total, or clears both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.App;
using Veltetra.ECard.Modules;
using Veltetra.ECard.Modules.MakeCardLog;

namespace Veltetra.ECard.Controls.CardStates
{
    public partial class CardStateView : XtraUserControl, IModuleView, IMakeCardLog
    {
        /// <summary>
        /// Shared by all three queries, so grid and pager stay in step: whenever the grid is
        /// emptied, the pager is also drawn with a total of zero.
        /// </summary>
        private void SetDataGridWhenResponse(RequestResponse rsponse, Pager pager, DevExpress.XtraGrid.GridControl dataGrid)
        {
            // The null check comes first because both later branches dereference rsponse.Data; the
            // resident query also passes null here on purpose to reuse this clearing path.
            if (rsponse == null || !rsponse.IsSuccess)
            {
                dataGrid.DataSource = null;
                pager.DrawControl(0);
                return;
            }
            // Data is dynamic, so HasRecords and Total are only resolved at run time, and each
            // cast throws if the server field is missing or of another type.
            if ((bool)rsponse.Data.HasRecords)
            {
                dynamic records = rsponse.Data.DataList;
                // The pager gets the server's overall Total (for example 37 matches), not the
                // number of rows on this page (at most the page size, for example 10).
                pager.DrawControl((int)rsponse.Data.Total);
                dataGrid.DataSource = records;
            }
            else
            {
                pager.DrawControl(0);
                dataGrid.DataSource = null;
            }
        }

        /// <summary>
        /// 业主分页查询
        /// </summary>
        private void ResidentPagerFind(int pageIndex = 1, int pageSize = 10)
        {
            var phoneNo = txtRPhoneNo.Text.Trim();
            var nfc = txtRNFCCardNo.Text.Trim();
            var userName = txtRUserName.Text.Trim();
            // An unselected combo box has a null EditValue, which is sent as an empty string
            // rather than null, so the request always carries both keys.
            var buildingId = cbBuildingNames.EditValue == null ? "" : cbBuildingNames.EditValue.ToString();
            var departmentId = cbDepartmentNames.EditValue == null ? "" : cbDepartmentNames.EditValue.ToString();

            // Paging comes from the pager control's PageSize and PageIndex; the method's pageIndex
            // and pageSize arguments are not read.
            Dictionary<string, object> reqPara = new Dictionary<string, object>(){
                {
                    "VillageId",AppContext.VillageInfo.VillageId
                }, {
                    "CardId",nfc
                },{
                    "Name",userName
                },{
                    "Phone",phoneNo
                },{
                    "BuildingId",buildingId
                },{
                    "DepartmentId",departmentId
                },{
                    "BindingType",QueryCardUserType.Resident
                },{
                    "PageSize",pager.PageSize
                },{
                    "PageIndex",pager.PageIndex
                } };
            try
            {
                // The endpoint name comes from the cardUserListInterface field, while the admin
                // and temp queries pass the name as a literal.
                var queryResponse = ApiRequestHelper.InnerRequest(cardUserListInterface, HttpRequestType.Get, reqPara);
                SetDataGridWhenResponse(queryResponse, pager, gridResidentCards);
            }
            catch (Exception ex)
            {
                // A thrown exception is logged, and the grid and pager are cleared as for a
                // failed response.
                LogHelper.LogError(ex);
                SetDataGridWhenResponse(null, pager, gridResidentCards);
            }
        }

        /// <summary>
        /// 系统管理员分页查询
        /// </summary>
        private void AdminPagerFind(int pageIndex = 1, int pageSize = 10)
        {
            var phoneNo = txtAPhoneNo.Text.Trim();
            var nfc = txtANFCCardNo.Text.Trim();
            var userName = txtAUserName.Text.Trim();

            Dictionary<string, object> reqPara = new Dictionary<string, object>(){
                {
                    "VillageId",AppContext.VillageInfo.VillageId
                }, {
                    "CardId",nfc
                },{
                    "Name",userName
                },{
                    "Phone",phoneNo
                },{
                    "BindingType",QueryCardUserType.Admin
                },{
                    "PageSize",pagerA.PageSize
                },{
                    "PageIndex",pagerA.PageIndex
                } };
            // Admin users are queried without building or department filters; BindingType Admin is
            // what separates them from the other kinds.
            var queryResponse = ApiRequestHelper.InnerRequest("CardUserList", HttpRequestType.Get, reqPara);
            SetDataGridWhenResponse(queryResponse, pagerA, gridAdminCards);
        }

        /// <summary>
        /// 临时卡用户分页查询
        /// </summary>
        private void TempPagerFind(int pageIndex = 1, int pageSize = 10)
        {
            var phoneNo = txtTPhoneNo.Text.Trim();
            var nfc = txtTNFCCardNo.Text.Trim();
            var userName = txtTUserName.Text.Trim();

            Dictionary<string, object> reqPara = new Dictionary<string, object>(){
                {
                    "VillageId",AppContext.VillageInfo.VillageId
                }, {
                    "CardId",nfc
                },{
                    "Name",userName
                },{
                    "Phone",phoneNo
                },{
                    "BindingType",QueryCardUserType.Temp
                },{
                    "PageSize",pagerT.PageSize
                },{
                    "PageIndex",pagerT.PageIndex
                } };
            // Temp card users are queried with the same parameters as admins, differing only in
            // BindingType Temp and their own pager and grid.
            var queryResponse = ApiRequestHelper.InnerRequest("CardUserList", HttpRequestType.Get, reqPara);
            SetDataGridWhenResponse(queryResponse, pagerT, gridTempCards);
        }
    }
}

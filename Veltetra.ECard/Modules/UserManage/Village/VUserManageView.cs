/*
 * Lists one village's residents in a paged grid, filtered by building, house name, person name,
 * phone number and identity number, and reports which resident has focus. Init, the find and reset
 * buttons, pager changes, Reload and the previous/next moves all end in FindPageUser. FindPageUser
 * builds a request inside a loading dialog and passes the results to BindGridData. BindGridData
 * rebinds the grid with its events unhooked, focuses row 0 and raises the focus notification
 * itself. CurUser is the shared selection that double-click and EditUser read. The create and edit
 * dialogs host VUserEditView and save through the user proxy before the grid is queried again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Utilitiy;
using Resource = Veltetra.ECard.Modules.Resource;

namespace Veltetra.ECard.Modules.UserManage.Village
{
    public partial class VUserManageView : XtraUserControl, IVillageUserManageView
    {
        // 管理控件自身的UI操作模式
        private UserControlMode workMode;

        #region Public Fileds
        // 当前选中的记录
        public MakeCardUserInfo CurUser { get; private set; }

        /// <summary>
        /// Supplies WorkForm as the owner of dialogs, VillageInfo.VillageId as the fixed filter on
        /// every query, and DataProxy for queries and saves.
        /// </summary>
        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// Raised on a double-click over a grid row, and only when a current user is known,
        /// carrying that user.
        /// </summary>
        public event EventHandler<EnsureUserSelectedEventArgs> EnsureUserSelected;

        /// <summary>
        /// Raised from NotifyFocusedUser with the focused user, page index, page count, the row
        /// count on this page and the row handle, but only while the grid holds a
        /// List&lt;MakeCardVUserInfo&gt;.
        /// </summary>
        public event EventHandler<FocusedUserChangedEventArgs> FocusedUserChanged;
        #endregion

        #region 初始化

        /// <summary>
        /// Only stores the context and builds the controls; the grid stays empty until Init(mode)
        /// runs a query.
        /// </summary>
        public VUserManageView(BaseAppContext appContext)
        {
            AppContext = appContext;
            InitializeComponent();
        }

        /// <summary>
        /// The sex column goes to GridHelper as a Constant display and the resident type column as
        /// a Dictionary display, both with argument 0, so their cells are shown through those
        /// lookups.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.CurUser = null;

            this.pager.OnPageChanged += this.OnPageChanged;
            GridHelper.SetGridColumnDisplay(gridResidentsView, colSex.FieldName,
                                        GridHelper.EnumDisplayType.Constant, 0);
            GridHelper.SetGridColumnDisplay(gridResidentsView, colResidentType.FieldName,
                                        GridHelper.EnumDisplayType.Dictionary, 0);
        }

        /// <summary>
        /// A call with no arguments binds to this empty overload, not to the overload whose mode
        /// has a default, so such a call loads nothing.
        /// </summary>
        public void Init()
        {

        }

        /// <summary>
        /// 初始化输入参数
        /// </summary>
        public void Init(UserControlMode mode = UserControlMode.OnlyQuery)
        {
            // The disabled grid and the hidden-selection style are undone before the switch, so
            // moving from BatchMakeCard to another mode leaves the grid usable again.
            workMode = mode;
            GridHelper.ResetHideSelectionRowStyle(gridResidentsView);
            gridResidents.Enabled = true;
            switch (workMode)
            {   
                case UserControlMode.BatchMakeCard:
                    gridResidents.Enabled = false;   // 禁用选择
                    GridHelper.SetHideSelectionRowStyle(gridResidentsView);  // 强制更换背景色，依然可视
                    break;
                case UserControlMode.OnlyQuery:
                    break;
                case UserControlMode.Manager:
                    break;
            }

            // The lookup's value is the building Id, which FindPageUser sends as BuildingId; a
            // null EditValue shows "全部" and sends an empty building filter.
            cbBuildingNames.Properties.DataSource = VillagePropertyDataHelper.GetCacheData().BuildingsForSearch;
            cbBuildingNames.Properties.DisplayMember = "Name";
            cbBuildingNames.Properties.ValueMember = "Id";
            cbBuildingNames.Properties.NullText = "全部";
            cbBuildingNames.EditValue = null;
            this.txtHouseName.Text = "";
            this.txtName.Text = "";
            this.txtPhoneNo.Text = "";
            this.txtIdentityNo.Text = "";
            this.pager.PageIndex = 1;
            this.pager.PageSize = 10;
            this.pager.SummaryInfoVisible = true;
            FindPageUser();
        }

        /// <summary>
        /// Only BindGridData calls this, so focus changes and double-clicks are not handled until
        /// the first query has bound data.
        /// </summary>
        private void BindGridEvents()
        {
            gridResidentsView.FocusedRowChanged += gridResidentsView_FocusedRowChanged;
            this.gridResidents.MouseDoubleClick += gridResidents_MouseDoubleClick;
        }

        private void UnBindGridEvents()
        {
            gridResidentsView.FocusedRowChanged -= gridResidentsView_FocusedRowChanged;
            this.gridResidents.MouseDoubleClick -= gridResidents_MouseDoubleClick;
        }

        /// <summary>
        /// A failure while reading the filters is logged and skips the query; a null result from
        /// FindPageUsers leaves the grid and pager as they were. total is filled by the proxy's out
        /// parameter.
        /// </summary>
        private void FindPageUser()
        {
            int total = 0;
            FindPageUserRequest request = new FindPageUserRequest();
            PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
            {
                try
                {
                    request.VillageId = AppContext.VillageInfo.VillageId;
                    request.NameLike = this.txtName.Text.Trim();
                    request.MobilNumLike = this.txtPhoneNo.Text.Trim();
                    request.IdentityNoLike = this.txtIdentityNo.Text.Trim();
                    // House name is read from EditValue, so an empty box sends null, while an
                    // unset building sends an empty string.
                    request.HouseName = this.txtHouseName.EditValue == null ? null : this.txtHouseName.EditValue.ToString().Trim();
                    request.BuildingId = this.cbBuildingNames.EditValue == null ? "" : this.cbBuildingNames.EditValue.ToString();
                    request.PageIndex = pager.PageIndex;
                    request.PageSize = pager.PageSize;
                    request.Sorts = 2;
                }
                catch (Exception exp)
                {
                    LogHelper.LogError(exp); 
                    request = null;
                }
                if (request != null)
                {
                    List<MakeCardVUserInfo> users = AppContext.DataProxy.UserInfoProxy.FindPageUsers(request, out total);

                    if (users != null)
                        BindGridData(users, total);
                }
            }, "正在获取用户信息...", "", true);
        }

        /// <summary>
        /// Grid events are unhooked so that clearing the source and setting focus do not call
        /// NotifyFocusedUser halfway through. The pager is redrawn with the new total before the
        /// list is bound, and row 0 is then notified explicitly.
        /// </summary>
        private void BindGridData(List<MakeCardVUserInfo> users, int total)
        {
            if (users == null)
                return;

            UnBindGridEvents();

            gridResidents.DataSource = null;
            pager.DrawControl(total);
            gridResidents.DataSource = users;

            gridResidentsView.FocusedRowHandle = 0;
            NotifyFocusedUser(0);

            BindGridEvents();
        }

        /// <summary>
        /// 获取当前行记录，并通知订阅者
        /// </summary>
        private void NotifyFocusedUser(int rowHandle)
        {
            try
            {
                // The user is taken from the grid's selected row, not from rowHandle; rowHandle
                // only travels in the event args. CurUser is updated even when nobody subscribes.
                MakeCardVUserInfo user = GridHelper.GetSelectedRow(gridResidentsView) as MakeCardVUserInfo;
                CurUser = user;
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
                CurUser = null;
            }
            // 记录已选择用户
            if (FocusedUserChanged != null)
            {
                List<MakeCardVUserInfo> users = gridResidents.DataSource as List<MakeCardVUserInfo>;
                if (users == null)
                    return;
                FocusedUserChangedEventArgs e = new FocusedUserChangedEventArgs(this.CurUser, pager.PageIndex, pager.PageCount,
                    users.Count, rowHandle);
                FocusedUserChanged(this, e);
            }
        }
        #endregion

        #region 控件事件

        private void btnFindResident_Click(object sender, EventArgs e)
        {
            // A new search always restarts at page 1 with 10 rows per page.
            pager.PageIndex = 1;
            pager.PageSize = 10;
            pager.SummaryInfoVisible = true;
            FindPageUser();
        }

        private void gridResidentsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            NotifyFocusedUser(e.FocusedRowHandle);
        }

        private void gridResidents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only hits on a data row act; clicks on headers or empty space are ignored.
            GridHitInfo hitInfo = gridResidentsView.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRow)
            {
                // If no user is recorded and the hit is on row 0, the focused row is read again
                // before the user is used.
                if (CurUser == null && hitInfo.RowHandle == 0)
                {
                    MakeCardVUserInfo user = GridHelper.GetSelectedRow(gridResidentsView) as MakeCardVUserInfo;
                    CurUser = user;
                }

                if (CurUser != null)
                {
                    // The user is captured before EditUser, because a save there queries the grid
                    // again and can replace CurUser; the event still reports the user that was
                    // double-clicked.
                    MakeCardUserInfo selectedUser = CurUser;
                    if (UserControlMode.Manager == workMode)  // 管理模式下弹出操作功能
                    {
                        // EditUser shows a modal dialog, so EnsureUserSelected is raised only
                        // after that dialog closes.
                        EditUser();
                    }
                    if (EnsureUserSelected != null)               // 派发选定事件
                    {
                        EnsureUserSelectedEventArgs args = new EnsureUserSelectedEventArgs(selectedUser);
                        EnsureUserSelected(this, args);
                    }
                }
            }
        }

        #endregion

        private void btnResetFilters_Click(object sender, EventArgs e)
        {
            // Clears every filter, including the building lookup back to "全部", and queries page 1
            // again.
            cbBuildingNames.EditValue = null;
            this.txtName.Text = "";
            this.txtPhoneNo.Text = "";
            this.txtIdentityNo.Text = "";
            this.txtHouseName.Text = "";
            this.pager.PageIndex = 1;
            this.pager.PageSize = 10;
            this.pager.SummaryInfoVisible = true;
            FindPageUser();
        } 

        private void OnPageChanged(object sender, EventArgs e)
        {
            FindPageUser();
        }

        public void Show(XtraForm parent, bool showAsDialog)
        {
            // When a dialog is asked for, nothing is shown; parent is not used.
            if (showAsDialog)
                return;

            this.Show();
        }

        public void Close()
        {
            this.Hide();
        }

        public void Reload()
        {
            // Goes back to page 1 with the current filters and page size.
            this.pager.PageIndex = 1;
            FindPageUser();
        }

        public void CreateUser()
        {
            XtraForm container = new XtraForm
             {
                 Width = 576,
                 Height= 380,
                 StartPosition = FormStartPosition.CenterParent,
                 MinimizeBox = false,
                 MaximizeBox = false,
                 Icon = Resource.AppIcon,
                 Text = "新增小区住户"
             };

            VUserEditView userEdit = new VUserEditView(AppContext)
            {
                Dock = DockStyle.Fill
            };
            // An empty or whitespace Id creates a household, and any other Id updates one. Setting
            // DialogResult closes the modal form, and Yes triggers Reload.
            userEdit.WorkFinished += (sender, e) =>
                {
                    if (e.Save)
                    {
                        MakeCardVUserInfo user = e.User;
                        if (string.IsNullOrWhiteSpace(user.Id))
                            AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                        else
                            AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);

                        container.DialogResult = DialogResult.Yes;
                    }
                    else
                        container.DialogResult = DialogResult.No;
                };
            container.Controls.Add(userEdit);
            DialogResult result = container.ShowDialog(this.AppContext.WorkForm);
            // The form is disposed by hand because a form shown with ShowDialog is not disposed
            // when it closes.
            container.Dispose();
            if (result == DialogResult.Yes)
                Reload();
        }

        public void CreateByIdentity(CardIdentityInfo identityInfo)
        {
            XtraForm container = new XtraForm
            {
                Width = 576,
                Height = 380,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "新增小区住户"
            };

            VUserEditView userEdit = new VUserEditView(AppContext)
            {
                Dock = DockStyle.Fill
            };
            // The edit view is filled from the card identity before it is shown; saving and
            // reloading follow CreateUser.
            userEdit.Init(identityInfo);
            userEdit.WorkFinished += (sender, e) =>
            {
                if (e.Save)
                {
                    MakeCardVUserInfo user = e.User;
                    if (string.IsNullOrWhiteSpace(user.Id))
                        AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                    else
                        AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);

                    container.DialogResult = DialogResult.Yes;
                }
                else
                    container.DialogResult = DialogResult.No;
            };
            container.Controls.Add(userEdit);
            DialogResult result = container.ShowDialog(this.AppContext.WorkForm);
            container.Dispose();
            if (result == DialogResult.Yes)
                Reload();
        }

        public void EditUser()
        {
            // A message is shown and nothing opens when no resident is focused.
            if (CurUser == null)
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "没有选择编辑用户！", MessageTitle.Error);
                return;
            }

            XtraForm container = new XtraForm
            {
                Width = 576,
                Height = 380,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "编辑小区住户"
            };

            VUserEditView userEdit = new VUserEditView(AppContext)
            {
                Dock = DockStyle.Fill
            };
            MakeCardVUserInfo user = CurUser as MakeCardVUserInfo;
            userEdit.Init(user);
            userEdit.WorkFinished += (sender, e) =>
            {
                if (e.Save)
                {
                    MakeCardVUserInfo updateUser = e.User;
                    if (string.IsNullOrWhiteSpace(updateUser.Id))
                        AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(updateUser);
                    else
                        AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(updateUser);

                    container.DialogResult = DialogResult.Yes;
                    // The current page is queried inside the handler and again after the dialog
                    // returns Yes; both keep the page index, unlike Reload, which returns to page
                    // 1.
                    this.FindPageUser();
                }
                else
                    container.DialogResult = DialogResult.No;
            };
            container.Controls.Add(userEdit);
            DialogResult result = container.ShowDialog(this.AppContext.WorkForm);
            container.Dispose();
            if (result == DialogResult.Yes)
                this.FindPageUser();
        }

        public void Delete()
        {

        }

        public void SelectPreUser()
        {
            if (gridResidents.DataSource == null)
                return;

            // Moves focus up within the page. From row 0 it loads the previous page, and because
            // BindGridData focuses row 0, going back from page 3 lands on page 2's first row, not
            // its last.
            if (gridResidentsView.FocusedRowHandle > 0)
                gridResidentsView.FocusedRowHandle -= 1;
            else
            {
                if (pager.PageIndex > 1)
                {
                    pager.PageIndex -= 1;
                    FindPageUser();
                }
            }
        }

        public void SelectNextUser()
        {
            if (gridResidents.DataSource == null)
                return;
            List<MakeCardVUserInfo> residents = gridResidents.DataSource as List<MakeCardVUserInfo>;
            // With 10 rows, focus on row 8 moves to row 9. From row 9 on page 2 of 5, page 3 is
            // loaded with row 0 focused; on the last row of the last page nothing happens. Invoke
            // runs these changes on the control's UI thread.
            if (gridResidentsView.FocusedRowHandle < residents.Count - 1)
                Invoke(new Action(() => gridResidentsView.FocusedRowHandle += 1));
            else
            {
                if (pager.PageIndex < pager.PageCount)
                {
                    Invoke(new Action(() =>
                        {
                            pager.PageIndex += 1;
                            FindPageUser();
                        }));
                }
            }
        }
    }
}

/*
 * Shows office users in a paged, read-only grid filtered by building, company name, name, phone
 * and identity number, and opens modal editors to create or edit them. Init sets the work mode and
 * clears the filters, then FindPageUser builds a FindPageUserRequest from the filter controls and
 * the pager, queries the user proxy behind a loading dialog, and passes the result to
 * BindGridData. BindGridData detaches the grid handlers while it swaps the data source, then
 * reports row 0 through NotifyFocusedUser, which sets CurUser and raises FocusedUserChanged. A
 * double-click on a row raises EnsureUserSelected, and in Manager mode opens the editor first.
 * SelectPreUser and SelectNextUser step the focus across rows and pages.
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

namespace Veltetra.ECard.Modules.UserManage.Office
{
    public partial class OfficeUserManageView : XtraUserControl, IOfficeUserManageView
    {
	    /// <summary>
	    /// Set by Init and read only by the double-click handler, where Manager mode opens the
	    /// editor before EnsureUserSelected is raised.
	    /// </summary>
	    private UserControlMode workMode;

        /// <summary>
        /// Filled by NotifyFocusedUser and by the double-click fallback with MakeCardVUserInfo
        /// rows. It is null when no row could be read or when the lookup threw; EditUser casts it
        /// back to MakeCardVUserInfo.
        /// </summary>
        public MakeCardUserInfo CurUser
        {
            get; private set;
        }

        public BaseAppContext AppContext
        {
            get; set;
        }

        /// <summary>
        /// Raised by a double-click on a grid row, and only when a current user exists.
        /// </summary>
        public event EventHandler<EnsureUserSelectedEventArgs> EnsureUserSelected;

        /// <summary>
        /// Raised after every rebind and every focus change, but only while the grid's DataSource
        /// is a List&lt;MakeCardVUserInfo&gt;.
        /// </summary>
        public event EventHandler<FocusedUserChangedEventArgs> FocusedUserChanged;

        /// <summary>
        /// The context is stored before InitializeComponent. No data is loaded until Init(mode)
        /// runs.
        /// </summary>
        public OfficeUserManageView(BaseAppContext appContext)
        {
            this.AppContext = appContext;
            InitializeComponent();
        }

	    /// <summary>
	    /// Clears CurUser, lets pager page changes re-run the query, and maps the raw Sex and Type
	    /// values to display text through GridHelper.
	    /// </summary>
	    protected override void OnLoad(EventArgs e)
	    {
		    base.OnLoad(e);
		    this.CurUser = null;
		    pager.OnPageChanged += OnPageChanged;

	        GridHelper.SetGridColumnDisplay(gridResidentsView,
	            "Sex", GridHelper.EnumDisplayType.SEX);
	        GridHelper.SetGridColumnDisplay(gridResidentsView,
	            "Type", GridHelper.EnumDisplayType.OFFICE_USER_TYPE);
	    }

        /// <summary>
        /// A call written as Init() binds to this empty overload, not to the one with the optional
        /// parameter, so loading the grid requires passing a mode.
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        ///  依照应用场景初始化
        /// </summary>
        public void Init(UserControlMode mode = UserControlMode.OnlyQuery)
        {
            workMode = mode;
            // Restores the normal row style first, so a later switch away from BatchMakeCard
            // undoes the hidden-selection style it applied.
            GridHelper.ResetHideSelectionRowStyle(gridResidentsView);
            gridResidents.Enabled = true;
            switch (workMode)
            {
                case UserControlMode.BatchMakeCard:
                    // BatchMakeCard is the only mode that changes anything: it disables the grid
                    // and hides the selection highlight. The other modes leave the grid enabled.
                    gridResidents.Enabled = false;
                    GridHelper.SetHideSelectionRowStyle(gridResidentsView);
                    break;
                case UserControlMode.OnlyQuery:
                    break;
                case UserControlMode.Manager:
                    break;
            }
			// ValueMember "Id" makes EditValue the building Id, which FindPageUser sends as
			// BuildingId. While EditValue is null the box shows NullText "全部" and the request
			// carries an empty BuildingId.
			cbBuildingNames.Properties.DataSource = VillagePropertyDataHelper.GetCacheData().BuildingsForSearch;
            cbBuildingNames.Properties.DisplayMember = "Name";
            cbBuildingNames.Properties.ValueMember = "Id";
	        cbBuildingNames.Properties.NullText = "全部";
            cbBuildingNames.EditValue = null;
            txtName.Text = "";
            txtPhoneNo.Text = "";
            txtIdentityNo.Text = "";
            txtCompayName.EditValue = null;
			// Resets the pager to page 1 with 10 rows per page before the first query.
			pager.PageIndex = 1;
	        pager.PageSize = 10;
	        pager.SummaryInfoVisible = true;
            FindPageUser();
        }

        /// <summary>
        /// Paired with UnBindGridEvents around every rebind. The two calls must stay balanced, or
        /// each focus change and double-click would be handled twice.
        /// </summary>
        private void BindGridEvents()
        {
            gridResidentsView.FocusedRowChanged += gridResidentsView_FocusedRowChanged;
            gridResidents.MouseDoubleClick += gridResidents_MouseDoubleClick;
        }

        private void UnBindGridEvents()
        {
            gridResidentsView.FocusedRowChanged -= gridResidentsView_FocusedRowChanged;
            gridResidents.MouseDoubleClick -= gridResidents_MouseDoubleClick;
        }

		/// <summary>
		///  通用查询
		/// </summary>
		private void FindPageUser()
		{
			// Receives the record count through the out parameter and passes it to the pager
			// through BindGridData.
			int total = 0;
			FindPageUserRequest findUserRequest = new FindPageUserRequest();
			// The request is filled inside the loading-dialog action. If reading the controls
			// throws, the error is logged, the request is set to null and the query is skipped, so
			// the grid keeps its old rows.
			PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () => {
				try
				{
					findUserRequest.VillageId = AppContext.VillageInfo.VillageId;
					findUserRequest.NameLike = txtName.Text.Trim();
					findUserRequest.MobilNumLike = txtPhoneNo.Text.Trim();
					findUserRequest.IdentityNoLike = txtIdentityNo.Text.Trim();
                    // HouseName stays null when the company box has no EditValue; otherwise it is
                    // the trimmed text, which can be an empty string.
                    findUserRequest.HouseName = txtCompayName.EditValue == null ? null :
                                                txtCompayName.EditValue.ToString().Trim();
					findUserRequest.BuildingId = (cbBuildingNames.EditValue == null ? "" : cbBuildingNames.EditValue.ToString());
					// Sends the pager's current page. For example, with page 3 and size 10 the
					// request asks for page 3 of 10 rows.
					findUserRequest.PageIndex = pager.PageIndex;
					findUserRequest.PageSize = pager.PageSize;
                    findUserRequest.Sorts = DataEnviroment.Enums.FindHouseholdSortEnum.Name;
				}
				catch (Exception ex)
				{
					LogHelper.LogError(ex);
					findUserRequest = null;
				}
				if (findUserRequest != null)
				{
					var users = AppContext.DataProxy.UserInfoProxy.FindPageUsers(findUserRequest, out total);
					// A null result leaves the grid and the pager unchanged.
					if (users != null)
					{
						BindGridData(users, total);
					}
				}
			}, "正在获取员工信息...");
		}

        /// <summary>
        ///  绑定获取的数据行
        /// </summary>
        private void BindGridData(List<MakeCardVUserInfo> users, int total)
        {
            if (users == null)
            {
                return;
            }
            // Handlers are detached so that clearing and refilling the DataSource does not fire
            // FocusedRowChanged with half-bound data.
            UnBindGridEvents();
            gridResidents.DataSource = null;
			// The pager redraws from the new total while the grid is empty.
			pager.DrawControl(total);
            gridResidents.DataSource = users;
            gridResidentsView.FocusedRowHandle = 0;
            // Called directly because the handlers are still detached, so focusing row 0 would not
            // report the user by itself.
            NotifyFocusedUser(0);
            BindGridEvents();
        }

        private void NotifyFocusedUser(int rowHandle)
        {
            try
            {
                // Reads the user from the view's selection, not from rowHandle. rowHandle is only
                // passed on in the event args.
                var user = GridHelper.GetSelectedRow(gridResidentsView) as MakeCardVUserInfo;
                this.CurUser = user;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                this.CurUser = null;
            }

            if (FocusedUserChanged != null)
            {
                // The args carry the page index, the page count, the number of rows on this page
                // and the row handle. If the DataSource is not a list, CurUser is still updated
                // but no event is raised.
                var users = gridResidents.DataSource as List<MakeCardVUserInfo>;
                if (users == null)
                {
                    return;
                }
                FocusedUserChangedEventArgs args = new FocusedUserChangedEventArgs(
                    this.CurUser, pager.PageIndex, pager.PageCount, users.Count, rowHandle);
                FocusedUserChanged(this, args);
            }
        }

	    private void btnFindResident_Click(object sender, EventArgs e)
	    {
			// Returns to page 1 so that new filters never request a page past the end of a smaller
			// result.
			pager.PageIndex = 1;
		    pager.PageSize = 10;
			pager.SummaryInfoVisible = true;
		    FindPageUser();
	    }


        void gridResidentsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            NotifyFocusedUser(e.FocusedRowHandle);
        }

        void gridResidents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var view = gridResidentsView;
            // The hit test ignores double-clicks on headers or on empty grid space.
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRow)
            {
                // Covers the case where CurUser is null while row 0 stays focused, for example
                // after OnLoad clears it. No focus change would then have refilled CurUser.
                if(this.CurUser== null && hitInfo.RowHandle == 0)
                {
                    var user = GridHelper.GetSelectedRow(view) as MakeCardVUserInfo;
                    this.CurUser = user;
                }
                if (this.CurUser != null)
                {
                    // Captured before EditUser runs. EditUser re-queries and may change CurUser,
                    // so the event still carries the row that was double-clicked.
                    MakeCardUserInfo selectedUser = CurUser;
                    if (UserControlMode.Manager == workMode)
                    {
                        EditUser();
                    }
                    if (EnsureUserSelected != null)
                    {
                        EnsureUserSelectedEventArgs selectedArgs = new EnsureUserSelectedEventArgs(selectedUser);
                        EnsureUserSelected(this, selectedArgs);
                    }
                }
            }
        }

	    /// <summary>
	    /// Clears every filter and reloads page 1 of 10.
	    /// </summary>
	    private void btnResetFilters_Click(object sender, EventArgs e)
	    {
		    cbBuildingNames.EditValue = null;
		    txtName.Text = "";
		    txtPhoneNo.Text = "";
		    txtIdentityNo.Text = "";
		    txtCompayName.EditValue = null;
		    pager.PageIndex = 1;
			pager.PageSize = 10;
			pager.SummaryInfoVisible = true;
			FindPageUser();
		}

		/// <summary>
		/// Re-queries with whatever PageIndex the pager now holds.
		/// </summary>
		private void OnPageChanged(object sender, EventArgs e)
	    {
		    FindPageUser();
	    }

		/// <summary>
		/// When showAsDialog is true the method returns without showing anything; otherwise only
		/// the control itself is made visible, and parent is not used.
		/// </summary>
		public void Show(XtraForm parent, bool showAsDialog)
       {
            if (showAsDialog)
            {
                return;
            }
            Show();
        }

        /// <summary>
        /// Only hides the control, so a later Show finds its filters and rows as they were.
        /// </summary>
        public new void Close()
        {
            Hide();
        }

        #region 增删改接口

        /// <summary>
        /// Keeps the current filters and page size and returns to the first page.
        /// </summary>
        public void Reload()
        {
			pager.PageIndex = 1;
            FindPageUser();
        }

        public void CreateUser()
        {
			// Modal host for the editor. Setting its DialogResult inside the WorkFinished handler
			// closes the dialog.
			XtraForm parent = new XtraForm()
			{
				Width = 512,
				Height = 380,
				StartPosition = FormStartPosition.CenterParent,
				MinimizeBox = false,
				MaximizeBox = false,
				Icon = Resource.AppIcon,
				Text = "新增写字楼员工"
			};
            OfficeUserEditView view = new OfficeUserEditView(AppContext) { Dock = DockStyle.Fill };
            view.WorkFinished +=
                delegate (object sender, UserEditFinishedEventArgs<MakeCardVUserInfo> e)
                {
                    if (e.Save)
                    {
                        var user = e.User;
                        // A blank Id means a new record, so the user is created; any other Id is
                        // updated.
                        if (string.IsNullOrWhiteSpace(user.Id))
                        {
                            AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                        }
                        else
                        {
                            AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);
                        }
                        parent.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        parent.DialogResult = DialogResult.No;
                    }
                };
            parent.Controls.Add(view);
            DialogResult result = parent.ShowDialog(AppContext.WorkForm);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            parent.Dispose();
            if (result == DialogResult.Yes)
            {
                Reload();
            }
        }

        /// <summary>
        ///  依照已读取的身份证信息新增写字楼住户
        /// </summary>
        public void CreateByIdentity(CardIdentityInfo identityInfo)
        {
			XtraForm parent = new XtraForm()
			{
				Width = 512,
				Height = 380,
				StartPosition = FormStartPosition.CenterParent,
				MinimizeBox = false,
				MaximizeBox = false,
				Icon = Resource.AppIcon,
				Text = "新增写字楼员工"
			};
            OfficeUserEditView view = new OfficeUserEditView(AppContext) { Dock = DockStyle.Fill };
            // Same flow as CreateUser, except that the editor is pre-filled from the identity card
            // data before it is shown.
            view.Init(identityInfo);
            view.WorkFinished +=
                delegate (object sender, UserEditFinishedEventArgs<MakeCardVUserInfo> e)
                {
                    if (e.Save)
                    {
                        var user = e.User;
                        if (string.IsNullOrWhiteSpace(user.Id))
                        {
                            AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                        }
                        else
                        {
                            AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);
                        }
                        parent.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        parent.DialogResult = DialogResult.No;
                    }
                };
            parent.Controls.Add(view);
            DialogResult result = parent.ShowDialog(AppContext.WorkForm);
            parent.Dispose();
            if (result == DialogResult.Yes)
            {
                Reload();
            }
        }

        public void EditUser()
        {
            // Needs a focused user and shows an error dialog when there is none.
            if (CurUser == null)
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm,
                    "没有选择编辑员工！", MessageTitle.Error);
                return;
            }
			XtraForm parent = new XtraForm()
			{
				Width = 512,
				Height = 380,
				StartPosition = FormStartPosition.CenterParent,
				MinimizeBox = false,
				MaximizeBox = false,
				Icon = Resource.AppIcon,
				Text = "编辑写字楼员工"
			};
            OfficeUserEditView view = new OfficeUserEditView(AppContext) { Dock = DockStyle.Fill };
            // The "as" cast yields null if CurUser holds any type other than MakeCardVUserInfo.
            MakeCardVUserInfo oldUser = CurUser as MakeCardVUserInfo;
            view.Init(oldUser);
            view.WorkFinished +=
                delegate (object sender, UserEditFinishedEventArgs<MakeCardVUserInfo> e)
                {
                    if (e.Save)
                    {
                        var user = e.User;
                        if (string.IsNullOrWhiteSpace(user.Id))
                        {
                            AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                        }
                        else
                        {
                            AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);
                        }
                        parent.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        parent.DialogResult = DialogResult.No;
                    }
                };
            parent.Controls.Add(view);
            DialogResult result = parent.ShowDialog(AppContext.WorkForm);
            parent.Dispose();
            if (result == DialogResult.Yes)
            {
                // Uses FindPageUser rather than Reload, so the edited row is shown again on the
                // same page.
                FindPageUser();
            }
        }

        public void Delete()
        {
            // 写字楼住户没有删除
        }

        #endregion

        #region 方便扫码枪使用

        public void SelectPreUser()
        {
            if (gridResidents.DataSource == null)
            {
                return;
            }
            // Inside a page, focus moves up and FocusedRowChanged reports the new user.
            if (gridResidentsView.FocusedRowHandle > 0)
            {
                gridResidentsView.FocusedRowHandle -= 1;
                return;
            }
            // At row 0, loads the previous page. BindGridData then focuses that page's row 0, not
            // its last row; for example, page 3 row 0 goes to page 2 row 0.
            if (pager.PageIndex > 1)
            {
                pager.PageIndex -= 1;
                FindPageUser();
                return;
            }
        }

        public void SelectNextUser()
        {
            if (gridResidents.DataSource == null)
            {
                return;
            }
            var users = gridResidents.DataSource as List<MakeCardVUserInfo>;
            // With 10 rows, focus moves down until row 9. At row 9 the check 9 < 9 fails, and the
            // next page is loaded if one exists. On the last row of the last page nothing happens.
            if (gridResidentsView.FocusedRowHandle < users.Count - 1)
            {
                // Invoke runs the change on the control's UI thread, which requires the control's
                // handle to exist.
                Invoke(new Action(delegate
                {
                    gridResidentsView.FocusedRowHandle += 1;
                }));
                return;
            }
            if (pager.PageIndex < pager.PageCount)
            {
                Invoke(new Action(delegate
                {
                    pager.PageIndex += 1;
                    FindPageUser();
                }));
            }
        }

        #endregion
    }
}

/*
 * Shows one page of company employees at a time, filtered by name, phone, work number and
 * department, and lets the caller create or edit them. The filter buttons, the pager and Init all
 * reset or change the page and then call FindPageUser, which builds the request, runs the query
 * under a loading dialog and hands the rows to BindGridData. BindGridData swaps the rows with the
 * grid events detached and then reports the focused row once through NotifyFocusedUser. CurUser
 * always holds the employee on the focused row. Nothing is queried until Init(mode) is called;
 * OnLoad only wires the pager.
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

namespace Veltetra.ECard.Modules.UserManage.Company
{
    /// <summary>
    /// 公司员工列表：查询、分页、新增、编辑，批量制卡时只由SelectPreUser/SelectNextUser移动选中
    /// </summary>
    public partial class EUserManageView : XtraUserControl, ICompanyUserManageView
    {
        /// <summary>
        /// Set by Init; BatchMakeCard disables the grid, and Manager makes a double click open the
        /// edit dialog.
        /// </summary>
        private UserControlMode workMode;

        /// <summary>
        /// Holds the focused row as a MakeCardEUserInfo, or null when no row can be read.
        /// </summary>
        public MakeCardUserInfo CurUser { get; private set; }

        public BaseAppContext AppContext { get; set; }

        public event EventHandler<EnsureUserSelectedEventArgs> EnsureUserSelected;

        public event EventHandler<FocusedUserChangedEventArgs> FocusedUserChanged;

        /// <summary>
        /// AppContext is stored before InitializeComponent, because every query and dialog needs
        /// its WorkForm, DataProxy and VillageInfo.
        /// </summary>
        public EUserManageView(BaseAppContext appContext)
        {
            this.AppContext = appContext;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.CurUser = null;
            // Any page move in the pager runs a new query with the current filters.
            pager.OnPageChanged += OnPageChanged;

            GridHelper.SetGridColumnDisplay(gridEmployeesView, "Sex", GridHelper.EnumDisplayType.Sex);
        }

        public void Init()
        {
        }

        /// <summary>
        ///  依照应用场景初始化，过滤条件与分页都重置
        /// </summary>
        public void Init(UserControlMode mode = UserControlMode.OnlyQuery)
        {
            // The row style is reset and the grid re-enabled first, so a view that was in
            // BatchMakeCard mode becomes usable again in any other mode.
            workMode = mode;
            GridHelper.ResetHideSelectionRowStyle(gridEmployeesView);
            gridEmployees.Enabled = true;
            if (workMode == UserControlMode.BatchMakeCard)
            {
                gridEmployees.Enabled = false;
                GridHelper.SetHideSelectionRowStyle(gridEmployeesView);
            }
            cbDepartmentNames.Properties.DataSource = VillagePropertyDataHelper.GetCacheData().DepartmentsForSearch;
            cbDepartmentNames.Properties.DisplayMember = "Name";
            cbDepartmentNames.Properties.ValueMember = "Id";
            cbDepartmentNames.Properties.NullText = "全部";
            // A null edit value shows the "全部" text, and FindPageUser sends it as an empty
            // DepartmentId.
            cbDepartmentNames.EditValue = null;
            txtName.Text = "";
            txtPhoneNo.Text = "";
            txtWorkNumber.Text = "";
            pager.PageIndex = 1;
            pager.PageSize = 10;
            pager.SummaryInfoVisible = true;
            FindPageUser();
        }

        private void BindGridEvents()
        {
            gridEmployeesView.FocusedRowChanged += gridEmployeesView_FocusedRowChanged;
            gridEmployees.MouseDoubleClick += gridEmployees_MouseDoubleClick;
        }

        private void UnBindGridEvents()
        {
            gridEmployeesView.FocusedRowChanged -= gridEmployeesView_FocusedRowChanged;
            gridEmployees.MouseDoubleClick -= gridEmployees_MouseDoubleClick;
        }

        private void FindPageUser()
        {
            int total = 0;
            FindPageEmployeeRequest request = new FindPageEmployeeRequest();
            // The request is filled inside the action, so the filter values are read while the
            // loading dialog is shown.
            PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
            {
                try
                {
                    request.VillageId = AppContext.VillageInfo.VillageId;
                    request.NameLike = txtName.Text.Trim();
                    request.MobilNumLike = txtPhoneNo.Text.Trim();
                    request.WorkNumberLike = txtWorkNumber.Text.Trim();
                    request.DepartmentId = cbDepartmentNames.EditValue == null ? "" : cbDepartmentNames.EditValue.ToString();
                    request.PageIndex = pager.PageIndex;
                    request.PageSize = pager.PageSize;
                    request.Sorts = 2;
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                    // A request that failed to build is dropped, so no query runs and the grid
                    // keeps its old rows.
                    request = null;
                }
                if (request != null)
                {
                    // total receives the full match count across all pages and sizes the pager; a
                    // null list leaves both the grid and the pager unchanged.
                    var users = AppContext.DataProxy.UserInfoProxy.FindPageEmployees(request, out total);
                    if (users != null)
                    {
                        BindGridData(users, total);
                    }
                }
            }, "正在获取员工信息...");
        }

        private void BindGridData(List<MakeCardEUserInfo> users, int total)
        {
            // Events are detached while the data source is swapped, so the rebinding raises no
            // FocusedRowChanged; a single notification for row 0 follows instead.
            UnBindGridEvents();
            gridEmployees.DataSource = null;
            pager.DrawControl(total);
            gridEmployees.DataSource = users;
            gridEmployeesView.FocusedRowHandle = 0;
            NotifyFocusedUser(0);
            BindGridEvents();
        }

        /// <summary>
        /// 取当前行员工，并把分页位置通知订阅者
        /// </summary>
        private void NotifyFocusedUser(int rowHandle)
        {
            try
            {
                // CurUser is read from the grid's selected row, not from rowHandle; rowHandle is
                // only passed on in the event.
                this.CurUser = GridHelper.GetSelectedRow(gridEmployeesView) as MakeCardEUserInfo;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                this.CurUser = null;
            }

            if (FocusedUserChanged != null)
            {
                // With no List<MakeCardEUserInfo> bound, no event is raised, but CurUser is still
                // updated above.
                var users = gridEmployees.DataSource as List<MakeCardEUserInfo>;
                if (users == null)
                {
                    return;
                }
                FocusedUserChanged(this, new FocusedUserChangedEventArgs(
                    this.CurUser, pager.PageIndex, pager.PageCount, users.Count, rowHandle));
            }
        }

        private void btnFindEmployee_Click(object sender, EventArgs e)
        {
            // The query goes back to page 1 because new filters can return fewer pages than the
            // current index.
            pager.PageIndex = 1;
            pager.PageSize = 10;
            pager.SummaryInfoVisible = true;
            FindPageUser();
        }

        private void btnResetFilters_Click(object sender, EventArgs e)
        {
            cbDepartmentNames.EditValue = null;
            txtName.Text = "";
            txtPhoneNo.Text = "";
            txtWorkNumber.Text = "";
            pager.PageIndex = 1;
            pager.PageSize = 10;
            pager.SummaryInfoVisible = true;
            FindPageUser();
        }

        private void OnPageChanged(object sender, EventArgs e)
        {
            FindPageUser();
        }

        void gridEmployeesView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            NotifyFocusedUser(e.FocusedRowHandle);
        }

        void gridEmployees_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridEmployeesView.CalcHitInfo(new Point(e.X, e.Y));
            // Clicks on headers or empty space are ignored.
            if (!hitInfo.InRow)
            {
                return;
            }
            // Re-reads row 0 in case CurUser stayed null when the rows were bound.
            if (this.CurUser == null && hitInfo.RowHandle == 0)
            {
                this.CurUser = GridHelper.GetSelectedRow(gridEmployeesView) as MakeCardEUserInfo;
            }
            if (this.CurUser != null)
            {
                // The user is kept before EditUser, because saving there re-queries and can change
                // CurUser before EnsureUserSelected is raised.
                MakeCardUserInfo selectedUser = CurUser;
                if (UserControlMode.Manager == workMode)
                {
                    EditUser();
                }
                if (EnsureUserSelected != null)
                {
                    EnsureUserSelected(this, new EnsureUserSelectedEventArgs(selectedUser));
                }
            }
        }

        public void Show(XtraForm parent, bool showAsDialog)
        {
            // With showAsDialog set, the call returns without showing anything; otherwise the
            // control is shown in place.
            if (showAsDialog)
            {
                return;
            }
            Show();
        }

        public void Close()
        {
            // Only hides the control, so Show can make it visible again with its rows intact.
            Hide();
        }

        #region 增删改接口

        public void Reload()
        {
            // Filters and page size are kept and only the page returns to 1, because a new
            // employee's position in the sorted list is not known.
            pager.PageIndex = 1;
            FindPageUser();
        }

        public void CreateUser()
        {
            if (ShowEditDialog("新增公司员工", new EUserEditView(AppContext)))
            {
                Reload();
            }
        }

        /// <summary>
        ///  依照已读取的身份证信息新增员工
        /// </summary>
        public void CreateByIdentity(CardIdentityInfo identityInfo)
        {
            EUserEditView view = new EUserEditView(AppContext);
            // The edit view is filled from the identity card data before the dialog opens.
            view.SetUserByIdentityInfo(identityInfo);
            if (ShowEditDialog("新增公司员工", view))
            {
                Reload();
            }
        }

        public void EditUser()
        {
            if (CurUser == null)
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "没有选择编辑员工！", MessageTitle.Error);
                return;
            }
            EUserEditView view = new EUserEditView(AppContext);
            view.Init(CurUser as MakeCardEUserInfo);
            if (ShowEditDialog("编辑公司员工", view))
            {
                // After an edit the same page is queried again, keeping the current page and
                // filters.
                FindPageUser();
            }
        }

        public void Delete()
        {
            // 公司员工没有删除
        }

        /// <summary>
        /// 在对话框中编辑员工，保存时Id为空则新增，否则修改；保存后返回true
        /// </summary>
        private bool ShowEditDialog(string title, EUserEditView view)
        {
            XtraForm parent = new XtraForm()
            {
                Width = 780,
                Height = 380,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = title
            };
            view.Dock = DockStyle.Fill;
            // Saving creates the employee when Id is blank or whitespace and updates it otherwise;
            // setting DialogResult closes the modal form.
            view.WorkFinished += (sender, e) =>
            {
                if (e.Save)
                {
                    if (string.IsNullOrWhiteSpace(e.User.Id))
                        AppContext.DataProxy.UserInfoProxy.CreateEmployee(e.User);
                    else
                        AppContext.DataProxy.UserInfoProxy.UpdateEmployee(e.User);
                    parent.DialogResult = DialogResult.Yes;
                }
                else
                {
                    parent.DialogResult = DialogResult.No;
                }
            };
            parent.Controls.Add(view);
            DialogResult result = parent.ShowDialog(AppContext.WorkForm);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here;
            // closing it by its title bar gives Cancel and returns false.
            parent.Dispose();
            return result == DialogResult.Yes;
        }

        #endregion

        #region 方便扫码枪使用

        public void SelectPreUser()
        {
            if (gridEmployees.DataSource == null)
            {
                return;
            }
            // Moving the focus raises FocusedRowChanged, which updates CurUser and notifies
            // subscribers.
            if (gridEmployeesView.FocusedRowHandle > 0)
            {
                gridEmployeesView.FocusedRowHandle -= 1;
                return;
            }
            if (pager.PageIndex > 1)
            {
                // At row 0 of page 3 this loads page 2, and BindGridData focuses that page's first
                // row, not its last.
                pager.PageIndex -= 1;
                FindPageUser();
            }
        }

        public void SelectNextUser()
        {
            if (gridEmployees.DataSource == null)
            {
                return;
            }
            var users = gridEmployees.DataSource as List<MakeCardEUserInfo>;
            if (gridEmployeesView.FocusedRowHandle < users.Count - 1)
            {
                // Invoke runs the move on the control's UI thread.
                Invoke(new Action(delegate
                {
                    gridEmployeesView.FocusedRowHandle += 1;
                }));
                return;
            }
            // With 10 rows and the focus on row 9, row 9 is not below 9, so the next page loads
            // and focus lands on its row 0; on the last page nothing changes.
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

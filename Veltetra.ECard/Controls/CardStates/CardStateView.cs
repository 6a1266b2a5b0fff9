/*
 * Shows card records in four tabbed DevExpress grids, each with name, phone and NFC card number
 * filters, search and reset buttons, and its own Pager; the first tab also filters by a building
 * or department lookup. The host builds the control with an app context, which hides the loss tab
 * for the parking app, and then calls Init. Init sets tab visibility, empties the grids, clears
 * filters, adapts the first tab to the village type, sets ten rows per page and queries the
 * selected tab. After that, every search, reset, page change and tab switch ends by querying the
 * tab that is selected at that moment. Right-click menu items pass that tab to ReportLoss,
 * CancelReportLoss or CancelBind, and setting ActiveView raises CardStateViewChanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Modules.MakeCardLog;
using Veltetra.ECard.Modules.Utilitiy;

namespace Veltetra.ECard.Controls.CardStates {
    public partial class CardStateView : DevExpress.XtraEditors.XtraUserControl, Modules.IModuleView, Modules.MakeCardLog.IMakeCardLog {
        #region 控件
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the four tab pages; its SelectedTabPage decides which grid every search, reset,
        /// page change and menu action works on.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabCategories;
        /// <summary>
        /// Its caption, and the first grid's building, floor, house and department columns, are set
        /// per village type in SetDisplayByVillageType.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabR;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        /// <summary>
        /// Building or area lookup: bound to the cached building list for the village and office
        /// types, and hidden for the company type.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbBuildingNames;
        /// <summary>
        /// Pager of the first tab; pagerT, pagerA and pagerLoss serve the other tabs, and all four
        /// start at page 1 with 10 rows per page.
        /// </summary>
        private Veltetra.ECard.Pager pager;
        private DevExpress.XtraEditors.SimpleButton btnRResetFilters;
        private DevExpress.XtraEditors.SimpleButton btnRSearch;
        private DevExpress.XtraGrid.GridControl gridResidentCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridResidentCardsView;
        private DevExpress.XtraGrid.Columns.GridColumn colRName;
        private DevExpress.XtraGrid.Columns.GridColumn colRSex;
        private DevExpress.XtraGrid.Columns.GridColumn colRBuilding;
        private DevExpress.XtraGrid.Columns.GridColumn colRFloor;
        private DevExpress.XtraGrid.Columns.GridColumn colRHouse;
        private DevExpress.XtraGrid.Columns.GridColumn colRType;
        private DevExpress.XtraGrid.Columns.GridColumn colRPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRCardId;
        private DevExpress.XtraGrid.Columns.GridColumn colRCardState;
        private DevExpress.XtraGrid.Columns.GridColumn colRState;
        private DevExpress.XtraGrid.Columns.GridColumn colRUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRCreateTime;
        private DevExpress.XtraEditors.TextEdit txtRNFCCardNo;
        private DevExpress.XtraEditors.TextEdit txtRUserName;
        private DevExpress.XtraEditors.TextEdit txtRPhoneNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// One label item is the title of the building, area or department filter; only its text
        /// changes with the village type.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem lblBuildingFilterTitle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Layout item around cbBuildingNames; it is shown for the village and office types and
        /// hidden for the company type, the reverse of lblCbxCpyFilterContainer.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblCbxBuildingFilterContainer;
        private DevExpress.XtraTab.XtraTabPage tabT;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private Veltetra.ECard.Pager pagerT;
        private DevExpress.XtraEditors.SimpleButton btnTResetFilters;
        private DevExpress.XtraEditors.SimpleButton btnTSearch;
        private DevExpress.XtraGrid.GridControl gridTempCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTempView;
        private DevExpress.XtraGrid.Columns.GridColumn colTName;
        private DevExpress.XtraGrid.Columns.GridColumn colTPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTIdentity;
        private DevExpress.XtraGrid.Columns.GridColumn colTCardId;
        private DevExpress.XtraGrid.Columns.GridColumn colTCardState;
        private DevExpress.XtraGrid.Columns.GridColumn colTState;
        private DevExpress.XtraGrid.Columns.GridColumn colTUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTCreateTime;
        private DevExpress.XtraEditors.TextEdit txtTNFCCardNo;
        private DevExpress.XtraEditors.TextEdit txtTUserName;
        private DevExpress.XtraEditors.TextEdit txtTPhoneNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        /// <summary>
        /// Visible only when the current user is a super admin, decided again on every Init.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabA;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraGrid.GridControl gridAdminCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAdminView;
        private DevExpress.XtraGrid.Columns.GridColumn colAName;
        private DevExpress.XtraGrid.Columns.GridColumn colAPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colAIdentity;
        private DevExpress.XtraGrid.Columns.GridColumn colACardId;
        private DevExpress.XtraGrid.Columns.GridColumn colACardState;
        private DevExpress.XtraGrid.Columns.GridColumn colAState;
        private DevExpress.XtraGrid.Columns.GridColumn colAUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colACreateTime;
        private DevExpress.XtraEditors.SimpleButton btnAResetFilters;
        private DevExpress.XtraEditors.SimpleButton btnASearch;
        private DevExpress.XtraEditors.TextEdit txtANFCCardNo;
        private DevExpress.XtraEditors.TextEdit txtAUserName;
        private DevExpress.XtraEditors.TextEdit txtAPhoneNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Hidden for the parking app; the constructor decides this once, and Init does not change
        /// it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabLoss;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridLossCards;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLossView;
        private DevExpress.XtraGrid.Columns.GridColumn colLossCardId;
        private DevExpress.XtraGrid.Columns.GridColumn colLossName;
        private DevExpress.XtraGrid.Columns.GridColumn colLossPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colLossIdentity;
        private DevExpress.XtraGrid.Columns.GridColumn colLossCardState;
        private DevExpress.XtraGrid.Columns.GridColumn colLossBindState;
        private DevExpress.XtraGrid.Columns.GridColumn colLossUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLossBindingType;
        private DevExpress.XtraGrid.Columns.GridColumn colLossReportTime;
        private DevExpress.XtraEditors.SimpleButton btnLossResetFilter;
        private DevExpress.XtraEditors.SimpleButton btnLossSearch;
        private DevExpress.XtraEditors.TextEdit txtLossNFCCard;
        private DevExpress.XtraEditors.TextEdit txtLossUserName;
        private DevExpress.XtraEditors.TextEdit txtLossPhoneNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private Veltetra.ECard.Pager pagerLoss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Veltetra.ECard.Pager pagerA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.PopupMenu popMenuForNoneLoss;
        private DevExpress.XtraBars.BarButtonItem barBtnCancelBind;
        private DevExpress.XtraBars.BarButtonItem barBtnReportLoss;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnCancelLoss;
        private DevExpress.XtraBars.PopupMenu popMenuForLoss;
        /// <summary>
        /// Department lookup used in place of cbBuildingNames for the company village type, bound
        /// to the cached department list.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbDepartmentNames;
        private DevExpress.XtraLayout.LayoutControlItem lblCbxCpyFilterContainer;
        /// <summary>
        /// Visible only for the company village type, where the building, floor and house columns
        /// are hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        #endregion

        #region 对视图的切换进行事件处理
        /// <summary>
        /// Backing field for ActiveView; the event arguments are built from it, so it must be
        /// assigned before notifying.
        /// </summary>
        private CardStateViewType _activeView;
        public event EventHandler<CardStateViewChangedEventArgs> CardStateViewChanged;

        /// <summary>
        /// Every assignment raises CardStateViewChanged, even when the new value equals the old
        /// one, because the setter does not compare the two.
        /// </summary>
        public CardStateViewType ActiveView {
            get { return this._activeView; }
            set {
                this._activeView = value;
                this.NotifyCardStateViewChanged();
            }
        }

        private void NotifyCardStateViewChanged() {
            if (this.CardStateViewChanged != null) {
                // With no subscribers the null check above skips this, so no event arguments are
                // created.
                CardStateViewChangedEventArgs e = new CardStateViewChangedEventArgs(this._activeView);
                this.CardStateViewChanged(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Set by SetDisplayByVillageType: EmployeeCardUserList for the company type, CardUserList
        /// for village and office; a type outside those three keeps the previous value, starting
        /// with this default.
        /// </summary>
        private string cardUserListInterface = "CardUserList";
        private BaseAppContext _appContext;
        public BaseAppContext AppContext {
            get { return this._appContext; }
            set { this._appContext = value; }
        }

        /// <summary>
        /// appContext must not be null, because AppType is read right after the assignment.
        /// InitializeComponent runs first so that tabLoss exists before its visibility is set; no
        /// data is loaded until Init.
        /// </summary>
        public CardStateView(BaseAppContext appContext) {
            this.InitializeComponent();
            this.AppContext = appContext;

            // Only the parking app loses the loss tab; every other app type shows it.
            if (AppContext.AppType == NfcAppType.ParkingApp)
            {
                tabLoss.PageVisible = false;
            }
            else
            {
                tabLoss.PageVisible = true;
            }
        }

        #region Pager分页事件
        /// <summary>
        /// Handlers are attached after base.OnLoad, so page changes and grid clicks reach this
        /// control only once it has loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Each pager handler queries whichever tab is selected, not the tab its pager sits on.
            pager.OnPageChanged += this.pager_OnPageChanged;
            pagerA.OnPageChanged += this.pagerA_OnPageChanged;
            pagerT.OnPageChanged += this.pagerT_OnPageChanged;
            pagerLoss.OnPageChanged += this.pagerLoss_OnPageChanged;
            // Right-click menus of the four grids (report loss, cancel binding, cancel loss).
            gridResidentCards.MouseUp += this.gridResidentCardsView_MouseUp;
            gridTempCards.MouseUp += this.gridTempCards_MouseUp;
            gridAdminCards.MouseUp += this.gridAdminCards_MouseUp;
            gridLossCards.MouseUp += this.gridLossCards_MouseUp;
        }
        #endregion

        #region 初始化信息
        /// <summary>
        /// Order matters here: filters, display settings and pager values are all set before the
        /// single query at the end, so that query runs with the values shown on screen.
        /// </summary>
        public void Init() {
            // Hides the admin tab for non-super admins and shows it for super admins.
            if(!AppContext.CurUser.IsSuperAdmin) {
                this.tabA.PageVisible = false;
            } else {
                this.tabA.PageVisible = true;
            }

            // All four grids are emptied, not only the one about to be queried, so rows from an
            // earlier load stay hidden until each tab is queried again.
            gridResidentCards.DataSource = null;
            gridTempCards.DataSource = null;
            gridAdminCards.DataSource = null;
            gridLossCards.DataSource = null;

            ResetFilterInfo();
            SetDisplayByVillageType();
            InitPager();

            // Only the selected tab is loaded now; if the loss tab is selected, the other three
            // stay empty until OnSelectedPageChanged queries them.
            XtraTabPage pageToLoad = this.tabCategories.SelectedTabPage;
            this.QueryTabPageWithLoading(pageToLoad);
        }

        /// <summary>
        /// Adapts the first tab to the village type: caption, filter title, which lookup is shown,
        /// column visibility and captions, and how the Type column displays. The cache is read
        /// once, and its list is bound to the lookup that matches the type. A type outside the
        /// three cases changes none of these and keeps earlier settings.
        /// </summary>
        private void SetDisplayByVillageType() {
           
            var ProjectType = this.AppContext.VillageInfo.Type;
            var cache = Modules.Utilitiy.VillagePropertyDataHelper.GetCacheData();
            switch (ProjectType)
            {
                // Village and office differ only in the tab caption, filter title, column captions
                // and Type display; both bind the building lookup and show the building, floor and
                // house columns.
                case VillageType.Village:
                    cardUserListInterface = "CardUserList";
                    this.tabR.Text = "用户卡";
                    this.colRHouse.Visible = true;
                    this.lblBuildingFilterTitle.Text = "楼栋名称";
                    this.lblCbxBuildingFilterContainer.Visibility = LayoutVisibility.Always;
                    this.lblCbxCpyFilterContainer.Visibility = LayoutVisibility.Never;
                    this.colRFloor.Visible = true;
                    this.colRBuilding.Visible = true;
                    this.colDepartmentName.Visible = false;
                    this.colRBuilding.Caption = "楼栋";
                    this.colRFloor.Caption = "楼层";
                    this.colRHouse.Caption = "房号";
                    this.colRType.Caption = "类别";
                    // The Type column's display set is the one setting besides captions that
                    // differs per case: ResidentType here, EmployeeType for office, LongTimeType
                    // for company.
                    GridHelper.SetGridColumnDisplay(gridResidentCardsView, "Type", GridHelper.EnumDisplayType.ResidentType);
                    this.cbBuildingNames.Properties.DataSource = cache.BuildingsForSearch;
                    this.cbBuildingNames.Properties.DisplayMember = "Name";
                    this.cbBuildingNames.Properties.ValueMember = "Id";
                    this.cbBuildingNames.Properties.NullText = "全部";
                    break;

                case VillageType.Office:
                    cardUserListInterface = "CardUserList";
                    this.tabR.Text = "员工卡";
                    this.lblBuildingFilterTitle.Text = "区域名称";
                    this.colRHouse.Visible = true;
                    this.lblCbxBuildingFilterContainer.Visibility = LayoutVisibility.Always;
                    this.lblCbxCpyFilterContainer.Visibility = LayoutVisibility.Never;
                    this.colRFloor.Visible = true;
                    this.colRBuilding.Visible = true;
                    this.colDepartmentName.Visible = false;
                    this.colRBuilding.Caption = "区域";
                    this.colRFloor.Caption = "楼层";
                    this.colRHouse.Caption = "公司";
                    this.colRType.Caption = "类别";
                    GridHelper.SetGridColumnDisplay(gridResidentCardsView, "Type", GridHelper.EnumDisplayType.EmployeeType);
                    this.cbBuildingNames.Properties.DataSource = cache.BuildingsForSearch;
                    this.cbBuildingNames.Properties.DisplayMember = "Name";
                    this.cbBuildingNames.Properties.ValueMember = "Id";
                    this.cbBuildingNames.Properties.NullText = "全部";
                    break;

                // Company swaps the building lookup for the department lookup and shows
                // colDepartmentName in place of the three location columns, so the captions set
                // below land on hidden columns.
                case VillageType.Company:
                    cardUserListInterface = "EmployeeCardUserList";
                    this.tabR.Text = "员工卡";
                    this.lblBuildingFilterTitle.Text = "部门名称";
                    // Only this case sets the title label's visibility; the other two cases leave
                    // it as it was.
                    this.lblBuildingFilterTitle.Visibility = LayoutVisibility.Always;
                    this.lblCbxBuildingFilterContainer.Visibility = LayoutVisibility.Never;
                    this.lblCbxCpyFilterContainer.Visibility = LayoutVisibility.Always;
                    this.colRHouse.Visible = false;
                    this.colRFloor.Visible = false;
                    this.colRBuilding.Visible = false;
                    this.colDepartmentName.Visible = true;
                    this.colRBuilding.Caption = "公司";
                    this.colRFloor.Caption = "楼层";
                    this.colRHouse.Caption = "区域";
                    this.colRType.Caption = "类别";
                    GridHelper.SetGridColumnDisplay(gridResidentCardsView, "Type", GridHelper.EnumDisplayType.LongTimeType);
                    // DevExpress shows NullText whenever EditValue is null, which both reset
                    // methods set, so a cleared lookup reads as the all option.
                    this.cbDepartmentNames.Properties.DataSource = cache.DepartmentsForSearch;
                    this.cbDepartmentNames.Properties.DisplayMember = "Name";
                    this.cbDepartmentNames.Properties.ValueMember = "Id";
                    this.cbDepartmentNames.Properties.NullText = "全部";
                    break;
            }


            // These mappings apply to every village type. The loss grid's BindType mapping is the
            // only one that also receives the village type.
            GridHelper.SetGridColumnDisplay(gridResidentCardsView, "Sex", GridHelper.EnumDisplayType.Sex);
            GridHelper.SetGridColumnDisplay(gridResidentCardsView, "State", GridHelper.EnumDisplayType.EnableType);
            GridHelper.SetGridColumnDisplay(gridResidentCardsView, "CardState", GridHelper.EnumDisplayType.CardState);
            GridHelper.SetGridColumnDisplay(gridAdminView, "State", GridHelper.EnumDisplayType.EnableType);
            GridHelper.SetGridColumnDisplay(gridAdminView, "CardState", GridHelper.EnumDisplayType.CardState);
            GridHelper.SetGridColumnDisplay(gridTempView, "State", GridHelper.EnumDisplayType.EnableType);
            GridHelper.SetGridColumnDisplay(gridTempView, "CardState", GridHelper.EnumDisplayType.CardState);
            GridHelper.SetGridColumnDisplay(gridLossView, "BindType" , GridHelper.EnumDisplayType.IsActived , AppContext.VillageInfo.Type);
        }
        #endregion

        /// <summary>
        /// Switching tabs queries the newly selected tab every time; each pager keeps its own page
        /// index, so going back to a tab queries the page last shown there.
        /// </summary>
        private void OnSelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
            this.QueryTabPageWithLoading(selectedPage);
        }


        #region 查询
        /// <summary>
        /// This clears the filters and page index of all four tabs but does not query. Init calls
        /// it before anything is loaded. It also clears the department lookup.
        /// </summary>
        private void ResetFilterInfo() {
            try {
                this.cbBuildingNames.EditValue = null;
                this.cbDepartmentNames.EditValue = null;
                this.txtRUserName.Text = "";
                this.txtRPhoneNo.Text = "";
                this.txtRNFCCardNo.Text = "";
                pager.PageIndex = 1;

                this.txtTUserName.Text = "";
                this.txtTPhoneNo.Text = "";
                this.txtTNFCCardNo.Text = "";
                this.pagerT.PageIndex = 1;

                this.txtAUserName.Text = "";
                this.txtAPhoneNo.Text = "";
                this.txtANFCCardNo.Text = "";
                this.pagerA.PageIndex = 1;

                this.txtLossUserName.Text = "";
                this.txtLossPhoneNo.Text = "";
                this.txtLossNFCCard.Text = "";
                this.pagerLoss.PageIndex = 1;
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Unlike ResetFilterInfo, this clears only the selected tab and then queries it. On the
        /// first tab both lookups are cleared whatever the village type, since one of the two is
        /// hidden anyway. If the selected page matches no branch, nothing is cleared but the query
        /// still runs; any exception is only logged.
        /// </summary>
        private void ResetFilters() {
            try {
                XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
                if (selectedPage == this.tabR) {
                    this.cbBuildingNames.EditValue = null;
                    this.cbDepartmentNames.EditValue = null;
                    this.txtRUserName.Text = "";
                    this.txtRPhoneNo.Text = "";
                    this.txtRNFCCardNo.Text = "";
                    this.pager.PageIndex = 1;
                }
                else if (selectedPage == this.tabT) {
                    this.txtTUserName.Text = "";
                    this.txtTPhoneNo.Text = "";
                    this.txtTNFCCardNo.Text = "";
                    this.pagerT.PageIndex = 1;
                }
                else if (selectedPage == this.tabA) {
                    this.txtAUserName.Text = "";
                    this.txtAPhoneNo.Text = "";
                    this.txtANFCCardNo.Text = "";
                    this.pagerA.PageIndex = 1;
                }
                else if (selectedPage == this.tabLoss) {
                    this.txtLossUserName.Text = "";
                    this.txtLossPhoneNo.Text = "";
                    this.txtLossNFCCard.Text = "";
                    this.pagerLoss.PageIndex = 1;
                }

                this.QueryTabPageWithLoading(selectedPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// All four reset buttons share ResetFilters, which acts on the selected tab rather than on
        /// the clicked button's own tab.
        /// </summary>
        private void btnRResetFilters_Click(object sender, EventArgs e) {
            this.ResetFilters();
        }

        private void btnTResetFilters_Click(object sender, EventArgs e) {
            this.ResetFilters();
        }

        private void btnAResetFilters_Click(object sender, EventArgs e) {
            this.ResetFilters();
        }

        private void btnLossResetFilter_Click(object sender, EventArgs e) {
            this.ResetFilters();
        }

        #region 分页
        /// <summary>
        /// Fixed page size of 10 for every tab. Example: 23 matching cards give rows 1 to 10 on
        /// page 1, 11 to 20 on page 2 and 21 to 23 on page 3.
        /// </summary>
        private void InitPager() {
            pager.PageIndex = 1;
            pager.PageSize = 10;

            pagerA.PageIndex = 1;
            pagerA.PageSize = 10;

            pagerT.PageIndex = 1;
            pagerT.PageSize = 10;

            pagerLoss.PageIndex = 1;
            pagerLoss.PageSize = 10;
        }

        /// <summary>
        /// The parameter shadows the field of the same name, so this resets whichever pager is
        /// passed in, not only the first tab's.
        /// </summary>
        private void ResetPager(Pager pager) {
            pager.PageIndex = 1;
            pager.PageSize = 10;
        }


        private void pager_OnPageChanged(object sender, EventArgs e) {
            XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
            this.QueryTabPageWithLoading(selectedPage);
        }

        private void pagerT_OnPageChanged(object sender, EventArgs e) {
            XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
            this.QueryTabPageWithLoading(selectedPage);
        }

        private void pagerA_OnPageChanged(object sender, EventArgs e) {
            XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
            this.QueryTabPageWithLoading(selectedPage);
        }

        private void pagerLoss_OnPageChanged(object sender, EventArgs e) {
            XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
            this.QueryTabPageWithLoading(selectedPage);
        }
        #endregion


        /// <summary>
        /// Going back to page 1 before querying keeps a new filter from asking for a page that may
        /// no longer exist: on page 3 of a 30-row result, a filter matching 12 rows has only pages
        /// 1 and 2.
        /// </summary>
        private void txtRSearch_Click(object sender, EventArgs e) {
            try {
                this.pager.PageIndex = 1;
                this.QueryTabPageWithLoading(this.tabCategories.SelectedTabPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Same pattern as the first tab: reset this tab's pager to page 1, then query the selected
        /// tab.
        /// </summary>
        private void btnTSearch_Click(object sender, EventArgs e) {
            try {
                this.pagerT.PageIndex = 1;
                this.QueryTabPageWithLoading(this.tabCategories.SelectedTabPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        private void btnASearch_Click(object sender, EventArgs e) {
            try {
                this.pagerA.PageIndex = 1;
                this.QueryTabPageWithLoading(this.tabCategories.SelectedTabPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        private void btnLossSearch_Click(object sender, EventArgs e) {
            try {
                this.pagerLoss.PageIndex = 1;
                this.QueryTabPageWithLoading(this.tabCategories.SelectedTabPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        #endregion

        #region 对数据文件的操作

        #region 右键菜单对报失、解除报失进行操作
        /// <summary>
        /// The page is captured before the try so that the finally block queries the same tab. The
        /// query runs even when ReportLoss throws; an exception from QueryTabPage itself is not
        /// caught here and leaves the handler.
        /// </summary>
        private void btnReportLoss_ItemClick(object sender, ItemClickEventArgs e) {
            XtraTabPage pageToQuery = this.tabCategories.SelectedTabPage;
            try {
                this.ReportLoss(pageToQuery);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            } finally {
                this.QueryTabPage(pageToQuery);
            }
        }

        /// <summary>
        /// This handler runs no query of its own after CancelReportLoss, unlike the report-loss and
        /// cancel-bind handlers.
        /// </summary>
        private void btnCancelLoss_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
                this.CancelReportLoss(selectedPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }
        #endregion Right Click Event

        //cancel bind
        private void btnCancelBind_ItemClick(object sender, ItemClickEventArgs e) {
            // The query follows CancelBind inside the try, so it is skipped when CancelBind
            // throws; a failure in either call is only logged.
            try {
                XtraTabPage selectedPage = this.tabCategories.SelectedTabPage;
                this.CancelBind(selectedPage);
                this.QueryTabPage(selectedPage);
            } catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }
        #endregion
    }
}

namespace Veltetra.ECard.Controls.CardStates
{
    partial class CardStateView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabCategories = new DevExpress.XtraTab.XtraTabControl();
            this.tabR = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.cbDepartmentNames = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnCancelBind = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReportLoss = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCancelLoss = new DevExpress.XtraBars.BarButtonItem();
            this.cbBuildingNames = new DevExpress.XtraEditors.LookUpEdit();
            this.pager = new Veltetra.ECard.Pager();
            this.btnRResetFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnRSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridResidentCards = new DevExpress.XtraGrid.GridControl();
            this.gridResidentCardsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRBuilding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRFloor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRHouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCardState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRNFCCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtRUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtRPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblBuildingFilterTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblCbxBuildingFilterContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblCbxCpyFilterContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabT = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.pagerT = new Veltetra.ECard.Pager();
            this.btnTResetFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnTSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridTempCards = new DevExpress.XtraGrid.GridControl();
            this.gridTempView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIdentity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTCardState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTNFCCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtTUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtTPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabA = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.pagerA = new Veltetra.ECard.Pager();
            this.gridAdminCards = new DevExpress.XtraGrid.GridControl();
            this.gridAdminView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAIdentity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACardState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAResetFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnASearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtANFCCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtAPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem16 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabLoss = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pagerLoss = new Veltetra.ECard.Pager();
            this.gridLossCards = new DevExpress.XtraGrid.GridControl();
            this.gridLossView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLossCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossIdentity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossCardState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossBindState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossBindingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLossReportTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLossResetFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnLossSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtLossNFCCard = new DevExpress.XtraEditors.TextEdit();
            this.txtLossUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtLossPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popMenuForNoneLoss = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popMenuForLoss = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabCategories)).BeginInit();
            this.tabCategories.SuspendLayout();
            this.tabR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartmentNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuildingNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidentCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidentCardsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRNFCCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingFilterTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCbxBuildingFilterContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCbxCpyFilterContainer)).BeginInit();
            this.tabT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTempCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTempView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTNFCCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.tabA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdminCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdminView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtANFCCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.tabLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLossCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLossView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossNFCCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenuForNoneLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenuForLoss)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCategories
            // 
            this.tabCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCategories.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.tabCategories.Location = new System.Drawing.Point(0, 0);
            this.tabCategories.Name = "tabCategories";
            this.tabCategories.SelectedTabPage = this.tabR;
            this.tabCategories.Size = new System.Drawing.Size(1240, 616);
            this.tabCategories.TabIndex = 1;
            this.tabCategories.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabR,
            this.tabT,
            this.tabA,
            this.tabLoss});
            this.tabCategories.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnSelectedPageChanged);
            // 
            // tabR
            // 
            this.tabR.Controls.Add(this.layoutControl5);
            this.tabR.Name = "tabR";
            this.tabR.Size = new System.Drawing.Size(1238, 590);
            this.tabR.Text = "用户卡";
            // 
            // layoutControl5
            // 
            this.layoutControl5.AllowCustomizationMenu = false;
            this.layoutControl5.Controls.Add(this.cbDepartmentNames);
            this.layoutControl5.Controls.Add(this.cbBuildingNames);
            this.layoutControl5.Controls.Add(this.pager);
            this.layoutControl5.Controls.Add(this.btnRResetFilters);
            this.layoutControl5.Controls.Add(this.btnRSearch);
            this.layoutControl5.Controls.Add(this.gridResidentCards);
            this.layoutControl5.Controls.Add(this.txtRNFCCardNo);
            this.layoutControl5.Controls.Add(this.txtRUserName);
            this.layoutControl5.Controls.Add(this.txtRPhoneNo);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(608, 174, 698, 593);
            this.layoutControl5.Root = this.layoutControlGroup1;
            this.layoutControl5.Size = new System.Drawing.Size(1238, 590);
            this.layoutControl5.TabIndex = 7;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // cbDepartmentNames
            // 
            this.cbDepartmentNames.Location = new System.Drawing.Point(222, 15);
            this.cbDepartmentNames.MenuManager = this.barManager;
            this.cbDepartmentNames.MinimumSize = new System.Drawing.Size(120, 0);
            this.cbDepartmentNames.Name = "cbDepartmentNames";
            this.cbDepartmentNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepartmentNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "区域"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbDepartmentNames.Properties.NullText = "";
            this.cbDepartmentNames.Size = new System.Drawing.Size(120, 20);
            this.cbDepartmentNames.StyleController = this.layoutControl5;
            this.cbDepartmentNames.TabIndex = 1;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnCancelBind,
            this.barBtnReportLoss,
            this.barBtnCancelLoss});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1240, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 616);
            this.barDockControlBottom.Size = new System.Drawing.Size(1240, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 616);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1240, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 616);
            // 
            // barBtnCancelBind
            // 
            this.barBtnCancelBind.Caption = "无卡注销";
            this.barBtnCancelBind.Glyph = global::Veltetra.ECard.Modules.Resource.icon_print_quick_16;
            this.barBtnCancelBind.Id = 0;
            this.barBtnCancelBind.LargeGlyph = global::Veltetra.ECard.Modules.Resource.icon_print_quick_32;
            this.barBtnCancelBind.Name = "barBtnCancelBind";
            this.barBtnCancelBind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelBind_ItemClick);
            // 
            // barBtnReportLoss
            // 
            this.barBtnReportLoss.Caption = "挂失";
            this.barBtnReportLoss.Glyph = global::Veltetra.ECard.Modules.Resource.icon_close_16;
            this.barBtnReportLoss.Id = 1;
            this.barBtnReportLoss.LargeGlyph = global::Veltetra.ECard.Modules.Resource.icon_close_32;
            this.barBtnReportLoss.Name = "barBtnReportLoss";
            this.barBtnReportLoss.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportLoss_ItemClick);
            // 
            // barBtnCancelLoss
            // 
            this.barBtnCancelLoss.Caption = "取消挂失";
            this.barBtnCancelLoss.Glyph = global::Veltetra.ECard.Modules.Resource.icon_nav_opportunities_16;
            this.barBtnCancelLoss.Id = 2;
            this.barBtnCancelLoss.LargeGlyph = global::Veltetra.ECard.Modules.Resource.icon_nav_opportunities_32;
            this.barBtnCancelLoss.Name = "barBtnCancelLoss";
            this.barBtnCancelLoss.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelLoss_ItemClick);
            // 
            // cbBuildingNames
            // 
            this.cbBuildingNames.CausesValidation = false;
            this.cbBuildingNames.Location = new System.Drawing.Point(95, 15);
            this.cbBuildingNames.MinimumSize = new System.Drawing.Size(120, 0);
            this.cbBuildingNames.Name = "cbBuildingNames";
            this.cbBuildingNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBuildingNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "楼栋名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbBuildingNames.Properties.NullText = "";
            this.cbBuildingNames.Properties.ShowHeader = false;
            this.cbBuildingNames.Size = new System.Drawing.Size(120, 20);
            this.cbBuildingNames.StyleController = this.layoutControl5;
            this.cbBuildingNames.TabIndex = 0;
            // 
            // pager
            // 
            this.pager.Location = new System.Drawing.Point(12, 547);
            this.pager.Name = "pager";
            this.pager.PageIndex = 1;
            this.pager.PageSize = 10;
            this.pager.RecordCount = 0;
            this.pager.Size = new System.Drawing.Size(1214, 31);
            this.pager.SummaryInfoVisible = true;
            this.pager.TabIndex = 8;
            this.pager.Click += new System.EventHandler(this.pager_OnPageChanged);
            // 
            // btnRResetFilters
            // 
            this.btnRResetFilters.Location = new System.Drawing.Point(1017, 12);
            this.btnRResetFilters.Name = "btnRResetFilters";
            this.btnRResetFilters.Size = new System.Drawing.Size(59, 26);
            this.btnRResetFilters.StyleController = this.layoutControl5;
            this.btnRResetFilters.TabIndex = 6;
            this.btnRResetFilters.Text = "重置条件";
            this.btnRResetFilters.Click += new System.EventHandler(this.btnRResetFilters_Click);
            // 
            // btnRSearch
            // 
            this.btnRSearch.Location = new System.Drawing.Point(966, 12);
            this.btnRSearch.Name = "btnRSearch";
            this.btnRSearch.Size = new System.Drawing.Size(47, 26);
            this.btnRSearch.StyleController = this.layoutControl5;
            this.btnRSearch.TabIndex = 5;
            this.btnRSearch.Text = "搜索";
            this.btnRSearch.Click += new System.EventHandler(this.txtRSearch_Click);
            // 
            // gridResidentCards
            // 
            this.gridResidentCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridResidentCards.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridResidentCards.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridResidentCards.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.gridResidentCards.Location = new System.Drawing.Point(12, 42);
            this.gridResidentCards.MainView = this.gridResidentCardsView;
            this.gridResidentCards.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridResidentCards.Name = "gridResidentCards";
            this.gridResidentCards.Size = new System.Drawing.Size(1214, 501);
            this.gridResidentCards.TabIndex = 7;
            this.gridResidentCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridResidentCardsView});
            // 
            // gridResidentCardsView
            // 
            this.gridResidentCardsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRName,
            this.colRSex,
            this.colRBuilding,
            this.colRFloor,
            this.colRHouse,
            this.colDepartmentName,
            this.colRType,
            this.colRPhone,
            this.colRCardId,
            this.colRCardState,
            this.colRState,
            this.colRUserCode,
            this.colRCreateTime});
            this.gridResidentCardsView.GridControl = this.gridResidentCards;
            this.gridResidentCardsView.Name = "gridResidentCardsView";
            this.gridResidentCardsView.OptionsBehavior.Editable = false;
            this.gridResidentCardsView.OptionsView.ShowGroupPanel = false;
            // 
            // colRName
            // 
            this.colRName.Caption = "姓名";
            this.colRName.FieldName = "Name";
            this.colRName.Name = "colRName";
            this.colRName.Visible = true;
            this.colRName.VisibleIndex = 0;
            // 
            // colRSex
            // 
            this.colRSex.AppearanceCell.Options.UseTextOptions = true;
            this.colRSex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRSex.Caption = "性别";
            this.colRSex.FieldName = "Sex";
            this.colRSex.Name = "colRSex";
            this.colRSex.Visible = true;
            this.colRSex.VisibleIndex = 1;
            // 
            // colRBuilding
            // 
            this.colRBuilding.Caption = "楼栋";
            this.colRBuilding.FieldName = "BuildingName";
            this.colRBuilding.Name = "colRBuilding";
            this.colRBuilding.Visible = true;
            this.colRBuilding.VisibleIndex = 2;
            // 
            // colRFloor
            // 
            this.colRFloor.Caption = "楼层";
            this.colRFloor.FieldName = "FloorName";
            this.colRFloor.Name = "colRFloor";
            this.colRFloor.Visible = true;
            this.colRFloor.VisibleIndex = 3;
            // 
            // colRHouse
            // 
            this.colRHouse.Caption = "户型";
            this.colRHouse.FieldName = "HouseName";
            this.colRHouse.Name = "colRHouse";
            this.colRHouse.Visible = true;
            this.colRHouse.VisibleIndex = 4;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "部门名称";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 10;
            // 
            // colRType
            // 
            this.colRType.AppearanceCell.Options.UseTextOptions = true;
            this.colRType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRType.Caption = "类别";
            this.colRType.FieldName = "Type";
            this.colRType.Name = "colRType";
            this.colRType.Visible = true;
            this.colRType.VisibleIndex = 5;
            // 
            // colRPhone
            // 
            this.colRPhone.Caption = "联系电话";
            this.colRPhone.FieldName = "ContactPhoneNum";
            this.colRPhone.Name = "colRPhone";
            this.colRPhone.Visible = true;
            this.colRPhone.VisibleIndex = 6;
            // 
            // colRCardId
            // 
            this.colRCardId.Caption = "卡号";
            this.colRCardId.FieldName = "CardId";
            this.colRCardId.Name = "colRCardId";
            this.colRCardId.Visible = true;
            this.colRCardId.VisibleIndex = 7;
            // 
            // colRCardState
            // 
            this.colRCardState.Caption = "卡状态";
            this.colRCardState.FieldName = "CardState";
            this.colRCardState.Name = "colRCardState";
            // 
            // colRState
            // 
            this.colRState.AppearanceCell.Options.UseTextOptions = true;
            this.colRState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colRState.Caption = "状态";
            this.colRState.FieldName = "State";
            this.colRState.Name = "colRState";
            this.colRState.Visible = true;
            this.colRState.VisibleIndex = 8;
            // 
            // colRUserCode
            // 
            this.colRUserCode.Caption = "用户代码";
            this.colRUserCode.FieldName = "UserCode";
            this.colRUserCode.Name = "colRUserCode";
            // 
            // colRCreateTime
            // 
            this.colRCreateTime.Caption = "发卡时间";
            this.colRCreateTime.FieldName = "InsertTime";
            this.colRCreateTime.Name = "colRCreateTime";
            this.colRCreateTime.Visible = true;
            this.colRCreateTime.VisibleIndex = 9;
            // 
            // txtRNFCCardNo
            // 
            this.txtRNFCCardNo.CausesValidation = false;
            this.txtRNFCCardNo.Location = new System.Drawing.Point(785, 15);
            this.txtRNFCCardNo.Name = "txtRNFCCardNo";
            this.txtRNFCCardNo.Properties.Mask.EditMask = "[0-9a-fA-F]{0,20}";
            this.txtRNFCCardNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRNFCCardNo.Size = new System.Drawing.Size(125, 20);
            this.txtRNFCCardNo.StyleController = this.layoutControl5;
            this.txtRNFCCardNo.TabIndex = 4;
            // 
            // txtRUserName
            // 
            this.txtRUserName.CausesValidation = false;
            this.txtRUserName.Location = new System.Drawing.Point(415, 15);
            this.txtRUserName.Name = "txtRUserName";
            this.txtRUserName.Properties.Mask.EditMask = "\\w{0,20}";
            this.txtRUserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRUserName.Size = new System.Drawing.Size(98, 20);
            this.txtRUserName.StyleController = this.layoutControl5;
            this.txtRUserName.TabIndex = 2;
            // 
            // txtRPhoneNo
            // 
            this.txtRPhoneNo.CausesValidation = false;
            this.txtRPhoneNo.Location = new System.Drawing.Point(587, 15);
            this.txtRPhoneNo.Name = "txtRPhoneNo";
            this.txtRPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtRPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRPhoneNo.Size = new System.Drawing.Size(125, 20);
            this.txtRPhoneNo.StyleController = this.layoutControl5;
            this.txtRPhoneNo.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.simpleLabelItem4,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.lblBuildingFilterTitle,
            this.emptySpaceItem1,
            this.layoutControlItem17,
            this.layoutControlItem7,
            this.emptySpaceItem10,
            this.lblCbxBuildingFilterContainer,
            this.lblCbxCpyFilterContainer});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1238, 590);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridResidentCards;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1218, 505);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem2.CustomizationFormText = "电话号码";
            this.simpleLabelItem2.Location = new System.Drawing.Point(505, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(80, 30);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(70, 30);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "电话号码";
            this.simpleLabelItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem3.CustomizationFormText = "用户姓名";
            this.simpleLabelItem3.Location = new System.Drawing.Point(334, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(80, 30);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(69, 30);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "用户姓名";
            this.simpleLabelItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem4.CustomizationFormText = "卡号";
            this.simpleLabelItem4.Location = new System.Drawing.Point(704, 0);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(80, 30);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(69, 30);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "卡号";
            this.simpleLabelItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(25, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtRUserName;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.FillControlToClientArea = false;
            this.layoutControlItem3.Location = new System.Drawing.Point(403, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(102, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtRPhoneNo;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.FillControlToClientArea = false;
            this.layoutControlItem4.Location = new System.Drawing.Point(575, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtRNFCCardNo;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.FillControlToClientArea = false;
            this.layoutControlItem6.Location = new System.Drawing.Point(773, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.pager;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 535);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(5, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1218, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // lblBuildingFilterTitle
            // 
            this.lblBuildingFilterTitle.AllowHotTrack = false;
            this.lblBuildingFilterTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblBuildingFilterTitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBuildingFilterTitle.CustomizationFormText = "楼栋名称";
            this.lblBuildingFilterTitle.Location = new System.Drawing.Point(0, 0);
            this.lblBuildingFilterTitle.MaxSize = new System.Drawing.Size(80, 30);
            this.lblBuildingFilterTitle.MinSize = new System.Drawing.Size(80, 30);
            this.lblBuildingFilterTitle.Name = "lblBuildingFilterTitle";
            this.lblBuildingFilterTitle.Size = new System.Drawing.Size(80, 30);
            this.lblBuildingFilterTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblBuildingFilterTitle.Text = "楼栋名称";
            this.lblBuildingFilterTitle.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(902, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(60, 30);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(52, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnRResetFilters;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(1005, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(63, 30);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(63, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(63, 30);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnRSearch;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(954, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(51, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(1068, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(150, 30);
            this.emptySpaceItem10.Text = "emptySpaceItem10";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblCbxBuildingFilterContainer
            // 
            this.lblCbxBuildingFilterContainer.Control = this.cbBuildingNames;
            this.lblCbxBuildingFilterContainer.CustomizationFormText = "lblCbxBuildingFilterContainer";
            this.lblCbxBuildingFilterContainer.Location = new System.Drawing.Point(80, 0);
            this.lblCbxBuildingFilterContainer.Name = "lblCbxBuildingFilterContainer";
            this.lblCbxBuildingFilterContainer.Size = new System.Drawing.Size(130, 30);
            this.lblCbxBuildingFilterContainer.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.lblCbxBuildingFilterContainer.Text = "lblCbxBuildingFilterContainer";
            this.lblCbxBuildingFilterContainer.TextSize = new System.Drawing.Size(0, 0);
            this.lblCbxBuildingFilterContainer.TextToControlDistance = 0;
            this.lblCbxBuildingFilterContainer.TextVisible = false;
            // 
            // lblCbxCpyFilterContainer
            // 
            this.lblCbxCpyFilterContainer.Control = this.cbDepartmentNames;
            this.lblCbxCpyFilterContainer.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCbxCpyFilterContainer.CustomizationFormText = "lblCbxCpyFilterContainer";
            this.lblCbxCpyFilterContainer.Location = new System.Drawing.Point(210, 0);
            this.lblCbxCpyFilterContainer.Name = "lblCbxCpyFilterContainer";
            this.lblCbxCpyFilterContainer.Size = new System.Drawing.Size(124, 30);
            this.lblCbxCpyFilterContainer.Text = "lblCbxCpyFilterContainer";
            this.lblCbxCpyFilterContainer.TextSize = new System.Drawing.Size(0, 0);
            this.lblCbxCpyFilterContainer.TextToControlDistance = 0;
            this.lblCbxCpyFilterContainer.TextVisible = false;
            this.lblCbxCpyFilterContainer.TrimClientAreaToControl = false;
            // 
            // tabT
            // 
            this.tabT.Controls.Add(this.layoutControl6);
            this.tabT.Name = "tabT";
            this.tabT.Size = new System.Drawing.Size(1238, 590);
            this.tabT.Text = "临时卡";
            // 
            // layoutControl6
            // 
            this.layoutControl6.AllowCustomizationMenu = false;
            this.layoutControl6.Controls.Add(this.pagerT);
            this.layoutControl6.Controls.Add(this.btnTResetFilters);
            this.layoutControl6.Controls.Add(this.btnTSearch);
            this.layoutControl6.Controls.Add(this.gridTempCards);
            this.layoutControl6.Controls.Add(this.txtTNFCCardNo);
            this.layoutControl6.Controls.Add(this.txtTUserName);
            this.layoutControl6.Controls.Add(this.txtTPhoneNo);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(391, 362, 521, 350);
            this.layoutControl6.Root = this.layoutControlGroup5;
            this.layoutControl6.Size = new System.Drawing.Size(1238, 590);
            this.layoutControl6.TabIndex = 8;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // pagerT
            // 
            this.pagerT.Location = new System.Drawing.Point(12, 547);
            this.pagerT.Name = "pagerT";
            this.pagerT.PageIndex = 1;
            this.pagerT.PageSize = 10;
            this.pagerT.RecordCount = 0;
            this.pagerT.Size = new System.Drawing.Size(1214, 31);
            this.pagerT.SummaryInfoVisible = true;
            this.pagerT.TabIndex = 7;
            this.pagerT.Click += new System.EventHandler(this.pagerT_OnPageChanged);
            // 
            // btnTResetFilters
            // 
            this.btnTResetFilters.Location = new System.Drawing.Point(847, 12);
            this.btnTResetFilters.Name = "btnTResetFilters";
            this.btnTResetFilters.Size = new System.Drawing.Size(56, 26);
            this.btnTResetFilters.StyleController = this.layoutControl6;
            this.btnTResetFilters.TabIndex = 6;
            this.btnTResetFilters.Text = "重置条件";
            this.btnTResetFilters.Click += new System.EventHandler(this.btnRResetFilters_Click);
            // 
            // btnTSearch
            // 
            this.btnTSearch.Location = new System.Drawing.Point(776, 12);
            this.btnTSearch.Name = "btnTSearch";
            this.btnTSearch.Size = new System.Drawing.Size(67, 26);
            this.btnTSearch.StyleController = this.layoutControl6;
            this.btnTSearch.TabIndex = 6;
            this.btnTSearch.Text = "搜索";
            this.btnTSearch.Click += new System.EventHandler(this.btnTSearch_Click);
            // 
            // gridTempCards
            // 
            this.gridTempCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTempCards.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridTempCards.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridTempCards.Location = new System.Drawing.Point(12, 42);
            this.gridTempCards.MainView = this.gridTempView;
            this.gridTempCards.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridTempCards.Name = "gridTempCards";
            this.gridTempCards.Size = new System.Drawing.Size(1214, 501);
            this.gridTempCards.TabIndex = 5;
            this.gridTempCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridTempView});
            // 
            // gridTempView
            // 
            this.gridTempView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTName,
            this.colTPhone,
            this.colTIdentity,
            this.colTCardId,
            this.colTCardState,
            this.colTState,
            this.colTUserCode,
            this.colTCreateTime});
            this.gridTempView.GridControl = this.gridTempCards;
            this.gridTempView.Name = "gridTempView";
            this.gridTempView.OptionsBehavior.Editable = false;
            this.gridTempView.OptionsView.ShowGroupPanel = false;
            // 
            // colTName
            // 
            this.colTName.Caption = "姓名";
            this.colTName.FieldName = "TUserName";
            this.colTName.Name = "colTName";
            this.colTName.Visible = true;
            this.colTName.VisibleIndex = 0;
            // 
            // colTPhone
            // 
            this.colTPhone.Caption = "联系电话";
            this.colTPhone.FieldName = "TPhoneNo";
            this.colTPhone.Name = "colTPhone";
            this.colTPhone.Visible = true;
            this.colTPhone.VisibleIndex = 1;
            // 
            // colTIdentity
            // 
            this.colTIdentity.Caption = "身份证号";
            this.colTIdentity.FieldName = "TIdentityNo";
            this.colTIdentity.Name = "colTIdentity";
            this.colTIdentity.Visible = true;
            this.colTIdentity.VisibleIndex = 2;
            // 
            // colTCardId
            // 
            this.colTCardId.Caption = "卡号";
            this.colTCardId.FieldName = "CardId";
            this.colTCardId.Name = "colTCardId";
            this.colTCardId.Visible = true;
            this.colTCardId.VisibleIndex = 3;
            // 
            // colTCardState
            // 
            this.colTCardState.Caption = "卡状态";
            this.colTCardState.FieldName = "CardState";
            this.colTCardState.Name = "colTCardState";
            // 
            // colTState
            // 
            this.colTState.Caption = "状态";
            this.colTState.FieldName = "State";
            this.colTState.Name = "colTState";
            this.colTState.Visible = true;
            this.colTState.VisibleIndex = 4;
            // 
            // colTUserCode
            // 
            this.colTUserCode.Caption = "UserCode";
            this.colTUserCode.FieldName = "UserCode";
            this.colTUserCode.Name = "colTUserCode";
            // 
            // colTCreateTime
            // 
            this.colTCreateTime.Caption = "发卡时间";
            this.colTCreateTime.FieldName = "InsertTime";
            this.colTCreateTime.Name = "colTCreateTime";
            this.colTCreateTime.Visible = true;
            this.colTCreateTime.VisibleIndex = 5;
            // 
            // txtTNFCCardNo
            // 
            this.txtTNFCCardNo.CausesValidation = false;
            this.txtTNFCCardNo.Location = new System.Drawing.Point(560, 15);
            this.txtTNFCCardNo.Name = "txtTNFCCardNo";
            this.txtTNFCCardNo.Properties.Mask.EditMask = "[0-9a-fA-F]{0,20}";
            this.txtTNFCCardNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTNFCCardNo.Size = new System.Drawing.Size(169, 20);
            this.txtTNFCCardNo.StyleController = this.layoutControl6;
            this.txtTNFCCardNo.TabIndex = 1;
            // 
            // txtTUserName
            // 
            this.txtTUserName.CausesValidation = false;
            this.txtTUserName.Location = new System.Drawing.Point(80, 15);
            this.txtTUserName.Name = "txtTUserName";
            this.txtTUserName.Properties.Mask.EditMask = "\\w{0,20}";
            this.txtTUserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTUserName.Size = new System.Drawing.Size(168, 20);
            this.txtTUserName.StyleController = this.layoutControl6;
            this.txtTUserName.TabIndex = 1;
            // 
            // txtTPhoneNo
            // 
            this.txtTPhoneNo.CausesValidation = false;
            this.txtTPhoneNo.Location = new System.Drawing.Point(320, 15);
            this.txtTPhoneNo.Name = "txtTPhoneNo";
            this.txtTPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtTPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPhoneNo.Size = new System.Drawing.Size(167, 20);
            this.txtTPhoneNo.StyleController = this.layoutControl6;
            this.txtTPhoneNo.TabIndex = 1;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Root";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.simpleLabelItem11,
            this.simpleLabelItem12,
            this.simpleLabelItem13,
            this.layoutControlItem15,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem18});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1238, 590);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridTempCards;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem5.Name = "layoutControlItem1";
            this.layoutControlItem5.Size = new System.Drawing.Size(1218, 505);
            this.layoutControlItem5.Text = "layoutControlItem1";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem11.CustomizationFormText = "电话号码";
            this.simpleLabelItem11.Location = new System.Drawing.Point(240, 0);
            this.simpleLabelItem11.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem11.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem11.Name = "simpleLabelItem2";
            this.simpleLabelItem11.Size = new System.Drawing.Size(68, 30);
            this.simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem11.Text = "电话号码";
            this.simpleLabelItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem12.CustomizationFormText = "用户姓名";
            this.simpleLabelItem12.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem12.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem12.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem12.Name = "simpleLabelItem3";
            this.simpleLabelItem12.Size = new System.Drawing.Size(68, 30);
            this.simpleLabelItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem12.Text = "用户姓名";
            this.simpleLabelItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem13
            // 
            this.simpleLabelItem13.AllowHotTrack = false;
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem13.CustomizationFormText = "卡号";
            this.simpleLabelItem13.Location = new System.Drawing.Point(479, 0);
            this.simpleLabelItem13.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem13.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem13.Name = "simpleLabelItem4";
            this.simpleLabelItem13.Size = new System.Drawing.Size(69, 30);
            this.simpleLabelItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem13.Text = "卡号";
            this.simpleLabelItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem13.TextSize = new System.Drawing.Size(25, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtTUserName;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem15.FillControlToClientArea = false;
            this.layoutControlItem15.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem15.Name = "layoutControlItem3";
            this.layoutControlItem15.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem3";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.TrimClientAreaToControl = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtTPhoneNo;
            this.layoutControlItem22.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem22.FillControlToClientArea = false;
            this.layoutControlItem22.Location = new System.Drawing.Point(308, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem22.Name = "layoutControlItem4";
            this.layoutControlItem22.Size = new System.Drawing.Size(171, 30);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "layoutControlItem4";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem22.TrimClientAreaToControl = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtTNFCCardNo;
            this.layoutControlItem23.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem23.FillControlToClientArea = false;
            this.layoutControlItem23.Location = new System.Drawing.Point(548, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem23.Name = "layoutControlItem6";
            this.layoutControlItem23.Size = new System.Drawing.Size(173, 30);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "layoutControlItem6";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem23.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(895, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(323, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem3.Location = new System.Drawing.Point(721, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem5";
            this.emptySpaceItem3.Size = new System.Drawing.Size(43, 30);
            this.emptySpaceItem3.Text = "emptySpaceItem5";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.btnTSearch;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem24.Location = new System.Drawing.Point(764, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem24.Name = "layoutControlItem7";
            this.layoutControlItem24.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "layoutControlItem7";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.pagerT;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 535);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(5, 35);
            this.layoutControlItem25.Name = "layoutControlItem8";
            this.layoutControlItem25.Size = new System.Drawing.Size(1218, 35);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "layoutControlItem8";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnTResetFilters;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(835, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(60, 30);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // tabA
            // 
            this.tabA.Controls.Add(this.layoutControl7);
            this.tabA.Name = "tabA";
            this.tabA.Size = new System.Drawing.Size(1238, 590);
            this.tabA.Text = "管理员卡";
            // 
            // layoutControl7
            // 
            this.layoutControl7.AllowCustomizationMenu = false;
            this.layoutControl7.Controls.Add(this.pagerA);
            this.layoutControl7.Controls.Add(this.gridAdminCards);
            this.layoutControl7.Controls.Add(this.btnAResetFilters);
            this.layoutControl7.Controls.Add(this.btnASearch);
            this.layoutControl7.Controls.Add(this.txtANFCCardNo);
            this.layoutControl7.Controls.Add(this.txtAUserName);
            this.layoutControl7.Controls.Add(this.txtAPhoneNo);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(391, 362, 521, 350);
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new System.Drawing.Size(1238, 590);
            this.layoutControl7.TabIndex = 8;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // pagerA
            // 
            this.pagerA.Location = new System.Drawing.Point(22, 547);
            this.pagerA.Name = "pagerA";
            this.pagerA.PageIndex = 1;
            this.pagerA.PageSize = 10;
            this.pagerA.RecordCount = 0;
            this.pagerA.Size = new System.Drawing.Size(1204, 31);
            this.pagerA.SummaryInfoVisible = true;
            this.pagerA.TabIndex = 7;
            this.pagerA.Click += new System.EventHandler(this.pagerA_OnPageChanged);
            // 
            // gridAdminCards
            // 
            this.gridAdminCards.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridAdminCards.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridAdminCards.Location = new System.Drawing.Point(12, 42);
            this.gridAdminCards.MainView = this.gridAdminView;
            this.gridAdminCards.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridAdminCards.Name = "gridAdminCards";
            this.gridAdminCards.Size = new System.Drawing.Size(1214, 501);
            this.gridAdminCards.TabIndex = 6;
            this.gridAdminCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAdminView});
            // 
            // gridAdminView
            // 
            this.gridAdminView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAName,
            this.colAPhone,
            this.colAIdentity,
            this.colACardId,
            this.colACardState,
            this.colAState,
            this.colAUserCode,
            this.colACreateTime});
            this.gridAdminView.GridControl = this.gridAdminCards;
            this.gridAdminView.Name = "gridAdminView";
            this.gridAdminView.OptionsBehavior.Editable = false;
            this.gridAdminView.OptionsView.ShowGroupPanel = false;
            // 
            // colAName
            // 
            this.colAName.Caption = "姓名";
            this.colAName.FieldName = "TUserName";
            this.colAName.Name = "colAName";
            this.colAName.Visible = true;
            this.colAName.VisibleIndex = 0;
            // 
            // colAPhone
            // 
            this.colAPhone.Caption = "联系电话";
            this.colAPhone.FieldName = "TPhoneNo";
            this.colAPhone.Name = "colAPhone";
            this.colAPhone.Visible = true;
            this.colAPhone.VisibleIndex = 1;
            // 
            // colAIdentity
            // 
            this.colAIdentity.Caption = "身份证号";
            this.colAIdentity.FieldName = "TIdentityNo";
            this.colAIdentity.Name = "colAIdentity";
            this.colAIdentity.Visible = true;
            this.colAIdentity.VisibleIndex = 2;
            // 
            // colACardId
            // 
            this.colACardId.Caption = "卡号";
            this.colACardId.FieldName = "CardId";
            this.colACardId.Name = "colACardId";
            this.colACardId.Visible = true;
            this.colACardId.VisibleIndex = 3;
            // 
            // colACardState
            // 
            this.colACardState.Caption = "卡状态";
            this.colACardState.FieldName = "CardState";
            this.colACardState.Name = "colACardState";
            // 
            // colAState
            // 
            this.colAState.Caption = "状态";
            this.colAState.FieldName = "State";
            this.colAState.Name = "colAState";
            this.colAState.Visible = true;
            this.colAState.VisibleIndex = 4;
            // 
            // colAUserCode
            // 
            this.colAUserCode.Caption = "UserCode";
            this.colAUserCode.FieldName = "UserCode";
            this.colAUserCode.Name = "colAUserCode";
            // 
            // colACreateTime
            // 
            this.colACreateTime.Caption = "发卡时间";
            this.colACreateTime.FieldName = "InsertTime";
            this.colACreateTime.Name = "colACreateTime";
            this.colACreateTime.Visible = true;
            this.colACreateTime.VisibleIndex = 5;
            // 
            // btnAResetFilters
            // 
            this.btnAResetFilters.Location = new System.Drawing.Point(846, 12);
            this.btnAResetFilters.Name = "btnAResetFilters";
            this.btnAResetFilters.Size = new System.Drawing.Size(56, 26);
            this.btnAResetFilters.StyleController = this.layoutControl7;
            this.btnAResetFilters.TabIndex = 6;
            this.btnAResetFilters.Text = "重置条件";
            this.btnAResetFilters.Click += new System.EventHandler(this.btnAResetFilters_Click);
            // 
            // btnASearch
            // 
            this.btnASearch.Location = new System.Drawing.Point(775, 12);
            this.btnASearch.Name = "btnASearch";
            this.btnASearch.Size = new System.Drawing.Size(67, 26);
            this.btnASearch.StyleController = this.layoutControl7;
            this.btnASearch.TabIndex = 6;
            this.btnASearch.Text = "搜索";
            this.btnASearch.Click += new System.EventHandler(this.btnASearch_Click);
            // 
            // txtANFCCardNo
            // 
            this.txtANFCCardNo.Location = new System.Drawing.Point(560, 15);
            this.txtANFCCardNo.Name = "txtANFCCardNo";
            this.txtANFCCardNo.Properties.Mask.EditMask = "[0-9a-fA-F]{0,20}";
            this.txtANFCCardNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtANFCCardNo.Size = new System.Drawing.Size(168, 20);
            this.txtANFCCardNo.StyleController = this.layoutControl7;
            this.txtANFCCardNo.TabIndex = 1;
            // 
            // txtAUserName
            // 
            this.txtAUserName.Location = new System.Drawing.Point(80, 15);
            this.txtAUserName.Name = "txtAUserName";
            this.txtAUserName.Properties.Mask.EditMask = "\\w{0,20}";
            this.txtAUserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAUserName.Size = new System.Drawing.Size(167, 20);
            this.txtAUserName.StyleController = this.layoutControl7;
            this.txtAUserName.TabIndex = 1;
            // 
            // txtAPhoneNo
            // 
            this.txtAPhoneNo.Location = new System.Drawing.Point(319, 15);
            this.txtAPhoneNo.Name = "txtAPhoneNo";
            this.txtAPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtAPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAPhoneNo.Size = new System.Drawing.Size(168, 20);
            this.txtAPhoneNo.StyleController = this.layoutControl7;
            this.txtAPhoneNo.TabIndex = 1;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Root";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem14,
            this.simpleLabelItem15,
            this.simpleLabelItem16,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem5,
            this.emptySpaceItem13,
            this.layoutControlItem29,
            this.layoutControlItem31,
            this.layoutControlItem19,
            this.emptySpaceItem9,
            this.layoutControlItem2});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1238, 590);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // simpleLabelItem14
            // 
            this.simpleLabelItem14.AllowHotTrack = false;
            this.simpleLabelItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem14.CustomizationFormText = "电话号码";
            this.simpleLabelItem14.Location = new System.Drawing.Point(239, 0);
            this.simpleLabelItem14.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem14.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem14.Name = "simpleLabelItem2";
            this.simpleLabelItem14.Size = new System.Drawing.Size(68, 30);
            this.simpleLabelItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem14.Text = "电话号码";
            this.simpleLabelItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem14.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem15
            // 
            this.simpleLabelItem15.AllowHotTrack = false;
            this.simpleLabelItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem15.CustomizationFormText = "用户姓名";
            this.simpleLabelItem15.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem15.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem15.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem15.Name = "simpleLabelItem3";
            this.simpleLabelItem15.Size = new System.Drawing.Size(68, 30);
            this.simpleLabelItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem15.Text = "用户姓名";
            this.simpleLabelItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem15.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem16
            // 
            this.simpleLabelItem16.AllowHotTrack = false;
            this.simpleLabelItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem16.CustomizationFormText = "卡号";
            this.simpleLabelItem16.Location = new System.Drawing.Point(479, 0);
            this.simpleLabelItem16.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem16.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem16.Name = "simpleLabelItem4";
            this.simpleLabelItem16.Size = new System.Drawing.Size(69, 30);
            this.simpleLabelItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem16.Text = "卡号";
            this.simpleLabelItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem16.TextSize = new System.Drawing.Size(25, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtAUserName;
            this.layoutControlItem26.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem26.FillControlToClientArea = false;
            this.layoutControlItem26.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem26.Name = "layoutControlItem3";
            this.layoutControlItem26.Size = new System.Drawing.Size(171, 30);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "layoutControlItem3";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            this.layoutControlItem26.TrimClientAreaToControl = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtAPhoneNo;
            this.layoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem27.FillControlToClientArea = false;
            this.layoutControlItem27.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem27.Name = "layoutControlItem4";
            this.layoutControlItem27.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "layoutControlItem4";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
            this.layoutControlItem27.TrimClientAreaToControl = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtANFCCardNo;
            this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem28.FillControlToClientArea = false;
            this.layoutControlItem28.Location = new System.Drawing.Point(548, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem28.Name = "layoutControlItem6";
            this.layoutControlItem28.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "layoutControlItem6";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;
            this.layoutControlItem28.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem5.Location = new System.Drawing.Point(894, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem1";
            this.emptySpaceItem5.Size = new System.Drawing.Size(324, 30);
            this.emptySpaceItem5.Text = "emptySpaceItem1";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem13.Location = new System.Drawing.Point(720, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem5";
            this.emptySpaceItem13.Size = new System.Drawing.Size(43, 30);
            this.emptySpaceItem13.Text = "emptySpaceItem5";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnASearch;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem29.Location = new System.Drawing.Point(763, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem29.Name = "layoutControlItem7";
            this.layoutControlItem29.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "layoutControlItem7";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextToControlDistance = 0;
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.gridAdminCards;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem31.Name = "layoutControlItem16";
            this.layoutControlItem31.Size = new System.Drawing.Size(1218, 505);
            this.layoutControlItem31.Text = "layoutControlItem16";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnAResetFilters;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(834, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(60, 30);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 535);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 35);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pagerA;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(10, 535);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(622, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1208, 35);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabLoss
            // 
            this.tabLoss.Controls.Add(this.layoutControl1);
            this.tabLoss.Name = "tabLoss";
            this.tabLoss.PageVisible = false;
            this.tabLoss.Size = new System.Drawing.Size(1238, 590);
            this.tabLoss.Text = "已挂失";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.pagerLoss);
            this.layoutControl1.Controls.Add(this.gridLossCards);
            this.layoutControl1.Controls.Add(this.btnLossResetFilter);
            this.layoutControl1.Controls.Add(this.btnLossSearch);
            this.layoutControl1.Controls.Add(this.txtLossNFCCard);
            this.layoutControl1.Controls.Add(this.txtLossUserName);
            this.layoutControl1.Controls.Add(this.txtLossPhoneNo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(391, 362, 521, 350);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(1238, 590);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pagerLoss
            // 
            this.pagerLoss.Location = new System.Drawing.Point(12, 547);
            this.pagerLoss.Name = "pagerLoss";
            this.pagerLoss.PageIndex = 1;
            this.pagerLoss.PageSize = 10;
            this.pagerLoss.RecordCount = 0;
            this.pagerLoss.Size = new System.Drawing.Size(1204, 31);
            this.pagerLoss.SummaryInfoVisible = true;
            this.pagerLoss.TabIndex = 6;
            this.pagerLoss.Click += new System.EventHandler(this.pagerLoss_OnPageChanged);
            // 
            // gridLossCards
            // 
            this.gridLossCards.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridLossCards.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gridLossCards.Location = new System.Drawing.Point(12, 42);
            this.gridLossCards.MainView = this.gridLossView;
            this.gridLossCards.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLossCards.Name = "gridLossCards";
            this.gridLossCards.Size = new System.Drawing.Size(1214, 501);
            this.gridLossCards.TabIndex = 5;
            this.gridLossCards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridLossView});
            // 
            // gridLossView
            // 
            this.gridLossView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLossCardId,
            this.colLossName,
            this.colLossPhone,
            this.colLossIdentity,
            this.colLossCardState,
            this.colLossBindState,
            this.colLossUserCode,
            this.colLossBindingType,
            this.colLossReportTime});
            this.gridLossView.GridControl = this.gridLossCards;
            this.gridLossView.Name = "gridLossView";
            this.gridLossView.OptionsBehavior.Editable = false;
            this.gridLossView.OptionsView.ShowGroupPanel = false;
            // 
            // colLossCardId
            // 
            this.colLossCardId.Caption = "卡号";
            this.colLossCardId.FieldName = "NfcCardId";
            this.colLossCardId.Name = "colLossCardId";
            this.colLossCardId.Visible = true;
            this.colLossCardId.VisibleIndex = 0;
            // 
            // colLossName
            // 
            this.colLossName.Caption = "姓名";
            this.colLossName.FieldName = "UserName";
            this.colLossName.Name = "colLossName";
            this.colLossName.Visible = true;
            this.colLossName.VisibleIndex = 1;
            // 
            // colLossPhone
            // 
            this.colLossPhone.Caption = "联系电话";
            this.colLossPhone.FieldName = "PhoneNo";
            this.colLossPhone.Name = "colLossPhone";
            this.colLossPhone.Visible = true;
            this.colLossPhone.VisibleIndex = 2;
            // 
            // colLossIdentity
            // 
            this.colLossIdentity.Caption = "身份证号";
            this.colLossIdentity.FieldName = "IdentityNo";
            this.colLossIdentity.Name = "colLossIdentity";
            this.colLossIdentity.Visible = true;
            this.colLossIdentity.VisibleIndex = 3;
            // 
            // colLossCardState
            // 
            this.colLossCardState.Caption = "卡状态";
            this.colLossCardState.FieldName = "CardState";
            this.colLossCardState.Name = "colLossCardState";
            // 
            // colLossBindState
            // 
            this.colLossBindState.Caption = "绑定状态";
            this.colLossBindState.FieldName = "State";
            this.colLossBindState.Name = "colLossBindState";
            // 
            // colLossUserCode
            // 
            this.colLossUserCode.Caption = "UserCode";
            this.colLossUserCode.FieldName = "UserCode";
            this.colLossUserCode.Name = "colLossUserCode";
            // 
            // colLossBindingType
            // 
            this.colLossBindingType.AppearanceCell.Options.UseTextOptions = true;
            this.colLossBindingType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLossBindingType.Caption = "绑定类型";
            this.colLossBindingType.FieldName = "BindType";
            this.colLossBindingType.Name = "colLossBindingType";
            this.colLossBindingType.Visible = true;
            this.colLossBindingType.VisibleIndex = 4;
            // 
            // colLossReportTime
            // 
            this.colLossReportTime.Caption = "挂失时间";
            this.colLossReportTime.FieldName = "UpdateTime";
            this.colLossReportTime.Name = "colLossReportTime";
            this.colLossReportTime.Visible = true;
            this.colLossReportTime.VisibleIndex = 5;
            // 
            // btnLossResetFilter
            // 
            this.btnLossResetFilter.Location = new System.Drawing.Point(846, 12);
            this.btnLossResetFilter.Name = "btnLossResetFilter";
            this.btnLossResetFilter.Size = new System.Drawing.Size(56, 26);
            this.btnLossResetFilter.StyleController = this.layoutControl1;
            this.btnLossResetFilter.TabIndex = 4;
            this.btnLossResetFilter.Text = "重置条件";
            this.btnLossResetFilter.Click += new System.EventHandler(this.btnLossResetFilter_Click);
            // 
            // btnLossSearch
            // 
            this.btnLossSearch.Location = new System.Drawing.Point(775, 12);
            this.btnLossSearch.Name = "btnLossSearch";
            this.btnLossSearch.Size = new System.Drawing.Size(67, 26);
            this.btnLossSearch.StyleController = this.layoutControl1;
            this.btnLossSearch.TabIndex = 3;
            this.btnLossSearch.Text = "搜索";
            this.btnLossSearch.Click += new System.EventHandler(this.btnLossSearch_Click);
            // 
            // txtLossNFCCard
            // 
            this.txtLossNFCCard.Location = new System.Drawing.Point(560, 15);
            this.txtLossNFCCard.Name = "txtLossNFCCard";
            this.txtLossNFCCard.Properties.Mask.EditMask = "[0-9a-fA-F]{0,20}";
            this.txtLossNFCCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLossNFCCard.Size = new System.Drawing.Size(168, 20);
            this.txtLossNFCCard.StyleController = this.layoutControl1;
            this.txtLossNFCCard.TabIndex = 2;
            // 
            // txtLossUserName
            // 
            this.txtLossUserName.Location = new System.Drawing.Point(80, 15);
            this.txtLossUserName.Name = "txtLossUserName";
            this.txtLossUserName.Properties.Mask.EditMask = "\\w{0,20}";
            this.txtLossUserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLossUserName.Size = new System.Drawing.Size(167, 20);
            this.txtLossUserName.StyleController = this.layoutControl1;
            this.txtLossUserName.TabIndex = 0;
            // 
            // txtLossPhoneNo
            // 
            this.txtLossPhoneNo.Location = new System.Drawing.Point(319, 15);
            this.txtLossPhoneNo.Name = "txtLossPhoneNo";
            this.txtLossPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtLossPhoneNo.Properties.Mask.IgnoreMaskBlank = false;
            this.txtLossPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLossPhoneNo.Size = new System.Drawing.Size(168, 20);
            this.txtLossPhoneNo.StyleController = this.layoutControl1;
            this.txtLossPhoneNo.TabIndex = 1;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.simpleLabelItem5,
            this.simpleLabelItem6,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem20,
            this.emptySpaceItem11,
            this.layoutControlItem9});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1238, 590);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem1.CustomizationFormText = "电话号码";
            this.simpleLabelItem1.Location = new System.Drawing.Point(239, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem1.Name = "simpleLabelItem2";
            this.simpleLabelItem1.Size = new System.Drawing.Size(68, 30);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "电话号码";
            this.simpleLabelItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem5.CustomizationFormText = "用户姓名";
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem5.Name = "simpleLabelItem3";
            this.simpleLabelItem5.Size = new System.Drawing.Size(68, 30);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "用户姓名";
            this.simpleLabelItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(25, 14);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem6.CustomizationFormText = "卡号";
            this.simpleLabelItem6.Location = new System.Drawing.Point(479, 0);
            this.simpleLabelItem6.MaxSize = new System.Drawing.Size(80, 25);
            this.simpleLabelItem6.MinSize = new System.Drawing.Size(25, 25);
            this.simpleLabelItem6.Name = "simpleLabelItem4";
            this.simpleLabelItem6.Size = new System.Drawing.Size(69, 30);
            this.simpleLabelItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem6.Text = "卡号";
            this.simpleLabelItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(25, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtLossUserName;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem10.FillControlToClientArea = false;
            this.layoutControlItem10.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem10.Name = "layoutControlItem3";
            this.layoutControlItem10.Size = new System.Drawing.Size(171, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem3";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtLossPhoneNo;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem11.FillControlToClientArea = false;
            this.layoutControlItem11.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem11.Name = "layoutControlItem4";
            this.layoutControlItem11.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem4";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem11.TrimClientAreaToControl = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtLossNFCCard;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem12.FillControlToClientArea = false;
            this.layoutControlItem12.Location = new System.Drawing.Point(548, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(200, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem12.Name = "layoutControlItem6";
            this.layoutControlItem12.Size = new System.Drawing.Size(172, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem6";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem12.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem7.Location = new System.Drawing.Point(894, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem1";
            this.emptySpaceItem7.Size = new System.Drawing.Size(324, 30);
            this.emptySpaceItem7.Text = "emptySpaceItem1";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem8.Location = new System.Drawing.Point(720, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem5";
            this.emptySpaceItem8.Size = new System.Drawing.Size(43, 30);
            this.emptySpaceItem8.Text = "emptySpaceItem5";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnLossSearch;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem13.Location = new System.Drawing.Point(763, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(30, 30);
            this.layoutControlItem13.Name = "layoutControlItem7";
            this.layoutControlItem13.Size = new System.Drawing.Size(71, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem7";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridLossCards;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1218, 505);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnLossResetFilter;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(834, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(60, 30);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(60, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(1208, 535);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(10, 35);
            this.emptySpaceItem11.Text = "emptySpaceItem11";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.pagerLoss;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 535);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1208, 35);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // popMenuForNoneLoss
            // 
            this.popMenuForNoneLoss.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barBtnCancelBind, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnReportLoss)});
            this.popMenuForNoneLoss.Manager = this.barManager;
            this.popMenuForNoneLoss.Name = "popMenuForNoneLoss";
            this.popMenuForNoneLoss.ShowCaption = true;
            // 
            // popMenuForLoss
            // 
            this.popMenuForLoss.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCancelLoss)});
            this.popMenuForLoss.Manager = this.barManager;
            this.popMenuForLoss.Name = "popMenuForLoss";
            this.popMenuForLoss.ShowCaption = true;
            this.popMenuForLoss.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // CardStateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCategories);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CardStateView";
            this.Size = new System.Drawing.Size(1240, 616);
            ((System.ComponentModel.ISupportInitialize)(this.tabCategories)).EndInit();
            this.tabCategories.ResumeLayout(false);
            this.tabR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartmentNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuildingNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidentCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidentCardsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRNFCCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuildingFilterTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCbxBuildingFilterContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCbxCpyFilterContainer)).EndInit();
            this.tabT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTempCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTempView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTNFCCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.tabA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdminCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdminView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtANFCCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.tabLoss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLossCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLossView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossNFCCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenuForNoneLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenuForLoss)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

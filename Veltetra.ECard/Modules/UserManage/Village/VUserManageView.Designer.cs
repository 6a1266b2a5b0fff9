namespace Veltetra.ECard.Modules.UserManage.Village
{
    partial class VUserManageView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelSearch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtHouseName = new DevExpress.XtraEditors.TextEdit();
            this.btnResetFilters = new DevExpress.XtraEditors.SimpleButton();
            this.cbBuildingNames = new DevExpress.XtraEditors.LookUpEdit();
            this.pager = new Veltetra.ECard.Pager();
            this.plContainer = new DevExpress.XtraEditors.PanelControl();
            this.gridResidents = new DevExpress.XtraGrid.GridControl();
            this.gridResidentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResidentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuilding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuildingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuildingID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVillageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVillageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFindResident = new DevExpress.XtraEditors.SimpleButton();
            this.txtIdentityNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuildingNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plContainer)).BeginInit();
            this.plContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.CustomizationFormText = "Root";
            this.panelSearch.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.panelSearch.GroupBordersVisible = false;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1040, 549);
            this.panelSearch.Text = "panelSearch";
            this.panelSearch.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1242, 672);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.txtHouseName);
            this.layoutControl2.Controls.Add(this.btnResetFilters);
            this.layoutControl2.Controls.Add(this.cbBuildingNames);
            this.layoutControl2.Controls.Add(this.pager);
            this.layoutControl2.Controls.Add(this.plContainer);
            this.layoutControl2.Controls.Add(this.btnFindResident);
            this.layoutControl2.Controls.Add(this.txtIdentityNo);
            this.layoutControl2.Controls.Add(this.txtPhoneNo);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.MinimumSize = new System.Drawing.Size(0, 186);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(221, 227, 931, 615);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(941, 361);
            this.layoutControl2.TabIndex = 12;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtHouseName
            // 
            this.txtHouseName.Location = new System.Drawing.Point(207, 7);
            this.txtHouseName.Name = "txtHouseName";
            this.txtHouseName.Size = new System.Drawing.Size(76, 20);
            this.txtHouseName.StyleController = this.layoutControl2;
            this.txtHouseName.TabIndex = 11;
            // 
            // btnResetFilters
            // 
            this.btnResetFilters.Location = new System.Drawing.Point(810, 7);
            this.btnResetFilters.Name = "btnResetFilters";
            this.btnResetFilters.Size = new System.Drawing.Size(70, 20);
            this.btnResetFilters.StyleController = this.layoutControl2;
            this.btnResetFilters.TabIndex = 10;
            this.btnResetFilters.Text = "重置条件";
            this.btnResetFilters.Click += new System.EventHandler(this.btnResetFilters_Click);
            // 
            // cbBuildingNames
            // 
            this.cbBuildingNames.CausesValidation = false;
            this.cbBuildingNames.Location = new System.Drawing.Point(56, 6);
            this.cbBuildingNames.Name = "cbBuildingNames";
            this.cbBuildingNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBuildingNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "楼栋名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbBuildingNames.Properties.ImmediatePopup = true;
            this.cbBuildingNames.Properties.NullText = "";
            this.cbBuildingNames.Properties.ShowHeader = false;
            this.cbBuildingNames.Properties.ShowPopupShadow = false;
            this.cbBuildingNames.Properties.UseCtrlScroll = true;
            this.cbBuildingNames.Size = new System.Drawing.Size(95, 20);
            this.cbBuildingNames.StyleController = this.layoutControl2;
            this.cbBuildingNames.TabIndex = 9;
            // 
            // pager
            // 
            this.pager.Location = new System.Drawing.Point(4, 326);
            this.pager.Name = "pager";
            this.pager.PageIndex = 1;
            this.pager.PageSize = 10;
            this.pager.RecordCount = 0;
            this.pager.Size = new System.Drawing.Size(933, 31);
            this.pager.SummaryInfoVisible = true;
            this.pager.TabIndex = 8;
            // 
            // plContainer
            // 
            this.plContainer.Controls.Add(this.gridResidents);
            this.plContainer.Location = new System.Drawing.Point(4, 34);
            this.plContainer.Name = "plContainer";
            this.plContainer.Size = new System.Drawing.Size(933, 288);
            this.plContainer.TabIndex = 6;
            // 
            // gridResidents
            // 
            this.gridResidents.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridResidents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResidents.Location = new System.Drawing.Point(2, 2);
            this.gridResidents.MainView = this.gridResidentsView;
            this.gridResidents.Name = "gridResidents";
            this.gridResidents.Size = new System.Drawing.Size(929, 284);
            this.gridResidents.TabIndex = 5;
            this.gridResidents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridResidentsView});
            // 
            // gridResidentsView
            // 
            this.gridResidentsView.ActiveFilterEnabled = false;
            this.gridResidentsView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gridResidentsView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridResidentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName,
            this.colSex,
            this.colAge,
            this.colPhoneNo,
            this.colIdentityNo,
            this.colQQ,
            this.colResidentType,
            this.colVName,
            this.colBuilding,
            this.colFloor,
            this.colHouse,
            this.colBuildingCode,
            this.colBuildingID,
            this.colFloorCode,
            this.colFloorId,
            this.colHouseCode,
            this.colHouseId,
            this.colUserCode,
            this.colVillageCode,
            this.colVillageId,
            this.gridColumn1});
            this.gridResidentsView.GridControl = this.gridResidents;
            this.gridResidentsView.Name = "gridResidentsView";
            this.gridResidentsView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridResidentsView.OptionsBehavior.Editable = false;
            this.gridResidentsView.OptionsCustomization.AllowFilter = false;
            this.gridResidentsView.OptionsCustomization.AllowGroup = false;
            this.gridResidentsView.OptionsView.RowAutoHeight = true;
            this.gridResidentsView.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colName
            // 
            this.colName.Caption = "姓名";
            this.colName.FieldName = "Name";
            this.colName.MaxWidth = 80;
            this.colName.MinWidth = 80;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 80;
            // 
            // colSex
            // 
            this.colSex.AppearanceCell.Options.UseTextOptions = true;
            this.colSex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.MaxWidth = 80;
            this.colSex.MinWidth = 80;
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 1;
            this.colSex.Width = 80;
            // 
            // colAge
            // 
            this.colAge.Caption = "年龄";
            this.colAge.FieldName = "Age";
            this.colAge.Name = "colAge";
            // 
            // colPhoneNo
            // 
            this.colPhoneNo.Caption = "手机号";
            this.colPhoneNo.FieldName = "ContactPhoneNum";
            this.colPhoneNo.Name = "colPhoneNo";
            this.colPhoneNo.Visible = true;
            this.colPhoneNo.VisibleIndex = 2;
            // 
            // colIdentityNo
            // 
            this.colIdentityNo.Caption = "身份证号";
            this.colIdentityNo.FieldName = "IdentityCard";
            this.colIdentityNo.Name = "colIdentityNo";
            this.colIdentityNo.Visible = true;
            this.colIdentityNo.VisibleIndex = 3;
            // 
            // colQQ
            // 
            this.colQQ.Caption = "QQ号";
            this.colQQ.FieldName = "QQNumber";
            this.colQQ.Name = "colQQ";
            // 
            // colResidentType
            // 
            this.colResidentType.AppearanceCell.Options.UseTextOptions = true;
            this.colResidentType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colResidentType.Caption = "住户类别";
            this.colResidentType.FieldName = "Type";
            this.colResidentType.Name = "colResidentType";
            this.colResidentType.Visible = true;
            this.colResidentType.VisibleIndex = 4;
            // 
            // colVName
            // 
            this.colVName.Caption = "小区名称";
            this.colVName.FieldName = "VillageName";
            this.colVName.Name = "colVName";
            // 
            // colBuilding
            // 
            this.colBuilding.Caption = "楼栋";
            this.colBuilding.FieldName = "BuildingName";
            this.colBuilding.Name = "colBuilding";
            this.colBuilding.Visible = true;
            this.colBuilding.VisibleIndex = 5;
            // 
            // colFloor
            // 
            this.colFloor.Caption = "楼层";
            this.colFloor.FieldName = "FloorName";
            this.colFloor.Name = "colFloor";
            this.colFloor.Visible = true;
            this.colFloor.VisibleIndex = 6;
            // 
            // colHouse
            // 
            this.colHouse.Caption = "房号";
            this.colHouse.FieldName = "HouseName";
            this.colHouse.Name = "colHouse";
            this.colHouse.Visible = true;
            this.colHouse.VisibleIndex = 7;
            // 
            // colBuildingCode
            // 
            this.colBuildingCode.Caption = "楼栋代码";
            this.colBuildingCode.FieldName = "BuildingCode";
            this.colBuildingCode.Name = "colBuildingCode";
            // 
            // colBuildingID
            // 
            this.colBuildingID.Caption = "楼栋ID";
            this.colBuildingID.FieldName = "BuildingId";
            this.colBuildingID.Name = "colBuildingID";
            // 
            // colFloorCode
            // 
            this.colFloorCode.Caption = "楼层代码";
            this.colFloorCode.FieldName = "FloorCode";
            this.colFloorCode.Name = "colFloorCode";
            // 
            // colFloorId
            // 
            this.colFloorId.Caption = "楼层ID";
            this.colFloorId.FieldName = "FloorId";
            this.colFloorId.Name = "colFloorId";
            // 
            // colHouseCode
            // 
            this.colHouseCode.Caption = "房号代码";
            this.colHouseCode.FieldName = "HouseCode";
            this.colHouseCode.Name = "colHouseCode";
            // 
            // colHouseId
            // 
            this.colHouseId.Caption = "房号ID";
            this.colHouseId.FieldName = "HouseId";
            this.colHouseId.Name = "colHouseId";
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            // 
            // colVillageCode
            // 
            this.colVillageCode.Caption = "小区代码";
            this.colVillageCode.FieldName = "VillageCode";
            this.colVillageCode.Name = "colVillageCode";
            // 
            // colVillageId
            // 
            this.colVillageId.Caption = "小区ID";
            this.colVillageId.FieldName = "VillageId";
            this.colVillageId.Name = "colVillageId";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // btnFindResident
            // 
            this.btnFindResident.Location = new System.Drawing.Point(730, 7);
            this.btnFindResident.Name = "btnFindResident";
            this.btnFindResident.Size = new System.Drawing.Size(70, 20);
            this.btnFindResident.StyleController = this.layoutControl2;
            this.btnFindResident.TabIndex = 4;
            this.btnFindResident.Text = "查找";
            this.btnFindResident.Click += new System.EventHandler(this.btnFindResident_Click);
            // 
            // txtIdentityNo
            // 
            this.txtIdentityNo.CausesValidation = false;
            this.txtIdentityNo.EditValue = "";
            this.txtIdentityNo.Location = new System.Drawing.Point(637, 7);
            this.txtIdentityNo.Name = "txtIdentityNo";
            this.txtIdentityNo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtIdentityNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtIdentityNo.Properties.Mask.EditMask = "[0-9xX]{0,18}";
            this.txtIdentityNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIdentityNo.Size = new System.Drawing.Size(76, 20);
            this.txtIdentityNo.StyleController = this.layoutControl2;
            this.txtIdentityNo.TabIndex = 3;
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.CausesValidation = false;
            this.txtPhoneNo.EditValue = "";
            this.txtPhoneNo.Location = new System.Drawing.Point(477, 7);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtPhoneNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhoneNo.Size = new System.Drawing.Size(76, 20);
            this.txtPhoneNo.StyleController = this.layoutControl2;
            this.txtPhoneNo.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.CausesValidation = false;
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(337, 7);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtName.Properties.Appearance.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "\\w{0,20}";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Size = new System.Drawing.Size(76, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 1;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.simpleLabelItem3,
            this.layoutControlItem10,
            this.simpleLabelItem2,
            this.layoutControlItem9,
            this.simpleLabelItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.simpleLabelItem4,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.simpleLabelItem5,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(941, 361);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnFindResident;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(80, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(80, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtIdentityNo;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(633, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(150, 28);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(80, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem3.CustomizationFormText = "身份证号：";
            this.simpleLabelItem3.Location = new System.Drawing.Point(553, 0);
            this.simpleLabelItem3.MaxSize = new System.Drawing.Size(80, 28);
            this.simpleLabelItem3.MinSize = new System.Drawing.Size(80, 28);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(80, 30);
            this.simpleLabelItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem3.Text = "身份证号：";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtPhoneNo;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(473, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(150, 28);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(80, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem2.CustomizationFormText = "手机号：";
            this.simpleLabelItem2.Location = new System.Drawing.Point(413, 0);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(60, 28);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(60, 28);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(60, 30);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "手机号：";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtName;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(333, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(150, 28);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(80, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem1.CustomizationFormText = "姓名：";
            this.simpleLabelItem1.Location = new System.Drawing.Point(283, 0);
            this.simpleLabelItem1.MaxSize = new System.Drawing.Size(50, 28);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(50, 28);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(50, 30);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "姓名：";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(60, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(883, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(54, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(713, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.plContainer;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(937, 292);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem4.CustomizationFormText = "楼栋：";
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem4.MaxSize = new System.Drawing.Size(50, 28);
            this.simpleLabelItem4.MinSize = new System.Drawing.Size(50, 28);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(50, 30);
            this.simpleLabelItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem4.Text = "楼栋：";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.pager;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(937, 35);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbBuildingNames;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(50, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(103, 30);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnResetFilters;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(803, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(80, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(80, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem5.CustomizationFormText = "房号：";
            this.simpleLabelItem5.Location = new System.Drawing.Point(153, 0);
            this.simpleLabelItem5.MaxSize = new System.Drawing.Size(50, 28);
            this.simpleLabelItem5.MinSize = new System.Drawing.Size(50, 28);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(50, 30);
            this.simpleLabelItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem5.Text = "房号：";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtHouseName;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.FillControlToClientArea = false;
            this.layoutControlItem3.Location = new System.Drawing.Point(203, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(80, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // VUserManageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "VUserManageView";
            this.Size = new System.Drawing.Size(941, 361);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuildingNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plContainer)).EndInit();
            this.plContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridResidents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridResidentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup panelSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Veltetra.ECard.Pager pager;
        private DevExpress.XtraEditors.PanelControl plContainer;
        private DevExpress.XtraGrid.GridControl gridResidents;
        private DevExpress.XtraGrid.Views.Grid.GridView gridResidentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colAge;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityNo;
        private DevExpress.XtraGrid.Columns.GridColumn colQQ;
        private DevExpress.XtraGrid.Columns.GridColumn colResidentType;
        private DevExpress.XtraGrid.Columns.GridColumn colVName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuilding;
        private DevExpress.XtraGrid.Columns.GridColumn colFloor;
        private DevExpress.XtraGrid.Columns.GridColumn colHouse;
        private DevExpress.XtraGrid.Columns.GridColumn colBuildingCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBuildingID;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorId;
        private DevExpress.XtraGrid.Columns.GridColumn colHouseCode;
        private DevExpress.XtraGrid.Columns.GridColumn colHouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVillageCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVillageId;
        private DevExpress.XtraEditors.SimpleButton btnFindResident;
        private DevExpress.XtraEditors.TextEdit txtIdentityNo;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit cbBuildingNames;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnResetFilters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtHouseName;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}

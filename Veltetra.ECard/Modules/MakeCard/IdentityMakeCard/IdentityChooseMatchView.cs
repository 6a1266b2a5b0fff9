/*
 * Shows a read-only grid of candidate person records and keeps the one the operator focuses. The
 * constructor builds the grid, wires the focus and double-click handlers, and adapts the captions
 * and visible columns to the current site type. Init then binds the candidate list. Each focus
 * change maps the grid row back to an index in that list and stores the record, which
 * GetMatchedUser returns. A double-click on a row sets DialogResult to Yes.
 */
namespace Veltetra.ECard.Modules.MakeCard.IdentityMakeCard
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Veltetra.ECard.App;
    using Veltetra.ECard.Helpers;
    using Veltetra.ECard.Models;

    /// <summary>
    /// Dialog listing people whose details match a scanned identity document. The focused row
    /// becomes the match, and double-clicking a row confirms it.
    /// </summary>
    public class IdentityChooseMatchView : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private GridColumn colAge;
        private GridColumn colBuilding;
        private GridColumn colBuildingCode;
        private GridColumn colBuildingID;
        private GridColumn colDepartmentName;
        private GridColumn colFloor;
        private GridColumn colFloorCode;
        private GridColumn colFloorId;
        private GridColumn colHouse;
        private GridColumn colHouseCode;
        private GridColumn colHouseId;
        private GridColumn colId;
        private GridColumn colIdentityNo;
        private GridColumn colName;
        private GridColumn colPhoneNo;
        private GridColumn colQQ;
        private GridColumn colResidentType;
        private GridColumn colSex;
        private GridColumn colUserCode;
        private GridColumn colVillageCode;
        private GridColumn colVillageId;
        private GridColumn colVName;
        /// <summary>
        /// Only OnFocusedRowChanged writes this, so it reflects the last focus event rather than
        /// the row under the mouse.
        /// </summary>
        private Veltetra.ECard.Models.MakeCardUserInfo matchedUserInfo;
        /// <summary>
        /// This is the list instance passed to Init and bound as is, so the focus handler indexes
        /// the caller's own list.
        /// </summary>
        private System.Collections.Generic.List<Veltetra.ECard.Models.MakeCardUserInfo> nameMatchedUsers;
        private GridControl gridResidents;
        private GridView gridResidentsView;
        private CardIdentityInfo identityInfo;
        /// <summary>
        /// Read only in SetDisplayInfo, to pick the captions and the Type formatting for the site
        /// kind.
        /// </summary>
        private Veltetra.ECard.App.BaseAppContext AppContext;

        public IdentityChooseMatchView(Veltetra.ECard.App.BaseAppContext appContext)
        {
            this.InitializeComponent();
            this.AppContext = appContext;
            // This must run after AppContext is assigned, since it reads
            // AppContext.VillageInfo.Type.
            this.SetDisplayInfo();
        }

        /// <summary>
        /// UserIdentity is only stored here. Only findUsers feeds the grid.
        /// </summary>
        internal void Init(Veltetra.ECard.Models.CardIdentityInfo UserIdentity, System.Collections.Generic.List<Veltetra.ECard.Models.MakeCardUserInfo> findUsers)
        {
            this.identityInfo = UserIdentity;
            this.nameMatchedUsers = findUsers;
            // The list is stored before binding because setting DataSource can raise
            // FocusedRowChanged, whose handler reads nameMatchedUsers.
            this.gridResidents.DataSource = this.nameMatchedUsers;
        }

        /// <summary>
        /// Returns null until a data row has been focused.
        /// </summary>
        public Veltetra.ECard.Models.MakeCardUserInfo GetMatchedUser()
        {
            return this.matchedUserInfo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridResidents_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The handler is attached to gridResidents itself, so e.Location is already in the
            // grid's client coordinates, which CalcHitInfo expects.
            GridHitInfo hitInfo = this.gridResidentsView.CalcHitInfo(e.Location);
            // Double-clicks on headers or empty space are ignored. Only a click on a row closes
            // the dialog with Yes.
            if (hitInfo.InRow)
            {
                base.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
        }

        /// <summary>
        /// Builds the grid and its 22 columns. With AutoPopulateColumns off, only these declared
        /// columns exist. Columns never marked Visible, such as Id, Age, QQ and the code and ID
        /// fields, stay hidden but remain in the view. Each FieldName must match a MakeCardUserInfo
        /// property name; for example, colPhoneNo reads ContactPhoneNum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdentityChooseMatchView));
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
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuildingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuildingID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVillageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVillageId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize) this.gridResidents).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.gridResidentsView).BeginInit();
            base.SuspendLayout();
            this.gridResidents.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridResidents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResidents.Location = new System.Drawing.Point(0, 0);
            this.gridResidents.MainView = this.gridResidentsView;
            this.gridResidents.Name = "gridResidents";
            this.gridResidents.Size = new System.Drawing.Size(0x43c, 0x1b1);
            this.gridResidents.TabIndex = 6;
            this.gridResidents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridResidentsView });
            this.gridResidentsView.ActiveFilterEnabled = false;
            this.gridResidentsView.Appearance.EvenRow.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.gridResidentsView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridResidentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colId, this.colName, this.colSex, this.colAge, this.colPhoneNo, this.colIdentityNo, this.colQQ, this.colResidentType, this.colVName, this.colBuilding, this.colFloor, this.colHouse, this.colDepartmentName, this.colBuildingCode, this.colBuildingID, this.colFloorCode, this.colFloorId, 
                this.colHouseCode, this.colHouseId, this.colUserCode, this.colVillageCode, this.colVillageId });
            this.gridResidentsView.GridControl = this.gridResidents;
            this.gridResidentsView.Name = "gridResidentsView";
            this.gridResidentsView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridResidentsView.OptionsBehavior.Editable = false;
            this.gridResidentsView.OptionsCustomization.AllowFilter = false;
            this.gridResidentsView.OptionsCustomization.AllowGroup = false;
            this.gridResidentsView.OptionsView.RowAutoHeight = true;
            this.gridResidentsView.OptionsView.ShowGroupPanel = false;
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colName.Caption = "姓名";
            this.colName.FieldName = "Name";
            this.colName.MaxWidth = 80;
            this.colName.MinWidth = 80;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 80;
            this.colSex.AppearanceCell.Options.UseTextOptions = true;
            this.colSex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.MaxWidth = 80;
            this.colSex.MinWidth = 80;
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 1;
            this.colSex.Width = 80;
            this.colAge.Caption = "年龄";
            this.colAge.FieldName = "Age";
            this.colAge.Name = "colAge";
            this.colPhoneNo.Caption = "手机号";
            this.colPhoneNo.FieldName = "ContactPhoneNum";
            this.colPhoneNo.Name = "colPhoneNo";
            this.colPhoneNo.Visible = true;
            this.colPhoneNo.VisibleIndex = 2;
            this.colIdentityNo.Caption = "身份证号";
            this.colIdentityNo.FieldName = "IdentityCard";
            this.colIdentityNo.Name = "colIdentityNo";
            this.colIdentityNo.Visible = true;
            this.colIdentityNo.VisibleIndex = 3;
            this.colQQ.Caption = "QQ号";
            this.colQQ.FieldName = "QQNumber";
            this.colQQ.Name = "colQQ";
            this.colResidentType.AppearanceCell.Options.UseTextOptions = true;
            this.colResidentType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colResidentType.Caption = "类别";
            this.colResidentType.FieldName = "Type";
            this.colResidentType.Name = "colResidentType";
            this.colResidentType.Visible = true;
            this.colResidentType.VisibleIndex = 4;
            this.colVName.Caption = "小区名称";
            this.colVName.FieldName = "VillageName";
            this.colVName.Name = "colVName";
            this.colBuilding.Caption = "楼栋";
            this.colBuilding.FieldName = "BuildingName";
            this.colBuilding.Name = "colBuilding";
            this.colBuilding.Visible = true;
            this.colBuilding.VisibleIndex = 5;
            this.colFloor.Caption = "楼层";
            this.colFloor.FieldName = "FloorName";
            this.colFloor.Name = "colFloor";
            this.colFloor.Visible = true;
            this.colFloor.VisibleIndex = 6;
            this.colHouse.Caption = "房号";
            this.colHouse.FieldName = "HouseName";
            this.colHouse.Name = "colHouse";
            this.colHouse.Visible = true;
            this.colHouse.VisibleIndex = 7;
            this.colDepartmentName.Caption = "部门";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 8;
            this.colBuildingCode.Caption = "楼栋代码";
            this.colBuildingCode.FieldName = "BuildingCode";
            this.colBuildingCode.Name = "colBuildingCode";
            this.colBuildingID.Caption = "楼栋ID";
            this.colBuildingID.FieldName = "BuildingId";
            this.colBuildingID.Name = "colBuildingID";
            this.colFloorCode.Caption = "楼层代码";
            this.colFloorCode.FieldName = "FloorCode";
            this.colFloorCode.Name = "colFloorCode";
            this.colFloorId.Caption = "楼层ID";
            this.colFloorId.FieldName = "FloorId";
            this.colFloorId.Name = "colFloorId";
            this.colHouseCode.Caption = "房号代码";
            this.colHouseCode.FieldName = "HouseCode";
            this.colHouseCode.Name = "colHouseCode";
            this.colHouseId.Caption = "房号ID";
            this.colHouseId.FieldName = "HouseId";
            this.colHouseId.Name = "colHouseId";
            this.colUserCode.Caption = "用户代码";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colVillageCode.Caption = "小区代码";
            this.colVillageCode.FieldName = "VillageCode";
            this.colVillageCode.Name = "colVillageCode";
            this.colVillageId.Caption = "小区ID";
            this.colVillageId.FieldName = "VillageId";
            this.colVillageId.Name = "colVillageId";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x43c, 0x1b1);
            base.Controls.Add(this.gridResidents);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "IdentityChooseMatchView";
            this.Text = "选择匹配住户";
            ((System.ComponentModel.ISupportInitialize) this.gridResidents).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gridResidentsView).EndInit();
            base.ResumeLayout(false);
        }

        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetDataSourceRowIndex turns the view's row handle into a position in the bound list.
            // The two differ once the user sorts: after sorting by name, visible row 0 may be list
            // item 2.
            int focusedRowHandle = this.gridResidentsView.GetDataSourceRowIndex(e.FocusedRowHandle);
            // Row handles are mapped to data source indexes. Negative indexes or out-of-range
            // values clear the choice, so GetMatchedUser returns null when no data row is focused.
            if ((focusedRowHandle >= 0) && (focusedRowHandle < this.nameMatchedUsers.Count))
            {
                this.matchedUserInfo = this.nameMatchedUsers[focusedRowHandle];
            }
            else
            {
                this.matchedUserInfo = null;
            }
        }

        private void SetDisplayInfo()
        {
            // Sex gets its display formatting for every site type. Type is formatted per case
            // below, so an unlisted site type leaves Type without GridHelper formatting.
            GridHelper.SetGridColumnDisplay(this.gridResidentsView, "Sex", GridHelper.EnumDisplayType.Sex, 0);
            // These handlers are attached from the constructor, before Init runs, so a focus
            // change raised by Init's binding already reaches OnFocusedRowChanged.
            this.gridResidentsView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
            this.gridResidents.MouseDoubleClick += new MouseEventHandler(this.gridResidents_MouseDoubleClick);
            // Any other site type keeps the designer's residential captions, with both the
            // department and house columns visible.
            switch (this.AppContext.VillageInfo.Type)
            {
                case VillageType.Village:
                    this.colDepartmentName.Visible = false;
                    this.colHouse.Visible = true;
                    this.Text = "选择匹配住户";
                    this.colBuilding.Caption = "楼栋";
                    this.colFloor.Caption = "楼层";
                    this.colHouse.Caption = "房号";
                    GridHelper.SetGridColumnDisplay(this.gridResidentsView, "Type", GridHelper.EnumDisplayType.UserType, 0);
                    break;

                // Company sites swap the house column for the department column, so only one
                // column after the building column is shown.
                case VillageType.Company:
                    this.colDepartmentName.Visible = true;
                    this.colHouse.Visible = false;
                    this.Text = "选择匹配员工";
                    this.colBuilding.Caption = "公司";
                    this.colFloor.Caption = "楼层";
                    this.colHouse.Caption = "办公区域";
                    GridHelper.SetGridColumnDisplay(this.gridResidentsView, "Type", GridHelper.EnumDisplayType.EmployeeType, 0);
                    break;

                // Office sites reuse the house column to show the company and label the building
                // column as an area.
                case VillageType.Office:
                    this.colDepartmentName.Visible = false;
                    this.colHouse.Visible = true;
                    this.Text = "选择匹配人员";
                    this.colBuilding.Caption = "区域";
                    this.colFloor.Caption = "楼层";
                    this.colHouse.Caption = "公司";
                    GridHelper.SetGridColumnDisplay(this.gridResidentsView, "Type", GridHelper.EnumDisplayType.StuffType, 0);
                    break;
            }
            // The floor column is hidden for every site kind, even though each case sets its
            // caption.
            this.colFloor.Visible = false;
        }
    }
}

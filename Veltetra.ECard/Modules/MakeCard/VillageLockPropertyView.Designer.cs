namespace Veltetra.ECard.Modules.MakeCard
{
    public partial class VillageLockPropertyView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnPick = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.treeSelLocks = new DevExpress.XtraTreeList.TreeList();
            this.colSelVillageName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSelBuildingName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.selColFloorName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSelHouseName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSelBuildingSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSelHouseSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeSourceLocks = new DevExpress.XtraTreeList.TreeList();
            this.colVillageName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBuildingName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFloorName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHouseName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBuildingSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHouseSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSelLocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSourceLocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.btnPick);
            this.layoutControl1.Controls.Add(this.btnRemove);
            this.layoutControl1.Controls.Add(this.treeSelLocks);
            this.layoutControl1.Controls.Add(this.treeSourceLocks);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1283, 243, 465, 499);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(653, 274);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnPick
            // 
            this.btnPick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPick.Image = global::Veltetra.ECard.Modules.Resource.btnSelect_16;
            this.btnPick.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPick.Location = new System.Drawing.Point(290, 104);
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new System.Drawing.Size(35, 20);
            this.btnPick.StyleController = this.layoutControl1;
            this.btnPick.TabIndex = 8;
            this.btnPick.ToolTip = "选择";
            this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Image = global::Veltetra.ECard.Modules.Resource.btnCancel_16;
            this.btnRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(290, 134);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(35, 20);
            this.btnRemove.StyleController = this.layoutControl1;
            this.btnRemove.TabIndex = 9;
            this.btnRemove.ToolTip = "取消选择";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // treeSelLocks
            // 
            this.treeSelLocks.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSelVillageName,
            this.colSelBuildingName,
            this.selColFloorName,
            this.colSelHouseName,
            this.colSelBuildingSort,
            this.colSelHouseSort});
            this.treeSelLocks.Location = new System.Drawing.Point(332, 4);
            this.treeSelLocks.Name = "treeSelLocks";
            this.treeSelLocks.OptionsBehavior.Editable = false;
            this.treeSelLocks.OptionsView.ShowCheckBoxes = true;
            this.treeSelLocks.Size = new System.Drawing.Size(317, 266);
            this.treeSelLocks.TabIndex = 7;
            this.treeSelLocks.DoubleClick += new System.EventHandler(this.treeSelLocks_DoubleClick);
            // 
            // colSelVillageName
            // 
            this.colSelVillageName.Caption = "小区名称";
            this.colSelVillageName.FieldName = "VillageName";
            this.colSelVillageName.MinWidth = 52;
            this.colSelVillageName.Name = "colSelVillageName";
            this.colSelVillageName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colSelVillageName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colSelVillageName.Visible = true;
            this.colSelVillageName.VisibleIndex = 0;
            this.colSelVillageName.Width = 86;
            // 
            // colSelBuildingName
            // 
            this.colSelBuildingName.Caption = "楼栋名称";
            this.colSelBuildingName.FieldName = "BuildingName";
            this.colSelBuildingName.MinWidth = 32;
            this.colSelBuildingName.Name = "colSelBuildingName";
            this.colSelBuildingName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colSelBuildingName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colSelBuildingName.Visible = true;
            this.colSelBuildingName.VisibleIndex = 1;
            // 
            // selColFloorName
            // 
            this.selColFloorName.Caption = "楼层名称";
            this.selColFloorName.FieldName = "FloorName";
            this.selColFloorName.Name = "selColFloorName";
            this.selColFloorName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.selColFloorName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // colSelHouseName
            // 
            this.colSelHouseName.Caption = "工作区域";
            this.colSelHouseName.FieldName = "HouseName";
            this.colSelHouseName.Name = "colSelHouseName";
            this.colSelHouseName.Visible = true;
            this.colSelHouseName.VisibleIndex = 2;
            // 
            // colSelBuildingSort
            // 
            this.colSelBuildingSort.Caption = "BuildingSort";
            this.colSelBuildingSort.FieldName = "BuildingSort";
            this.colSelBuildingSort.Name = "colSelBuildingSort";
            // 
            // colSelHouseSort
            // 
            this.colSelHouseSort.Caption = "HouseSort";
            this.colSelHouseSort.FieldName = "HouseSort";
            this.colSelHouseSort.Name = "colSelHouseSort";
            // 
            // treeSourceLocks
            // 
            this.treeSourceLocks.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colVillageName,
            this.colBuildingName,
            this.colFloorName,
            this.colHouseName,
            this.colBuildingSort,
            this.colHouseSort});
            this.treeSourceLocks.KeyFieldName = "LockId";
            this.treeSourceLocks.Location = new System.Drawing.Point(4, 4);
            this.treeSourceLocks.Name = "treeSourceLocks";
            this.treeSourceLocks.OptionsBehavior.Editable = false;
            this.treeSourceLocks.OptionsLayout.AddNewColumns = false;
            this.treeSourceLocks.OptionsView.ShowCheckBoxes = true;
            this.treeSourceLocks.OptionsView.ShowPreview = true;
            this.treeSourceLocks.ParentFieldName = "";
            this.treeSourceLocks.Size = new System.Drawing.Size(279, 266);
            this.treeSourceLocks.TabIndex = 5;
            this.treeSourceLocks.DoubleClick += new System.EventHandler(this.treeSourceLocks_DoubleClick);
            // 
            // colVillageName
            // 
            this.colVillageName.Caption = "小区名称";
            this.colVillageName.FieldName = "VillageName";
            this.colVillageName.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVillageName.MinWidth = 32;
            this.colVillageName.Name = "colVillageName";
            this.colVillageName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colVillageName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colVillageName.Visible = true;
            this.colVillageName.VisibleIndex = 0;
            this.colVillageName.Width = 85;
            // 
            // colBuildingName
            // 
            this.colBuildingName.Caption = "楼栋名称";
            this.colBuildingName.FieldName = "BuildingName";
            this.colBuildingName.MinWidth = 32;
            this.colBuildingName.Name = "colBuildingName";
            this.colBuildingName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colBuildingName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colBuildingName.Visible = true;
            this.colBuildingName.VisibleIndex = 1;
            this.colBuildingName.Width = 76;
            // 
            // colFloorName
            // 
            this.colFloorName.Caption = "楼层名称";
            this.colFloorName.FieldName = "FloorName";
            this.colFloorName.Name = "colFloorName";
            this.colFloorName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colFloorName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // colHouseName
            // 
            this.colHouseName.Caption = "工作区域";
            this.colHouseName.FieldName = "HouseName";
            this.colHouseName.Name = "colHouseName";
            this.colHouseName.Visible = true;
            this.colHouseName.VisibleIndex = 2;
            // 
            // colBuildingSort
            // 
            this.colBuildingSort.Caption = "BuildingSort";
            this.colBuildingSort.FieldName = "BuildingSort";
            this.colBuildingSort.Name = "colBuildingSort";
            // 
            // colHouseSort
            // 
            this.colHouseSort.Caption = "HouseSort";
            this.colHouseSort.FieldName = "HouseSort";
            this.colHouseSort.Name = "colHouseSort";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(653, 274);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.treeSourceLocks;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(160, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(283, 270);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.treeSelLocks;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(328, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(321, 270);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(283, 157);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(45, 113);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnRemove;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(283, 127);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(45, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(45, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(45, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnPick;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(283, 97);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(45, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(45, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(45, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(283, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(45, 97);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // VillageLockPropertyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "VillageLockPropertyView";
            this.Size = new System.Drawing.Size(653, 274);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSelLocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeSourceLocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTreeList.TreeList treeSourceLocks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBuildingName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFloorName;
        private DevExpress.XtraTreeList.TreeList treeSelLocks;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSelVillageName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSelBuildingName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn selColFloorName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colVillageName;
        private DevExpress.XtraEditors.SimpleButton btnPick;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHouseName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSelHouseName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBuildingSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHouseSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSelBuildingSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSelHouseSort;
    }
}

namespace Veltetra.ECard.Modules.UserManage.Village
{
    partial class VUserImportView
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridUserInfo = new DevExpress.XtraGrid.GridControl();
            this.gridUserInfoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFloorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFileFinder = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnImports = new DevExpress.XtraEditors.SimpleButton();
            this.lblErrorInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnValidate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFileFinder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridUserInfo
            // 
            this.gridUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUserInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridUserInfo.Location = new System.Drawing.Point(9, 87);
            this.gridUserInfo.MainView = this.gridUserInfoView;
            this.gridUserInfo.Name = "gridUserInfo";
            this.gridUserInfo.Size = new System.Drawing.Size(929, 428);
            this.gridUserInfo.TabIndex = 0;
            this.gridUserInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUserInfoView});
            // 
            // gridUserInfoView
            // 
            this.gridUserInfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBDName,
            this.colFloorName,
            this.colHouseName,
            this.colUserName,
            this.colSexType,
            this.colUserType,
            this.colPhoneNum,
            this.gridColumn1});
            this.gridUserInfoView.GridControl = this.gridUserInfo;
            this.gridUserInfoView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridUserInfoView.Name = "gridUserInfoView";
            this.gridUserInfoView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridUserInfoView.OptionsView.ShowGroupPanel = false;
            this.gridUserInfoView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUserInfoView_CellValueChanged);
            // 
            // colBDName
            // 
            this.colBDName.Caption = "所属楼栋";
            this.colBDName.FieldName = "BuildingName";
            this.colBDName.Name = "colBDName";
            this.colBDName.Visible = true;
            this.colBDName.VisibleIndex = 0;
            // 
            // colFloorName
            // 
            this.colFloorName.Caption = "所属楼层";
            this.colFloorName.FieldName = "FloorName";
            this.colFloorName.Name = "colFloorName";
            this.colFloorName.Visible = true;
            this.colFloorName.VisibleIndex = 1;
            // 
            // colHouseName
            // 
            this.colHouseName.Caption = "所属户型";
            this.colHouseName.FieldName = "HouseName";
            this.colHouseName.Name = "colHouseName";
            this.colHouseName.Visible = true;
            this.colHouseName.VisibleIndex = 2;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "姓名";
            this.colUserName.FieldName = "Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 3;
            // 
            // colSexType
            // 
            this.colSexType.Caption = "性别";
            this.colSexType.FieldName = "SexName";
            this.colSexType.Name = "colSexType";
            this.colSexType.Visible = true;
            this.colSexType.VisibleIndex = 4;
            // 
            // colUserType
            // 
            this.colUserType.Caption = "住户类别";
            this.colUserType.FieldName = "TypeName";
            this.colUserType.Name = "colUserType";
            this.colUserType.Visible = true;
            this.colUserType.VisibleIndex = 5;
            // 
            // colPhoneNum
            // 
            this.colPhoneNum.Caption = "联系电话";
            this.colPhoneNum.FieldName = "ContactPhoneNum";
            this.colPhoneNum.Name = "colPhoneNum";
            this.colPhoneNum.Visible = true;
            this.colPhoneNum.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // btnFileFinder
            // 
            this.btnFileFinder.CausesValidation = false;
            this.btnFileFinder.Location = new System.Drawing.Point(95, 17);
            this.btnFileFinder.Name = "btnFileFinder";
            this.btnFileFinder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnFileFinder.Properties.Appearance.Options.UseFont = true;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.BackColor2 = System.Drawing.Color.White;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnFileFinder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "选择导入文件", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "重置", null, null, true)});
            this.btnFileFinder.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
            this.btnFileFinder.Size = new System.Drawing.Size(565, 24);
            this.btnFileFinder.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "导入文件";
            // 
            // btnImports
            // 
            this.btnImports.Enabled = false;
            this.btnImports.Location = new System.Drawing.Point(836, 44);
            this.btnImports.Name = "btnImports";
            this.btnImports.Size = new System.Drawing.Size(78, 35);
            this.btnImports.TabIndex = 3;
            this.btnImports.Text = "导入";
            this.btnImports.Click += new System.EventHandler(this.btnImports_Click);
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.Appearance.Font = new System.Drawing.Font("Segoe Marker", 10F, System.Drawing.FontStyle.Bold);
            this.lblErrorInfo.Appearance.ForeColor = System.Drawing.Color.Orange;
            this.lblErrorInfo.LineVisible = true;
            this.lblErrorInfo.Location = new System.Drawing.Point(20, 54);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(90, 16);
            this.lblErrorInfo.TabIndex = 4;
            this.lblErrorInfo.Text = "未检查数据！";
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new System.Drawing.Point(723, 46);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(78, 35);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "检查数据";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // ImportUserDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblErrorInfo);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.btnImports);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnFileFinder);
            this.Controls.Add(this.gridUserInfo);
            this.Name = "ImportUserDataControl";
            this.Size = new System.Drawing.Size(949, 528);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserInfoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFileFinder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridUserInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUserInfoView;
        private DevExpress.XtraEditors.ButtonEdit btnFileFinder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnImports;
        private DevExpress.XtraGrid.Columns.GridColumn colBDName;
        private DevExpress.XtraGrid.Columns.GridColumn colFloorName;
        private DevExpress.XtraGrid.Columns.GridColumn colHouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSexType;
        private DevExpress.XtraGrid.Columns.GridColumn colUserType;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNum;
        private DevExpress.XtraEditors.LabelControl lblErrorInfo;
        private DevExpress.XtraEditors.SimpleButton btnValidate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}

namespace Veltetra.ECard.Modules.UserManage.Company
{
    partial class EUserManageView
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
            this.plSearch = new DevExpress.XtraEditors.PanelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblPhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.lblWorkNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.cbDepartmentNames = new DevExpress.XtraEditors.LookUpEdit();
            this.btnFindEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetFilters = new DevExpress.XtraEditors.SimpleButton();
            this.gridEmployees = new DevExpress.XtraGrid.GridControl();
            this.gridEmployeesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentityNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pager = new Veltetra.ECard.Pager();
            ((System.ComponentModel.ISupportInitialize)(this.plSearch)).BeginInit();
            this.plSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartmentNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployeesView)).BeginInit();
            this.SuspendLayout();
            // 
            // plSearch
            // 
            this.plSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plSearch.Controls.Add(this.lblName);
            this.plSearch.Controls.Add(this.txtName);
            this.plSearch.Controls.Add(this.lblPhoneNo);
            this.plSearch.Controls.Add(this.txtPhoneNo);
            this.plSearch.Controls.Add(this.lblWorkNumber);
            this.plSearch.Controls.Add(this.txtWorkNumber);
            this.plSearch.Controls.Add(this.lblDepartment);
            this.plSearch.Controls.Add(this.cbDepartmentNames);
            this.plSearch.Controls.Add(this.btnFindEmployee);
            this.plSearch.Controls.Add(this.btnResetFilters);
            this.plSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSearch.Location = new System.Drawing.Point(0, 0);
            this.plSearch.Name = "plSearch";
            this.plSearch.Size = new System.Drawing.Size(1040, 44);
            this.plSearch.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(40, 17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(54, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(110, 24);
            this.txtName.TabIndex = 1;
            // 
            // lblPhoneNo
            // 
            this.lblPhoneNo.Location = new System.Drawing.Point(180, 14);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(60, 17);
            this.lblPhoneNo.TabIndex = 2;
            this.lblPhoneNo.Text = "联系电话";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.Location = new System.Drawing.Point(244, 10);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtPhoneNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhoneNo.Size = new System.Drawing.Size(110, 24);
            this.txtPhoneNo.TabIndex = 3;
            // 
            // lblWorkNumber
            // 
            this.lblWorkNumber.Location = new System.Drawing.Point(370, 14);
            this.lblWorkNumber.Name = "lblWorkNumber";
            this.lblWorkNumber.Size = new System.Drawing.Size(40, 17);
            this.lblWorkNumber.TabIndex = 4;
            this.lblWorkNumber.Text = "工号";
            // 
            // txtWorkNumber
            // 
            this.txtWorkNumber.Location = new System.Drawing.Point(414, 10);
            this.txtWorkNumber.Name = "txtWorkNumber";
            this.txtWorkNumber.Size = new System.Drawing.Size(100, 24);
            this.txtWorkNumber.TabIndex = 5;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(530, 14);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(60, 17);
            this.lblDepartment.TabIndex = 6;
            this.lblDepartment.Text = "所属部门";
            // 
            // cbDepartmentNames
            // 
            this.cbDepartmentNames.Location = new System.Drawing.Point(594, 10);
            this.cbDepartmentNames.Name = "cbDepartmentNames";
            this.cbDepartmentNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepartmentNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbDepartmentNames.Properties.NullText = "全部";
            this.cbDepartmentNames.Properties.ShowHeader = false;
            this.cbDepartmentNames.Size = new System.Drawing.Size(140, 24);
            this.cbDepartmentNames.TabIndex = 7;
            // 
            // btnFindEmployee
            // 
            this.btnFindEmployee.Location = new System.Drawing.Point(750, 8);
            this.btnFindEmployee.Name = "btnFindEmployee";
            this.btnFindEmployee.Size = new System.Drawing.Size(80, 28);
            this.btnFindEmployee.TabIndex = 8;
            this.btnFindEmployee.Text = "查询";
            this.btnFindEmployee.Click += new System.EventHandler(this.btnFindEmployee_Click);
            // 
            // btnResetFilters
            // 
            this.btnResetFilters.Location = new System.Drawing.Point(838, 8);
            this.btnResetFilters.Name = "btnResetFilters";
            this.btnResetFilters.Size = new System.Drawing.Size(80, 28);
            this.btnResetFilters.TabIndex = 9;
            this.btnResetFilters.Text = "重置";
            this.btnResetFilters.Click += new System.EventHandler(this.btnResetFilters_Click);
            // 
            // gridEmployees
            // 
            this.gridEmployees.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmployees.Location = new System.Drawing.Point(0, 44);
            this.gridEmployees.MainView = this.gridEmployeesView;
            this.gridEmployees.Name = "gridEmployees";
            this.gridEmployees.Size = new System.Drawing.Size(1040, 474);
            this.gridEmployees.TabIndex = 1;
            this.gridEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridEmployeesView});
            // 
            // gridEmployeesView
            // 
            this.gridEmployeesView.ActiveFilterEnabled = false;
            this.gridEmployeesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName,
            this.colSex,
            this.colPhoneNo,
            this.colWorkNumber,
            this.colDepartmentName,
            this.colWorkAreaName,
            this.colIdentityNo});
            this.gridEmployeesView.GridControl = this.gridEmployees;
            this.gridEmployeesView.Name = "gridEmployeesView";
            this.gridEmployeesView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridEmployeesView.OptionsBehavior.Editable = false;
            this.gridEmployeesView.OptionsCustomization.AllowFilter = false;
            this.gridEmployeesView.OptionsCustomization.AllowGroup = false;
            this.gridEmployeesView.OptionsView.ShowGroupPanel = false;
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
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 80;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.Name = "colSex";
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 1;
            this.colSex.Width = 60;
            // 
            // colPhoneNo
            // 
            this.colPhoneNo.Caption = "联系电话";
            this.colPhoneNo.FieldName = "ContactPhoneNum";
            this.colPhoneNo.Name = "colPhoneNo";
            this.colPhoneNo.Visible = true;
            this.colPhoneNo.VisibleIndex = 2;
            this.colPhoneNo.Width = 120;
            // 
            // colWorkNumber
            // 
            this.colWorkNumber.Caption = "工号";
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.Visible = true;
            this.colWorkNumber.VisibleIndex = 3;
            this.colWorkNumber.Width = 100;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "所属部门";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 4;
            this.colDepartmentName.Width = 140;
            // 
            // colWorkAreaName
            // 
            this.colWorkAreaName.Caption = "办公区域";
            this.colWorkAreaName.FieldName = "WorkAreaName";
            this.colWorkAreaName.Name = "colWorkAreaName";
            this.colWorkAreaName.Visible = true;
            this.colWorkAreaName.VisibleIndex = 5;
            this.colWorkAreaName.Width = 140;
            // 
            // colIdentityNo
            // 
            this.colIdentityNo.Caption = "身份证号";
            this.colIdentityNo.FieldName = "IdentityNumber";
            this.colIdentityNo.Name = "colIdentityNo";
            this.colIdentityNo.Visible = true;
            this.colIdentityNo.VisibleIndex = 6;
            this.colIdentityNo.Width = 160;
            // 
            // pager
            // 
            this.pager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager.Location = new System.Drawing.Point(0, 518);
            this.pager.Name = "pager";
            this.pager.PageIndex = 1;
            this.pager.PageSize = 10;
            this.pager.RecordCount = 0;
            this.pager.Size = new System.Drawing.Size(1040, 31);
            this.pager.SummaryInfoVisible = true;
            this.pager.TabIndex = 2;
            // 
            // EUserManageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridEmployees);
            this.Controls.Add(this.pager);
            this.Controls.Add(this.plSearch);
            this.Name = "EUserManageView";
            this.Size = new System.Drawing.Size(1040, 549);
            ((System.ComponentModel.ISupportInitialize)(this.plSearch)).EndInit();
            this.plSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartmentNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployeesView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl plSearch;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblPhoneNo;
        private DevExpress.XtraEditors.TextEdit txtPhoneNo;
        private DevExpress.XtraEditors.LabelControl lblWorkNumber;
        private DevExpress.XtraEditors.TextEdit txtWorkNumber;
        private DevExpress.XtraEditors.LabelControl lblDepartment;
        private DevExpress.XtraEditors.LookUpEdit cbDepartmentNames;
        private DevExpress.XtraEditors.SimpleButton btnFindEmployee;
        private DevExpress.XtraEditors.SimpleButton btnResetFilters;
        private DevExpress.XtraGrid.GridControl gridEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gridEmployeesView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNo;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentityNo;
        private Veltetra.ECard.Pager pager;
    }
}

namespace Veltetra.ECard.Modules.UserManage.Company
{
    partial class EUserEditView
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblSex = new DevExpress.XtraEditors.LabelControl();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblIdentityNo = new DevExpress.XtraEditors.LabelControl();
            this.txtIdentityNo = new DevExpress.XtraEditors.TextEdit();
            this.lblNativePlace = new DevExpress.XtraEditors.LabelControl();
            this.cbNativePlace = new DevExpress.XtraEditors.LookUpEdit();
            this.lblWorkNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.cbDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.lblWorkArea = new DevExpress.XtraEditors.LabelControl();
            this.cbWorkArea = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCheckInTime = new DevExpress.XtraEditors.LabelControl();
            this.deCheckInTime = new DevExpress.XtraEditors.DateEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNativePlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckInTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(24, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 20);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 64;
            this.txtName.Size = new System.Drawing.Size(240, 24);
            this.txtName.TabIndex = 1;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(24, 58);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(80, 17);
            this.lblSex.TabIndex = 2;
            this.lblSex.Text = "性别";
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(110, 54);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "男"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "女")});
            this.rgSex.SelectedIndex = 0;
            this.rgSex.Size = new System.Drawing.Size(240, 26);
            this.rgSex.TabIndex = 3;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(24, 92);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(80, 17);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "联系电话";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(110, 88);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhone.Size = new System.Drawing.Size(240, 24);
            this.txtPhone.TabIndex = 5;
            // 
            // lblIdentityNo
            // 
            this.lblIdentityNo.Location = new System.Drawing.Point(24, 126);
            this.lblIdentityNo.Name = "lblIdentityNo";
            this.lblIdentityNo.Size = new System.Drawing.Size(80, 17);
            this.lblIdentityNo.TabIndex = 6;
            this.lblIdentityNo.Text = "身份证号";
            // 
            // txtIdentityNo
            // 
            this.txtIdentityNo.Location = new System.Drawing.Point(110, 122);
            this.txtIdentityNo.Name = "txtIdentityNo";
            this.txtIdentityNo.Properties.Mask.EditMask = "[0-9xX]{0,18}";
            this.txtIdentityNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIdentityNo.Size = new System.Drawing.Size(240, 24);
            this.txtIdentityNo.TabIndex = 7;
            // 
            // lblNativePlace
            // 
            this.lblNativePlace.Location = new System.Drawing.Point(24, 160);
            this.lblNativePlace.Name = "lblNativePlace";
            this.lblNativePlace.Size = new System.Drawing.Size(80, 17);
            this.lblNativePlace.TabIndex = 8;
            this.lblNativePlace.Text = "籍贯";
            // 
            // cbNativePlace
            // 
            this.cbNativePlace.Location = new System.Drawing.Point(110, 156);
            this.cbNativePlace.Name = "cbNativePlace";
            this.cbNativePlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNativePlace.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbNativePlace.Properties.DisplayMember = "Name";
            this.cbNativePlace.Properties.ValueMember = "Id";
            this.cbNativePlace.Properties.NullText = "请选择";
            this.cbNativePlace.Properties.ShowHeader = false;
            this.cbNativePlace.Size = new System.Drawing.Size(240, 24);
            this.cbNativePlace.TabIndex = 9;
            // 
            // lblWorkNumber
            // 
            this.lblWorkNumber.Location = new System.Drawing.Point(390, 24);
            this.lblWorkNumber.Name = "lblWorkNumber";
            this.lblWorkNumber.Size = new System.Drawing.Size(80, 17);
            this.lblWorkNumber.TabIndex = 10;
            this.lblWorkNumber.Text = "工号";
            // 
            // txtWorkNumber
            // 
            this.txtWorkNumber.Location = new System.Drawing.Point(476, 20);
            this.txtWorkNumber.Name = "txtWorkNumber";
            this.txtWorkNumber.Properties.MaxLength = 32;
            this.txtWorkNumber.Size = new System.Drawing.Size(240, 24);
            this.txtWorkNumber.TabIndex = 11;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(390, 58);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(80, 17);
            this.lblDepartment.TabIndex = 12;
            this.lblDepartment.Text = "所属部门";
            // 
            // cbDepartment
            // 
            this.cbDepartment.Location = new System.Drawing.Point(476, 54);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepartment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbDepartment.Properties.DisplayMember = "Name";
            this.cbDepartment.Properties.ValueMember = "Id";
            this.cbDepartment.Properties.NullText = "请选择";
            this.cbDepartment.Properties.ShowHeader = false;
            this.cbDepartment.Size = new System.Drawing.Size(240, 24);
            this.cbDepartment.TabIndex = 13;
            // 
            // lblWorkArea
            // 
            this.lblWorkArea.Location = new System.Drawing.Point(390, 92);
            this.lblWorkArea.Name = "lblWorkArea";
            this.lblWorkArea.Size = new System.Drawing.Size(80, 17);
            this.lblWorkArea.TabIndex = 14;
            this.lblWorkArea.Text = "办公区域";
            // 
            // cbWorkArea
            // 
            this.cbWorkArea.Location = new System.Drawing.Point(476, 88);
            this.cbWorkArea.Name = "cbWorkArea";
            this.cbWorkArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbWorkArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbWorkArea.Properties.DisplayMember = "Name";
            this.cbWorkArea.Properties.ValueMember = "Id";
            this.cbWorkArea.Properties.NullText = "请选择";
            this.cbWorkArea.Properties.ShowHeader = false;
            this.cbWorkArea.Size = new System.Drawing.Size(240, 24);
            this.cbWorkArea.TabIndex = 15;
            // 
            // lblCheckInTime
            // 
            this.lblCheckInTime.Location = new System.Drawing.Point(390, 126);
            this.lblCheckInTime.Name = "lblCheckInTime";
            this.lblCheckInTime.Size = new System.Drawing.Size(80, 17);
            this.lblCheckInTime.TabIndex = 16;
            this.lblCheckInTime.Text = "入职日期";
            // 
            // deCheckInTime
            // 
            this.deCheckInTime.Location = new System.Drawing.Point(476, 122);
            this.deCheckInTime.Name = "deCheckInTime";
            this.deCheckInTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCheckInTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deCheckInTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deCheckInTime.Size = new System.Drawing.Size(240, 24);
            this.deCheckInTime.TabIndex = 17;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(516, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 30);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(620, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 30);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EUserEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.rgSex);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblIdentityNo);
            this.Controls.Add(this.txtIdentityNo);
            this.Controls.Add(this.lblNativePlace);
            this.Controls.Add(this.cbNativePlace);
            this.Controls.Add(this.lblWorkNumber);
            this.Controls.Add(this.txtWorkNumber);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.cbDepartment);
            this.Controls.Add(this.lblWorkArea);
            this.Controls.Add(this.cbWorkArea);
            this.Controls.Add(this.lblCheckInTime);
            this.Controls.Add(this.deCheckInTime);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "EUserEditView";
            this.Size = new System.Drawing.Size(764, 260);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNativePlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckInTime.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblSex;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblIdentityNo;
        private DevExpress.XtraEditors.TextEdit txtIdentityNo;
        private DevExpress.XtraEditors.LabelControl lblNativePlace;
        private DevExpress.XtraEditors.LookUpEdit cbNativePlace;
        private DevExpress.XtraEditors.LabelControl lblWorkNumber;
        private DevExpress.XtraEditors.TextEdit txtWorkNumber;
        private DevExpress.XtraEditors.LabelControl lblDepartment;
        private DevExpress.XtraEditors.LookUpEdit cbDepartment;
        private DevExpress.XtraEditors.LabelControl lblWorkArea;
        private DevExpress.XtraEditors.LookUpEdit cbWorkArea;
        private DevExpress.XtraEditors.LabelControl lblCheckInTime;
        private DevExpress.XtraEditors.DateEdit deCheckInTime;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

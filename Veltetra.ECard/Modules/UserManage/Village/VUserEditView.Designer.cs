namespace Veltetra.ECard.Modules.UserManage.Village
{
    partial class VUserEditView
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
            this.lblBuilding = new DevExpress.XtraEditors.LabelControl();
            this.cbBuilding = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFloor = new DevExpress.XtraEditors.LabelControl();
            this.cbFloor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblHouse = new DevExpress.XtraEditors.LabelControl();
            this.cbHouse = new DevExpress.XtraEditors.LookUpEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblSex = new DevExpress.XtraEditors.LabelControl();
            this.rgSex = new DevExpress.XtraEditors.RadioGroup();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.rgType = new DevExpress.XtraEditors.RadioGroup();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblIdentityNo = new DevExpress.XtraEditors.LabelControl();
            this.txtIdentityNo = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBuilding
            // 
            this.lblBuilding.Location = new System.Drawing.Point(24, 24);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(80, 17);
            this.lblBuilding.TabIndex = 0;
            this.lblBuilding.Text = "所属楼栋";
            // 
            // cbBuilding
            // 
            this.cbBuilding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBuilding.Location = new System.Drawing.Point(110, 20);
            this.cbBuilding.Name = "cbBuilding";
            this.cbBuilding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBuilding.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbBuilding.Properties.DisplayMember = "Name";
            this.cbBuilding.Properties.ValueMember = "Id";
            this.cbBuilding.Properties.NullText = "请选择";
            this.cbBuilding.Properties.ShowHeader = false;
            this.cbBuilding.EditValueChanged += new System.EventHandler(this.cbBuilding_EditValueChanged);
            this.cbBuilding.Size = new System.Drawing.Size(360, 24);
            this.cbBuilding.TabIndex = 1;
            // 
            // lblFloor
            // 
            this.lblFloor.Location = new System.Drawing.Point(24, 58);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Size = new System.Drawing.Size(80, 17);
            this.lblFloor.TabIndex = 2;
            this.lblFloor.Text = "所属楼层";
            // 
            // cbFloor
            // 
            this.cbFloor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFloor.Location = new System.Drawing.Point(110, 54);
            this.cbFloor.Name = "cbFloor";
            this.cbFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFloor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbFloor.Properties.DisplayMember = "Name";
            this.cbFloor.Properties.ValueMember = "Id";
            this.cbFloor.Properties.NullText = "请选择";
            this.cbFloor.Properties.ShowHeader = false;
            this.cbFloor.EditValueChanged += new System.EventHandler(this.cbFloor_EditValueChanged);
            this.cbFloor.Size = new System.Drawing.Size(360, 24);
            this.cbFloor.TabIndex = 3;
            // 
            // lblHouse
            // 
            this.lblHouse.Location = new System.Drawing.Point(24, 92);
            this.lblHouse.Name = "lblHouse";
            this.lblHouse.Size = new System.Drawing.Size(80, 17);
            this.lblHouse.TabIndex = 4;
            this.lblHouse.Text = "所属房号";
            // 
            // cbHouse
            // 
            this.cbHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHouse.Location = new System.Drawing.Point(110, 88);
            this.cbHouse.Name = "cbHouse";
            this.cbHouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称")});
            this.cbHouse.Properties.DisplayMember = "Name";
            this.cbHouse.Properties.ValueMember = "Id";
            this.cbHouse.Properties.NullText = "请选择";
            this.cbHouse.Properties.ShowHeader = false;
            this.cbHouse.Size = new System.Drawing.Size(360, 24);
            this.cbHouse.TabIndex = 5;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(24, 126);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 17);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(110, 122);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 64;
            this.txtName.Size = new System.Drawing.Size(360, 24);
            this.txtName.TabIndex = 7;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(24, 160);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(80, 17);
            this.lblSex.TabIndex = 8;
            this.lblSex.Text = "性别";
            // 
            // rgSex
            // 
            this.rgSex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgSex.Location = new System.Drawing.Point(110, 156);
            this.rgSex.Name = "rgSex";
            this.rgSex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSex.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "男"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "女")});
            this.rgSex.SelectedIndex = 0;
            this.rgSex.Size = new System.Drawing.Size(360, 26);
            this.rgSex.TabIndex = 9;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(24, 194);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(80, 17);
            this.lblType.TabIndex = 10;
            this.lblType.Text = "住户类别";
            // 
            // rgType
            // 
            this.rgType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgType.Location = new System.Drawing.Point(110, 190);
            this.rgType.Name = "rgType";
            this.rgType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "业主"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "租客")});
            this.rgType.SelectedIndex = 0;
            this.rgType.Size = new System.Drawing.Size(360, 26);
            this.rgType.TabIndex = 11;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(24, 228);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(80, 17);
            this.lblPhone.TabIndex = 12;
            this.lblPhone.Text = "联系电话";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.Location = new System.Drawing.Point(110, 224);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Mask.EditMask = "[0-9]{0,11}";
            this.txtPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPhone.Size = new System.Drawing.Size(360, 24);
            this.txtPhone.TabIndex = 13;
            // 
            // lblIdentityNo
            // 
            this.lblIdentityNo.Location = new System.Drawing.Point(24, 262);
            this.lblIdentityNo.Name = "lblIdentityNo";
            this.lblIdentityNo.Size = new System.Drawing.Size(80, 17);
            this.lblIdentityNo.TabIndex = 14;
            this.lblIdentityNo.Text = "身份证号";
            // 
            // txtIdentityNo
            // 
            this.txtIdentityNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentityNo.Location = new System.Drawing.Point(110, 258);
            this.txtIdentityNo.Name = "txtIdentityNo";
            this.txtIdentityNo.Properties.Mask.EditMask = "[0-9xX]{0,18}";
            this.txtIdentityNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIdentityNo.Size = new System.Drawing.Size(360, 24);
            this.txtIdentityNo.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(270, 302);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 30);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(374, 302);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 30);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // VUserEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblBuilding);
            this.Controls.Add(this.cbBuilding);
            this.Controls.Add(this.lblFloor);
            this.Controls.Add(this.cbFloor);
            this.Controls.Add(this.lblHouse);
            this.Controls.Add(this.cbHouse);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.rgSex);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.rgType);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblIdentityNo);
            this.Controls.Add(this.txtIdentityNo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "VUserEditView";
            this.Size = new System.Drawing.Size(496, 344);
            ((System.ComponentModel.ISupportInitialize)(this.cbBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentityNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl lblBuilding;
        private DevExpress.XtraEditors.LookUpEdit cbBuilding;
        protected DevExpress.XtraEditors.LabelControl lblFloor;
        private DevExpress.XtraEditors.LookUpEdit cbFloor;
        protected DevExpress.XtraEditors.LabelControl lblHouse;
        private DevExpress.XtraEditors.LookUpEdit cbHouse;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblSex;
        private DevExpress.XtraEditors.RadioGroup rgSex;
        protected DevExpress.XtraEditors.LabelControl lblType;
        protected DevExpress.XtraEditors.RadioGroup rgType;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblIdentityNo;
        private DevExpress.XtraEditors.TextEdit txtIdentityNo;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

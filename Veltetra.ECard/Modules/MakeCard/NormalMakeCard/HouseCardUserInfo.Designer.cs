namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class HouseCardUserInfo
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
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.cbUsers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUserDetail = new DevExpress.XtraEditors.LabelControl();
            this.validityView = new Veltetra.ECard.Modules.Common.ValidityPeriodSettingView();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(10, 11);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(64, 14);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "住    户：";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(80, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.ToolTip = "输入姓名或手机号码后点击搜索";
            this.txtSearch.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSearch_ButtonClick);
            // 
            // cbUsers
            // 
            this.cbUsers.Location = new System.Drawing.Point(270, 8);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUsers.Size = new System.Drawing.Size(270, 20);
            this.cbUsers.TabIndex = 2;
            this.cbUsers.SelectedIndexChanged += new System.EventHandler(this.cbUsers_SelectedIndexChanged);
            // 
            // lblUserDetail
            // 
            this.lblUserDetail.Location = new System.Drawing.Point(80, 36);
            this.lblUserDetail.Name = "lblUserDetail";
            this.lblUserDetail.Size = new System.Drawing.Size(460, 14);
            this.lblUserDetail.TabIndex = 3;
            // 
            // validityView
            // 
            this.validityView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.validityView.Location = new System.Drawing.Point(0, 56);
            this.validityView.Name = "validityView";
            this.validityView.Size = new System.Drawing.Size(555, 57);
            this.validityView.TabIndex = 4;
            // 
            // HouseCardUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.validityView);
            this.Controls.Add(this.lblUserDetail);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblUser);
            this.Name = "HouseCardUserInfo";
            this.Size = new System.Drawing.Size(555, 155);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.ButtonEdit txtSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cbUsers;
        private DevExpress.XtraEditors.LabelControl lblUserDetail;
        private Veltetra.ECard.Modules.Common.ValidityPeriodSettingView validityView;
    }
}

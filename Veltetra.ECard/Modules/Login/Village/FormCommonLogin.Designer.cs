namespace Veltetra.ECard.Modules.Login.Village
{
    partial class FormCommonLogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabLogin = new DevExpress.XtraTab.XtraTabControl();
            this.tabVillage = new DevExpress.XtraTab.XtraTabPage();
            this.lblVillageCode = new DevExpress.XtraEditors.LabelControl();
            this.cbVillageCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.cbAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkRemember = new DevExpress.XtraEditors.CheckEdit();
            this.tabOpen = new DevExpress.XtraTab.XtraTabPage();
            this.lblOpenName = new DevExpress.XtraEditors.LabelControl();
            this.cbOpenNames = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOpenPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtOpenPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkOpenRemember = new DevExpress.XtraEditors.CheckEdit();
            this.tabCpy = new DevExpress.XtraTab.XtraTabPage();
            this.lblCpyName = new DevExpress.XtraEditors.LabelControl();
            this.cbCpyNames = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCpyPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtCpyPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkCpyRemember = new DevExpress.XtraEditors.CheckEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.btnNetwork = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabLogin)).BeginInit();
            this.tabLogin.SuspendLayout();
            this.tabVillage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVillageCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemember.Properties)).BeginInit();
            this.tabOpen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbOpenNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenRemember.Properties)).BeginInit();
            this.tabCpy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCpyNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpyPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCpyRemember.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabLogin
            // 
            this.tabLogin.Location = new System.Drawing.Point(12, 12);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.SelectedTabPage = this.tabVillage;
            this.tabLogin.Size = new System.Drawing.Size(376, 206);
            this.tabLogin.TabIndex = 0;
            this.tabLogin.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVillage,
            this.tabOpen,
            this.tabCpy});
            // 
            // tabVillage
            // 
            this.tabVillage.Controls.Add(this.lblVillageCode);
            this.tabVillage.Controls.Add(this.cbVillageCode);
            this.tabVillage.Controls.Add(this.lblAccount);
            this.tabVillage.Controls.Add(this.cbAccount);
            this.tabVillage.Controls.Add(this.lblPassword);
            this.tabVillage.Controls.Add(this.txtPassword);
            this.tabVillage.Controls.Add(this.chkRemember);
            this.tabVillage.Name = "tabVillage";
            this.tabVillage.Size = new System.Drawing.Size(370, 177);
            this.tabVillage.Text = "小区管理员";
            // 
            // lblVillageCode
            // 
            this.lblVillageCode.Location = new System.Drawing.Point(24, 24);
            this.lblVillageCode.Name = "lblVillageCode";
            this.lblVillageCode.Size = new System.Drawing.Size(60, 17);
            this.lblVillageCode.TabIndex = 0;
            this.lblVillageCode.Text = "小区编码";
            // 
            // cbVillageCode
            // 
            this.cbVillageCode.Location = new System.Drawing.Point(96, 20);
            this.cbVillageCode.Name = "cbVillageCode";
            this.cbVillageCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVillageCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbVillageCode.SelectedIndexChanged += new System.EventHandler(this.cbVillageCode_SelectedIndexChanged);
            this.cbVillageCode.Size = new System.Drawing.Size(240, 24);
            this.cbVillageCode.TabIndex = 1;
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(24, 60);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(60, 17);
            this.lblAccount.TabIndex = 2;
            this.lblAccount.Text = "账号";
            // 
            // cbAccount
            // 
            this.cbAccount.Location = new System.Drawing.Point(96, 56);
            this.cbAccount.Name = "cbAccount";
            this.cbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbAccount.SelectedIndexChanged += new System.EventHandler(this.cbAccount_SelectedIndexChanged);
            this.cbAccount.Size = new System.Drawing.Size(240, 24);
            this.cbAccount.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(24, 96);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(60, 17);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(96, 92);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 32;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(240, 24);
            this.txtPassword.TabIndex = 5;
            // 
            // chkRemember
            // 
            this.chkRemember.Location = new System.Drawing.Point(94, 128);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Properties.Caption = "记住密码";
            this.chkRemember.Size = new System.Drawing.Size(120, 21);
            this.chkRemember.TabIndex = 6;
            // 
            // tabOpen
            // 
            this.tabOpen.Controls.Add(this.lblOpenName);
            this.tabOpen.Controls.Add(this.cbOpenNames);
            this.tabOpen.Controls.Add(this.lblOpenPassword);
            this.tabOpen.Controls.Add(this.txtOpenPassword);
            this.tabOpen.Controls.Add(this.chkOpenRemember);
            this.tabOpen.Name = "tabOpen";
            this.tabOpen.Size = new System.Drawing.Size(370, 177);
            this.tabOpen.Text = "开放平台";
            // 
            // lblOpenName
            // 
            this.lblOpenName.Location = new System.Drawing.Point(24, 24);
            this.lblOpenName.Name = "lblOpenName";
            this.lblOpenName.Size = new System.Drawing.Size(60, 17);
            this.lblOpenName.TabIndex = 0;
            this.lblOpenName.Text = "账号";
            // 
            // cbOpenNames
            // 
            this.cbOpenNames.Location = new System.Drawing.Point(96, 20);
            this.cbOpenNames.Name = "cbOpenNames";
            this.cbOpenNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOpenNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbOpenNames.SelectedIndexChanged += new System.EventHandler(this.cbOpenNames_SelectedIndexChanged);
            this.cbOpenNames.Size = new System.Drawing.Size(240, 24);
            this.cbOpenNames.TabIndex = 1;
            // 
            // lblOpenPassword
            // 
            this.lblOpenPassword.Location = new System.Drawing.Point(24, 60);
            this.lblOpenPassword.Name = "lblOpenPassword";
            this.lblOpenPassword.Size = new System.Drawing.Size(60, 17);
            this.lblOpenPassword.TabIndex = 2;
            this.lblOpenPassword.Text = "密码";
            // 
            // txtOpenPassword
            // 
            this.txtOpenPassword.Location = new System.Drawing.Point(96, 56);
            this.txtOpenPassword.Name = "txtOpenPassword";
            this.txtOpenPassword.Properties.MaxLength = 32;
            this.txtOpenPassword.Properties.PasswordChar = '*';
            this.txtOpenPassword.Size = new System.Drawing.Size(240, 24);
            this.txtOpenPassword.TabIndex = 3;
            // 
            // chkOpenRemember
            // 
            this.chkOpenRemember.Location = new System.Drawing.Point(94, 92);
            this.chkOpenRemember.Name = "chkOpenRemember";
            this.chkOpenRemember.Properties.Caption = "记住密码";
            this.chkOpenRemember.Size = new System.Drawing.Size(120, 21);
            this.chkOpenRemember.TabIndex = 4;
            // 
            // tabCpy
            // 
            this.tabCpy.Controls.Add(this.lblCpyName);
            this.tabCpy.Controls.Add(this.cbCpyNames);
            this.tabCpy.Controls.Add(this.lblCpyPassword);
            this.tabCpy.Controls.Add(this.txtCpyPassword);
            this.tabCpy.Controls.Add(this.chkCpyRemember);
            this.tabCpy.Name = "tabCpy";
            this.tabCpy.Size = new System.Drawing.Size(370, 177);
            this.tabCpy.Text = "公司";
            // 
            // lblCpyName
            // 
            this.lblCpyName.Location = new System.Drawing.Point(24, 24);
            this.lblCpyName.Name = "lblCpyName";
            this.lblCpyName.Size = new System.Drawing.Size(60, 17);
            this.lblCpyName.TabIndex = 0;
            this.lblCpyName.Text = "账号";
            // 
            // cbCpyNames
            // 
            this.cbCpyNames.Location = new System.Drawing.Point(96, 20);
            this.cbCpyNames.Name = "cbCpyNames";
            this.cbCpyNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCpyNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbCpyNames.SelectedIndexChanged += new System.EventHandler(this.cbCpyNames_SelectedIndexChanged);
            this.cbCpyNames.Size = new System.Drawing.Size(240, 24);
            this.cbCpyNames.TabIndex = 1;
            // 
            // lblCpyPassword
            // 
            this.lblCpyPassword.Location = new System.Drawing.Point(24, 60);
            this.lblCpyPassword.Name = "lblCpyPassword";
            this.lblCpyPassword.Size = new System.Drawing.Size(60, 17);
            this.lblCpyPassword.TabIndex = 2;
            this.lblCpyPassword.Text = "密码";
            // 
            // txtCpyPassword
            // 
            this.txtCpyPassword.Location = new System.Drawing.Point(96, 56);
            this.txtCpyPassword.Name = "txtCpyPassword";
            this.txtCpyPassword.Properties.MaxLength = 32;
            this.txtCpyPassword.Properties.PasswordChar = '*';
            this.txtCpyPassword.Size = new System.Drawing.Size(240, 24);
            this.txtCpyPassword.TabIndex = 3;
            // 
            // chkCpyRemember
            // 
            this.chkCpyRemember.Location = new System.Drawing.Point(94, 92);
            this.chkCpyRemember.Name = "chkCpyRemember";
            this.chkCpyRemember.Properties.Caption = "记住密码";
            this.chkCpyRemember.Size = new System.Drawing.Size(120, 21);
            this.chkCpyRemember.TabIndex = 4;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(248, 228);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(140, 32);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "登 陆";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnNetwork
            // 
            this.btnNetwork.Location = new System.Drawing.Point(12, 228);
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Size = new System.Drawing.Size(100, 32);
            this.btnNetwork.TabIndex = 2;
            this.btnNetwork.Text = "网络设置";
            this.btnNetwork.Click += new System.EventHandler(this.btnNetwork_Click);
            // 
            // FormCommonLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 272);
            this.Controls.Add(this.tabLogin);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnNetwork);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Veltetra.ECard.Modules.Resource.AppIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommonLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登陆";
            ((System.ComponentModel.ISupportInitialize)(this.tabLogin)).EndInit();
            this.tabLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbVillageCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemember.Properties)).EndInit();
            this.tabVillage.ResumeLayout(false);
            this.tabVillage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbOpenNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenRemember.Properties)).EndInit();
            this.tabOpen.ResumeLayout(false);
            this.tabOpen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCpyNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpyPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCpyRemember.Properties)).EndInit();
            this.tabCpy.ResumeLayout(false);
            this.tabCpy.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabLogin;
        private DevExpress.XtraTab.XtraTabPage tabVillage;
        private DevExpress.XtraEditors.LabelControl lblVillageCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbVillageCode;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cbAccount;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.CheckEdit chkRemember;
        private DevExpress.XtraTab.XtraTabPage tabOpen;
        private DevExpress.XtraEditors.LabelControl lblOpenName;
        private DevExpress.XtraEditors.ComboBoxEdit cbOpenNames;
        private DevExpress.XtraEditors.LabelControl lblOpenPassword;
        private DevExpress.XtraEditors.TextEdit txtOpenPassword;
        private DevExpress.XtraEditors.CheckEdit chkOpenRemember;
        private DevExpress.XtraTab.XtraTabPage tabCpy;
        private DevExpress.XtraEditors.LabelControl lblCpyName;
        private DevExpress.XtraEditors.ComboBoxEdit cbCpyNames;
        private DevExpress.XtraEditors.LabelControl lblCpyPassword;
        private DevExpress.XtraEditors.TextEdit txtCpyPassword;
        private DevExpress.XtraEditors.CheckEdit chkCpyRemember;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.SimpleButton btnNetwork;
    }
}

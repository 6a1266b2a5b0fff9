namespace Veltetra.ECard.Modules.Login.Common
{
    partial class InternetCheckForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternetCheckForm));
            this.chkDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkMaual = new DevExpress.XtraEditors.CheckEdit();
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.btnTestInternet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveInternet = new DevExpress.XtraEditors.SimpleButton();
            this.lblAutoDescription = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDefault
            // 
            this.chkDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDefault.EditValue = true;
            this.chkDefault.Location = new System.Drawing.Point(18, 26);
            this.chkDefault.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.chkDefault.Properties.Appearance.Options.UseFont = true;
            this.chkDefault.Properties.Caption = "  自动";
            this.chkDefault.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkDefault.Size = new System.Drawing.Size(369, 21);
            this.chkDefault.TabIndex = 0;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // chkMaual
            // 
            this.chkMaual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMaual.Location = new System.Drawing.Point(18, 103);
            this.chkMaual.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMaual.Name = "chkMaual";
            this.chkMaual.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.chkMaual.Properties.Appearance.Options.UseFont = true;
            this.chkMaual.Properties.Caption = "  手动（可在指定的网络中使用支持离线）";
            this.chkMaual.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkMaual.Size = new System.Drawing.Size(368, 21);
            this.chkMaual.TabIndex = 0;
            this.chkMaual.CheckedChanged += new System.EventHandler(this.chkManual_CheckedChanged);
            // 
            // txtServer
            // 
            this.txtServer.EditValue = "127.0.0.1";
            this.txtServer.Enabled = false;
            this.txtServer.Location = new System.Drawing.Point(48, 139);
            this.txtServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtServer.Name = "txtServer";
            this.txtServer.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.txtServer.Properties.Appearance.Options.UseFont = true;
            this.txtServer.Properties.Mask.EditMask = ".{5,100}";
            this.txtServer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtServer.Properties.NullText = "127.0.0.1";
            this.txtServer.Properties.NullValuePrompt = "127.0.0.1";
            this.txtServer.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtServer.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtServer.Size = new System.Drawing.Size(200, 24);
            this.txtServer.TabIndex = 1;
            // 
            // txtPort
            // 
            this.txtPort.EditValue = "80";
            this.txtPort.Enabled = false;
            this.txtPort.Location = new System.Drawing.Point(254, 139);
            this.txtPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.txtPort.Properties.Appearance.Options.UseFont = true;
            this.txtPort.Properties.Mask.EditMask = "[1-9]{1}[0-9]{0,4}";
            this.txtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPort.Properties.MaxLength = 5;
            this.txtPort.Properties.NullText = "80";
            this.txtPort.Properties.NullValuePrompt = "80";
            this.txtPort.Size = new System.Drawing.Size(45, 24);
            this.txtPort.TabIndex = 1;
            this.txtPort.ToolTip = "服务端口号";
            // 
            // btnTestInternet
            // 
            this.btnTestInternet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestInternet.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.btnTestInternet.Appearance.Options.UseFont = true;
            this.btnTestInternet.Enabled = false;
            this.btnTestInternet.Location = new System.Drawing.Point(312, 137);
            this.btnTestInternet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTestInternet.Name = "btnTestInternet";
            this.btnTestInternet.Size = new System.Drawing.Size(75, 28);
            this.btnTestInternet.TabIndex = 2;
            this.btnTestInternet.Text = "测试";
            this.btnTestInternet.Click += new System.EventHandler(this.btnTestInternet_Click);
            // 
            // btnSaveInternet
            // 
            this.btnSaveInternet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveInternet.Location = new System.Drawing.Point(241, 214);
            this.btnSaveInternet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveInternet.Name = "btnSaveInternet";
            this.btnSaveInternet.Size = new System.Drawing.Size(168, 35);
            this.btnSaveInternet.TabIndex = 3;
            this.btnSaveInternet.Text = "保存设置";
            this.btnSaveInternet.Click += new System.EventHandler(this.btnSaveInternet_Click);
            // 
            // lblAutoDescription
            // 
            this.lblAutoDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoDescription.Appearance.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.lblAutoDescription.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblAutoDescription.Location = new System.Drawing.Point(48, 58);
            this.lblAutoDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAutoDescription.Name = "lblAutoDescription";
            this.lblAutoDescription.Size = new System.Drawing.Size(112, 17);
            this.lblAutoDescription.TabIndex = 4;
            this.lblAutoDescription.Text = "默认的网络设置";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblAutoDescription);
            this.groupControl1.Controls.Add(this.chkDefault);
            this.groupControl1.Controls.Add(this.chkMaual);
            this.groupControl1.Controls.Add(this.btnTestInternet);
            this.groupControl1.Controls.Add(this.txtServer);
            this.groupControl1.Controls.Add(this.txtPort);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(406, 192);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "网络设置";
            // 
            // InternetCheckForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 259);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnSaveInternet);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9.5F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InternetCheckForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit chkDefault;
        private DevExpress.XtraEditors.CheckEdit chkMaual;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.SimpleButton btnTestInternet;
        private DevExpress.XtraEditors.SimpleButton btnSaveInternet;
        private DevExpress.XtraEditors.LabelControl lblAutoDescription;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}

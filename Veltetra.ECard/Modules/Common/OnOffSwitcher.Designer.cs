namespace Veltetra.ECard.Modules.Common
{
    partial class OnOffSwitcher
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
            this.chkSwitch = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSwitch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSwitch
            // 
            this.chkSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSwitch.Location = new System.Drawing.Point(0, 0);
            this.chkSwitch.Margin = new System.Windows.Forms.Padding(0);
            this.chkSwitch.Name = "chkSwitch";
            this.chkSwitch.Properties.Caption = "关闭";
            this.chkSwitch.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkSwitch.Size = new System.Drawing.Size(160, 26);
            this.chkSwitch.TabIndex = 0;
            this.chkSwitch.CheckedChanged += new System.EventHandler(this.chkSwitch_CheckedChanged);
            // 
            // OnOffSwitcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSwitch);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "OnOffSwitcher";
            this.Size = new System.Drawing.Size(160, 26);
            ((System.ComponentModel.ISupportInitialize)(this.chkSwitch.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkSwitch;
    }
}

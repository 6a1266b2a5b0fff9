namespace Veltetra.ECard.Modules.DataSync.View
{
    partial class DownloadDataView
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
            this.lblVillageTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblVillageName = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblVillageTitle
            // 
            this.lblVillageTitle.Location = new System.Drawing.Point(20, 20);
            this.lblVillageTitle.Name = "lblVillageTitle";
            this.lblVillageTitle.Size = new System.Drawing.Size(60, 17);
            this.lblVillageTitle.TabIndex = 0;
            this.lblVillageTitle.Text = "当前项目";
            // 
            // lblVillageName
            // 
            this.lblVillageName.Location = new System.Drawing.Point(90, 20);
            this.lblVillageName.Name = "lblVillageName";
            this.lblVillageName.Size = new System.Drawing.Size(300, 17);
            this.lblVillageName.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(20, 52);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(380, 17);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "从服务器下载项目数据，并导入本机离线数据库。";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 84);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(380, 17);
            this.lblMessage.TabIndex = 3;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(196, 118);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(100, 30);
            this.btnDownload.TabIndex = 4;
            this.btnDownload.Text = "开始下载";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(306, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DownloadDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 162);
            this.Controls.Add(this.lblVillageTitle);
            this.Controls.Add(this.lblVillageName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Veltetra.ECard.Modules.Resource.AppIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadDataView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "下载离线数据";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblVillageTitle;
        private DevExpress.XtraEditors.LabelControl lblVillageName;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}

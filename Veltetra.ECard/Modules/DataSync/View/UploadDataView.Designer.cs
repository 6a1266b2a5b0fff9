namespace Veltetra.ECard.Modules.DataSync.View
{
    partial class UploadDataView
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblUserTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblUserInfo = new DevExpress.XtraEditors.LabelControl();
            this.progressUser = new System.Windows.Forms.ProgressBar();
            this.lblUserProgress = new DevExpress.XtraEditors.LabelControl();
            this.lblCardTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCardInfo = new DevExpress.XtraEditors.LabelControl();
            this.progressCard = new System.Windows.Forms.ProgressBar();
            this.lblCardProgress = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblUserTitle);
            this.groupControl1.Controls.Add(this.lblUserInfo);
            this.groupControl1.Controls.Add(this.progressUser);
            this.groupControl1.Controls.Add(this.lblUserProgress);
            this.groupControl1.Controls.Add(this.lblCardTitle);
            this.groupControl1.Controls.Add(this.lblCardInfo);
            this.groupControl1.Controls.Add(this.progressCard);
            this.groupControl1.Controls.Add(this.lblCardProgress);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(460, 180);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "离线数据";
            // 
            // lblUserTitle
            // 
            this.lblUserTitle.Location = new System.Drawing.Point(16, 36);
            this.lblUserTitle.Name = "lblUserTitle";
            this.lblUserTitle.Size = new System.Drawing.Size(60, 17);
            this.lblUserTitle.TabIndex = 0;
            this.lblUserTitle.Text = "人员数据";
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.Location = new System.Drawing.Point(90, 36);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(160, 17);
            this.lblUserInfo.TabIndex = 1;
            this.lblUserInfo.Text = "待上传 0 条";
            // 
            // progressUser
            // 
            this.progressUser.Location = new System.Drawing.Point(16, 60);
            this.progressUser.Name = "progressUser";
            this.progressUser.Size = new System.Drawing.Size(428, 18);
            this.progressUser.TabIndex = 2;
            // 
            // lblUserProgress
            // 
            this.lblUserProgress.Location = new System.Drawing.Point(16, 84);
            this.lblUserProgress.Name = "lblUserProgress";
            this.lblUserProgress.Size = new System.Drawing.Size(300, 17);
            this.lblUserProgress.TabIndex = 3;
            this.lblUserProgress.Text = "已上传 0 条，失败 0 条";
            // 
            // lblCardTitle
            // 
            this.lblCardTitle.Location = new System.Drawing.Point(16, 108);
            this.lblCardTitle.Name = "lblCardTitle";
            this.lblCardTitle.Size = new System.Drawing.Size(60, 17);
            this.lblCardTitle.TabIndex = 4;
            this.lblCardTitle.Text = "卡证数据";
            // 
            // lblCardInfo
            // 
            this.lblCardInfo.Location = new System.Drawing.Point(90, 108);
            this.lblCardInfo.Name = "lblCardInfo";
            this.lblCardInfo.Size = new System.Drawing.Size(160, 17);
            this.lblCardInfo.TabIndex = 5;
            this.lblCardInfo.Text = "待上传 0 条";
            // 
            // progressCard
            // 
            this.progressCard.Location = new System.Drawing.Point(16, 132);
            this.progressCard.Name = "progressCard";
            this.progressCard.Size = new System.Drawing.Size(428, 18);
            this.progressCard.TabIndex = 6;
            // 
            // lblCardProgress
            // 
            this.lblCardProgress.Location = new System.Drawing.Point(16, 156);
            this.lblCardProgress.Name = "lblCardProgress";
            this.lblCardProgress.Size = new System.Drawing.Size(300, 17);
            this.lblCardProgress.TabIndex = 7;
            this.lblCardProgress.Text = "已上传 0 条，失败 0 条";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(14, 204);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(456, 17);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "离线期间的数据需要上传到服务器。";
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(152, 232);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(100, 30);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "开始上传";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(262, 232);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出系统";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(372, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UploadDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 274);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::Veltetra.ECard.Modules.Resource.AppIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadDataView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "上传离线数据";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblUserTitle;
        private DevExpress.XtraEditors.LabelControl lblUserInfo;
        private System.Windows.Forms.ProgressBar progressUser;
        private DevExpress.XtraEditors.LabelControl lblUserProgress;
        private DevExpress.XtraEditors.LabelControl lblCardTitle;
        private DevExpress.XtraEditors.LabelControl lblCardInfo;
        private System.Windows.Forms.ProgressBar progressCard;
        private DevExpress.XtraEditors.LabelControl lblCardProgress;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}

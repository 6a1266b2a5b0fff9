namespace Veltetra.ECard.Modules.Cards
{
    partial class NoCardReaderView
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
            this.picNoCardReader = new DevExpress.XtraEditors.PictureEdit();
            this.lblNoCardReader = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.picNoCardReader.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picNoCardReader
            // 
            this.picNoCardReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picNoCardReader.EditValue = global::Veltetra.ECard.Modules.Resource.disconnected;
            this.picNoCardReader.Location = new System.Drawing.Point(0, 0);
            this.picNoCardReader.Name = "picNoCardReader";
            this.picNoCardReader.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picNoCardReader.Properties.ReadOnly = true;
            this.picNoCardReader.Properties.ShowMenu = false;
            this.picNoCardReader.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picNoCardReader.Size = new System.Drawing.Size(801, 508);
            this.picNoCardReader.TabIndex = 1;
            // 
            // lblNoCardReader
            // 
            this.lblNoCardReader.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblNoCardReader.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblNoCardReader.Appearance.Options.UseFont = true;
            this.lblNoCardReader.Appearance.Options.UseForeColor = true;
            this.lblNoCardReader.Appearance.Options.UseTextOptions = true;
            this.lblNoCardReader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNoCardReader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNoCardReader.Location = new System.Drawing.Point(0, 508);
            this.lblNoCardReader.Name = "lblNoCardReader";
            this.lblNoCardReader.Size = new System.Drawing.Size(801, 50);
            this.lblNoCardReader.TabIndex = 2;
            this.lblNoCardReader.Text = "没有找到读卡器，请连接读卡器后点击【搜索读卡器】";
            // 
            // NoCardReaderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picNoCardReader);
            this.Controls.Add(this.lblNoCardReader);
            this.Name = "NoCardReaderView";
            this.Size = new System.Drawing.Size(801, 558);
            ((System.ComponentModel.ISupportInitialize)(this.picNoCardReader.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit picNoCardReader;
        private DevExpress.XtraEditors.LabelControl lblNoCardReader;
    }
}

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class TimeOffsetView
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
            this.txtOffset = new DevExpress.XtraEditors.TextEdit();
            this.cbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(0, 4);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Properties.Mask.EditMask = "[0-9]{0,4}";
            this.txtOffset.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOffset.Size = new System.Drawing.Size(150, 20);
            this.txtOffset.TabIndex = 0;
            // 
            // cbUnit
            // 
            this.cbUnit.Location = new System.Drawing.Point(156, 4);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUnit.Properties.Items.AddRange(new object[] {
            "天",
            "小时"});
            this.cbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUnit.Size = new System.Drawing.Size(100, 20);
            this.cbUnit.TabIndex = 1;
            // 
            // TimeOffsetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.txtOffset);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TimeOffsetView";
            this.Size = new System.Drawing.Size(259, 30);
            ((System.ComponentModel.ISupportInitialize)(this.txtOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUnit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtOffset;
        private DevExpress.XtraEditors.ComboBoxEdit cbUnit;
    }
}

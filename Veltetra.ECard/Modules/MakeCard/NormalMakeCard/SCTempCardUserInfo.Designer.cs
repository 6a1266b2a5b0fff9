namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class SCTempCardUserInfo
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SCTempCardUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SCTempCardUserInfo";
            this.Size = new System.Drawing.Size(555, 120);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

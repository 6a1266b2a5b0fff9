namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    partial class AdminCardUserInfo
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AdminCardUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AdminCardUserInfo";
            this.Size = new System.Drawing.Size(555, 120);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace Veltetra.ECard.Modules.Login.Village
{
    partial class FormSmartCityLogin
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormSmartCityLogin
            // 
            this.Name = "FormSmartCityLogin";
            this.Text = "智慧城市管理员登陆";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

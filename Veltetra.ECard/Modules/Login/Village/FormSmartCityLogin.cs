/*
 * Reuses the common login form's tabs, input checks and login flow unchanged, adding only its own
 * designer setup for name and title.
 */
using Veltetra.ECard.App;

namespace Veltetra.ECard.Modules.Login.Village
{
    /// <summary>
    /// 智慧城市版登陆窗口，登陆方式与通用登陆窗口相同
    /// </summary>
    public partial class FormSmartCityLogin : FormCommonLogin
    {
        public FormSmartCityLogin(BaseAppContext appContext)
            : base(appContext)
        {
            InitializeComponent();
        }
    }
}

using System;
using System.IO;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.Installer;
using Veltetra.ECard.Modules.Login.Village;
using Veltetra.ECard.Modules.Main;
using Veltetra.ECard.Village;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// The start of each edition (AppHoster calls Init, then Run) and its login through LoginViewModel against the cloud
    /// stand-in named in the program's App.config. Init creates the main window, so these need a display (Xvfb in CI).
    /// </summary>
    public class EditionStartTests
    {
        [Theory]
        [InlineData(typeof(VillageAppContext), typeof(VMainModule))]
        [InlineData(typeof(SmartCityAppContext), typeof(SmartCityMainModule))]
        [InlineData(typeof(InstallerAppContext), typeof(InstallMainModule))]
        public void InitCreatesTheDataProxyModulesAndMainModule(Type contextType, Type mainModuleType)
        {
            // The context is created by reflection, so one test body covers all three editions.
            var ctx = (BaseAppContext)Activator.CreateInstance(contextType);
            ctx.Init();
            using (ctx.WorkForm)
            {
                Assert.IsType<RemoteDataProxy>(ctx.DataProxy);
                // Every edition is expected to register VillageLoginModule as its login module.
                Assert.IsType<VillageLoginModule>(ctx.ModuleManager.GetModule(ModuleEnum.Login));
                Assert.IsType(mainModuleType, ctx.MainModule);
                Assert.NotNull(ctx.WorkForm);
            }
        }

        [Theory]
        [InlineData(typeof(VillageAppContext), 100001, "阳光花园", 0)]
        [InlineData(typeof(SmartCityAppContext), 100002, "科技大厦", 2)]
        [InlineData(typeof(InstallerAppContext), 100003, "星辰科技有限公司", 4)]
        public void VillageManagerLoginSetsUserAndVillageAndAWrongPasswordDoesNot(Type contextType, int villageCode, string villageName, int villageType)
        {
            var ctx = (BaseAppContext)Activator.CreateInstance(contextType);
            ctx.Init();
            string shown = null;
            // The Answer hook records the message text and returns OK instead of blocking on a
            // dialog. It is cleared in finally so later tests see the normal behaviour.
            XtraMessageBox.Answer = (text, caption, buttons) => { shown = text; return DialogResult.OK; };
            try
            {
                using (ctx.WorkForm)
                using (var form = new XtraForm())
                {
                    form.CreateControl();
                    var login = new LoginViewModel(ctx);

                    // The wrong password is tried first, while CurUser and VillageInfo are still
                    // null, so the null assertions show that a failed login sets neither.
                    Assert.False(login.TryLogin(form, villageCode, "admin", "wrong-password", false).IsSuccess);
                    Assert.Null(ctx.CurUser);
                    Assert.Null(ctx.VillageInfo);
                    Assert.NotNull(shown);

                    Assert.True(login.TryLogin(form, villageCode, "admin", "123456", false).IsSuccess);
                    Assert.Equal("admin", ctx.CurUser.UserName);
                    Assert.False(ctx.CurUser.IsOpenPlatform);
                    Assert.Equal(villageName, ctx.VillageInfo.VillageName);
                    // The expected village type is 0, 2 or 4, one value per edition in the
                    // InlineData above.
                    Assert.Equal(villageType, ctx.VillageInfo.Type);
                }
            }
            finally
            {
                XtraMessageBox.Answer = null;
            }
        }

        [Fact]
        public void ARememberedPasswordIsStoredProtectedAndFilledInAtTheNextLogin()
        {
            var ctx = new VillageAppContext();
            ctx.Init();
            using (ctx.WorkForm)
            {
                // The final true asks for the password to be remembered; no owner form is passed
                // here.
                Assert.True(new LoginViewModel(ctx).TryLogin(null, 100001, "admin", "123456", true).IsSuccess);
                // The remembered login is read from <user root>/<village code>/<user name>.bin,
                // and the plain password must not appear in it.
                var stored = File.ReadAllText(Path.Combine(ctx.GetUserRootDir(), "100001", "admin.bin"));
                Assert.DoesNotContain("123456", stored);

                using (var login = new FormCommonLogin(ctx))
                {
                    login.Show();
                    // A newly shown login form must read that file and put the plain password back
                    // into txtPassword.
                    Assert.Equal("123456", StandIn.F<TextEdit>(login, "txtPassword").Text);
                }
            }
        }
    }
}

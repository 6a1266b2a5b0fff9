/*
 * Drives the system-management page's jobs against the configured cloud service. Settings changed
 * on SysSettingControl must reappear in a newly loaded context, upgrade checks compare the
 * installed version with appcasts served once each by a local HTTP listener, switching project
 * must replace VillageInfo, and network settings must take effect on reload. The class shares the
 * AppConfig collection with other config-writing tests, and tests that change the saved config
 * restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Core.Upgrade;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules;
using Veltetra.ECard.Modules.Common;
using Veltetra.ECard.Modules.Main;
using Veltetra.ECard.Modules.Sys;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.Utilitiy;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// The 系统管理 page's jobs against the cloud stand-in named in the program's App.config.
    /// Writes the config file like AppConfigTests, so it runs in the same collection and restores what it changes.
    /// </summary>
    [Collection("AppConfig")]
    public class SystemManageTests
    {
        const string SeedVillageId = "v-village-001";

        /// <summary>
        /// Loads the saved configuration and builds a data proxy on it, like a freshly started
        /// program.
        /// </summary>
        static TestAppContext LoadedContext()
        {
            var ctx = new TestAppContext();
            ctx.Load();
            ctx.DataProxy = new RemoteDataProxy(ctx);
            return ctx;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; a missing name throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SettingsChangedOnTheSettingsPageAreThereForANewContext()
        {
            // Kept unchanged as the values to restore and to compare against.
            var original = LoadedContext();
            var ctx = LoadedContext();
            ctx.AppType = NfcAppType.Village;
            // An open-platform user, set against the manager case below with a default LoginUser.
            ctx.CurUser = new LoginUser { IsOpenPlatform = true, ParentOUserId = "" };
            ctx.VillageInfo = new VillagePropertyData { VillageId = SeedVillageId };
            VillagePropertyDataHelper.Init(ctx);
            VillagePropertyDataHelper.LoadVillageSpecialConfig(SeedVillageId);
            var smsBefore = ctx.VillageInfo.SpecialConfig.CardsSendMsg;
            try
            {
                // No save is pressed: the changed values must be stored by the time the page is
                // disposed.
                using (var page = new SysSettingControl(ctx))
                {
                    page.CreateControl();
                    Find<OnOffSwitcher>(page, "switcherUpgrade").IsOn = !original.Config.EnableUpgrade;
                    Find<OnOffSwitcher>(page, "switcherAdminCard").IsOn = !original.Config.EnableSuperAdminCard;
                    // Picks the combo index for the mode other than the original one.
                    Find<ComboBoxEdit>(page, "cbxWorkMode").SelectedIndex = original.Config.WorkMode == SystemWorkMode.AutoMode ? 1 : 0;
                    Find<OnOffSwitcher>(page, "switcherSMS").IsOn = !smsBefore;
                    var interval = Find<ComboBoxEdit>(page, "cbxCheckCardInterval");
                    // Toggles between the first two intervals, so the interval always changes.
                    interval.SelectedIndex = interval.SelectedIndex == 0 ? 1 : 0;
                }

                var restarted = LoadedContext();
                Assert.Equal(!original.Config.EnableUpgrade, restarted.Config.EnableUpgrade);
                Assert.Equal(!original.Config.EnableSuperAdminCard, restarted.Config.EnableSuperAdminCard);
                Assert.NotEqual(original.Config.WorkMode, restarted.Config.WorkMode);
                Assert.NotEqual(original.Config.CheckInterval, restarted.Config.CheckInterval);
                restarted.VillageInfo = new VillagePropertyData { VillageId = SeedVillageId };
                VillagePropertyDataHelper.Init(restarted);
                VillagePropertyDataHelper.LoadVillageSpecialConfig(SeedVillageId);
                Assert.Equal(!smsBefore, restarted.VillageInfo.SpecialConfig.CardsSendMsg);

                // a village manager's page hides the admin-card switch; saving leaves the setting as it was
                var manager = LoadedContext();
                manager.AppType = NfcAppType.Village;
                manager.CurUser = new LoginUser();
                manager.VillageInfo = restarted.VillageInfo;
                // Set in memory only; the saved value read afterwards must still be false.
                manager.Config.EnableSuperAdminCard = false;
                using (var page = new SysSettingControl(manager))
                {
                    page.CreateControl();
                    var interval = Find<ComboBoxEdit>(page, "cbxCheckCardInterval");
                    interval.SelectedIndex = interval.SelectedIndex == 0 ? 1 : 0;
                }
                Assert.False(LoadedContext().Config.EnableSuperAdminCard);
            }
            finally
            {
                // Restores the saved configuration and the village's SMS setting.
                original.Config.SaveConfig();
                original.DataProxy.VillageInfoProxy.UpdateAppMarketingSmsSetting(SeedVillageId, smsBefore);
            }
        }

        /// <summary>
        /// Serves one appcast holding the given versions, in this order, on a free local port.
        /// </summary>
        static string ServeAppcast(params string[] versions)
        {
            // Binding port 0 lets the system choose a free port, which is released and then reused
            // for the HTTP listener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Serves exactly one request and then stops, so each appcast can be fetched once.
            Task.Run(() =>
            {
                var c = listener.GetContext();
                // One item per version in the order given, each with the same enclosure address.
                var bytes = Encoding.UTF8.GetBytes("<rss xmlns:sparkle=\"http://www.andymatuschak.org/xml-namespaces/sparkle\"><channel>" + string.Concat(Array.ConvertAll(versions, version =>
                    "<item><enclosure url=\"http://127.0.0.1/setup.exe\" sparkle:version=\"" + version + "\" /></item>")) + "</channel></rss>");
                c.Response.ContentLength64 = bytes.Length;
                c.Response.KeepAlive = false;
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
                listener.Stop();
            });
            // The listener answers any path under its prefix, so the file name is not checked.
            return "http://127.0.0.1:" + port + "/appcast.xml";
        }

        [Fact]
        public void UpgradeIsNeededOnlyForANewerVersionInTheAppcast()
        {
            var ctx = LoadedContext();
            var c = ctx.Config;
            var installed = new Version(c.InstallVersion);
            var newer = new Version(installed.Major, installed.Minor + 1, 0).ToString();

            Assert.True(new SparkleClientUpgrade(ServeAppcast(newer), c.AppName, c.InstallVersion, c.CheckAssembly).NeedUpgrade());
            // An appcast offering only the installed version needs no upgrade.
            Assert.False(new SparkleClientUpgrade(ServeAppcast(c.InstallVersion), c.AppName, c.InstallVersion, c.CheckAssembly).NeedUpgrade());
            // Appcasts list the newest version first.
            Assert.True(new SparkleClientUpgrade(ServeAppcast(newer, c.InstallVersion), c.AppName, c.InstallVersion, c.CheckAssembly).NeedUpgrade());
            // The stand-in serves the installed version at both editions' addresses (SmartCity: upgradeUrl, Village: its own route).
            Assert.False(new SparkleClientUpgrade(c.UpgradeUrl, c.AppName, c.InstallVersion, c.CheckAssembly).NeedUpgrade());
            // The Village edition's check route on the cloud API must also report no upgrade.
            Assert.False(new SparkleClientUpgrade(ctx.Network.CloudApiUri + "ClientUpgrade/CheckVillageUpgradeConfig", c.AppName, c.InstallVersion, c.CheckAssembly).NeedUpgrade());
        }

        /// <summary>
        /// Main module whose project picker takes the given project, as the open-platform picker does.
        /// </summary>
        class PickingMainModule : IMainModule, IOpenVillageMainModule
        {
            public TestAppContext Ctx;
            public OpenUserProjectInfo Pick;
            public VillagePropertyData SwitchOpenVillage()
            {
                string msg;
                // Returns the village info of the picked project, ignoring msg.
                return Ctx.DataProxy.VillageInfoProxy.GetOpenVillageInfo(Ctx.CurUser.UserId, Pick.ProjectId, out msg);
            }
            public IModule CurModule { get; set; }
            public void Init() { }
            public void Login() { }
            public void LogOut() { }
            public void Show() { }
            public void Hide() { }
            public void SetMenuEnable(string resourceKey, bool enabled) { }
            public void SetStatusBarItemText(string resourceKey, string text) { }
        }

        [Fact]
        public void SwitchingProjectChangesVillageInfo()
        {
            var ctx = LoadedContext();
            var login = ctx.DataProxy.SystemProxy.ValidOpenLogin("openuser", "123456");
            Assert.True(login.IsSuccess, login.Message);
            var projects = ((Newtonsoft.Json.Linq.JToken)login.Data.ProjectList).ToObject<List<OpenUserProjectInfo>>();
            ctx.CurUser = new LoginUser { UserId = (string)login.Data.Id, IsOpenPlatform = true, VillageList = projects };
            ctx.VillageInfo = new VillagePropertyData { VillageId = projects[0].ProjectId };
            // Any project other than the current one; with a single project this would be null.
            var other = projects.Find(p => p.ProjectId != projects[0].ProjectId);
            ctx.MainModule = new PickingMainModule { Ctx = ctx, Pick = other };

            // SwitchVillages asks the main module's picker and must replace VillageInfo with the
            // picked project's id and type.
            Assert.True(new SystemManageModule(ctx).SwitchVillages());
            Assert.Equal(other.ProjectId, ctx.VillageInfo.VillageId);
            Assert.Equal(other.ProjectType, ctx.VillageInfo.Type);
        }

        [Fact]
        public void NetworkSettingsTakeEffectWhenTheConfigIsReloaded()
        {
            var ctx = LoadedContext();
            var original = LoadedContext().Network;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // A port that was free a moment ago and has no listener, so requests to it fail.
            var deadPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            try
            {
                ctx.Network.NetworkType = NetworkType.Intranet;
                ctx.Network.ClientApiUri = "127.0.0.1";
                ctx.Network.ClientApiPort = deadPort;
                ctx.Network.SaveConfig();
                // The saved settings take effect only after ReLoadConfig.
                ctx.ReLoadConfig();
                Assert.Equal("http://127.0.0.1:" + deadPort + "/", ctx.Network.GetFullApiPath());
                Assert.False(ctx.DataProxy.SystemProxy.ValidOpenLogin("openuser", "123456").IsSuccess);

                // Saving the original settings and reloading brings the login back.
                original.SaveConfig();
                ctx.ReLoadConfig();
                Assert.True(ctx.DataProxy.SystemProxy.ValidOpenLogin("openuser", "123456").IsSuccess);
            }
            finally
            {
                // Saved again here so a failed assertion above still leaves the original network
                // settings.
                original.SaveConfig();
            }
        }

        [Fact]
        public void HelpManualShipsWithTheProgram()
        {
            var ctx = LoadedContext();
            var pdf = File.ReadAllBytes(Path.Combine(ctx.Config.BaseDir, PDFViewControl.ManualFileName));
            // The manual must begin with the PDF signature %PDF.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
        }
    }
}

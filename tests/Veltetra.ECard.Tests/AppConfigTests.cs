/*
 * Round-trips settings through the program's App.config. One context holds the original values, a
 * second changes and saves them, and a third loads them and compares each one. The finally block
 * saves the originals again, so the shared file is left as it was found. Because the class sits in
 * the "AppConfig" xUnit collection, it does not run in parallel with other tests in that
 * collection.
 */
using Veltetra.ECard.Models;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// Runs against the program's own App.config (the test project uses it as its config file).
    /// </summary>
    [Collection("AppConfig")]
    public class AppConfigTests
    {
        [Fact]
        public void ValuesWrittenBySaveConfigAreReadBackByLoadConfig()
        {
            // This separate context keeps the values to be restored; all edits are made on ctx.
            var original = new TestAppContext();
            original.Load();
            var ctx = new TestAppContext();
            ctx.Load();

            var c = ctx.Config;
            // Each boolean is flipped from its current value, so the saved value differs from what
            // the file held whatever that was.
            c.EnableUpgrade = !original.Config.EnableUpgrade;
            c.EnableSuperAdminCard = !original.Config.EnableSuperAdminCard;
            // Fixed numbers such as 750 and the ports 3401, 5091 and 5092 are used so that the
            // loaded values can be compared exactly.
            c.CheckInterval = 750;
            c.WorkMode = SystemWorkMode.ManulMode;
            c.CmdVisible = !original.Config.CmdVisible;
            c.CrossProjectMakeCardEnabled = !original.Config.CrossProjectMakeCardEnabled;
            c.UVCCardReaderEnabled = !original.Config.UVCCardReaderEnabled;
            c.LastDriverType = CardReaderDriverType.SerialPortReader;
            c.LocalServieConfig.Enabled = !original.Config.LocalServieConfig.Enabled;
            c.LocalServieConfig.LocalDbPort = 3401;
            c.LocalServieConfig.LocalServicePort = 5091;
            c.LocalServieConfig.LocalApiPort = 5092;
            c.LocalServieConfig.HasLocalData = !original.Config.LocalServieConfig.HasLocalData;
            // The network is saved as Offline, but the assertions below expect it to load back as
            // Intranet.
            ctx.Network.NetworkType = NetworkType.Offline;
            ctx.Network.ClientApiUri = "localhost";
            ctx.Network.ClientApiPort = 8081;
            try
            {
                // Three saves are needed because the settings live in three objects: the app
                // config, its local-service section and the network config.
                c.SaveConfig();
                c.LocalServieConfig.SaveConfig();
                ctx.Network.SaveConfig();

                // A fresh context is loaded so that every value comes from the saved file rather
                // than from the objects edited above.
                var loaded = new TestAppContext();
                loaded.Load();
                var l = loaded.Config;
                Assert.Equal(c.EnableUpgrade, l.EnableUpgrade);
                Assert.Equal(c.EnableSuperAdminCard, l.EnableSuperAdminCard);
                Assert.Equal(750, l.CheckInterval);
                Assert.Equal(SystemWorkMode.ManulMode, l.WorkMode);
                Assert.Equal(c.CmdVisible, l.CmdVisible);
                Assert.Equal(c.CrossProjectMakeCardEnabled, l.CrossProjectMakeCardEnabled);
                Assert.Equal(c.UVCCardReaderEnabled, l.UVCCardReaderEnabled);
                Assert.Equal(CardReaderDriverType.SerialPortReader, l.LastDriverType);
                Assert.Equal(c.LocalServieConfig.Enabled, l.LocalServieConfig.Enabled);
                Assert.Equal(3401, l.LocalServieConfig.LocalDbPort);
                Assert.Equal(5091, l.LocalServieConfig.LocalServicePort);
                Assert.Equal(5092, l.LocalServieConfig.LocalApiPort);
                Assert.Equal(c.LocalServieConfig.HasLocalData, l.LocalServieConfig.HasLocalData);
                Assert.Equal(NetworkType.Intranet, loaded.Network.NetworkType);
                Assert.Equal("localhost", loaded.Network.ClientApiUri);
                Assert.Equal(8081, loaded.Network.ClientApiPort);
            }
            finally
            {
                // The restore happens in finally, so even a failed assertion leaves App.config
                // holding its earlier values for other tests.
                original.Config.SaveConfig();
                original.Config.LocalServieConfig.SaveConfig();
                original.Network.SaveConfig();
            }
        }
    }
}

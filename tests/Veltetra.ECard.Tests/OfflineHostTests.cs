/*
 * Runs the offline host's data flow against a local MariaDB and the local service. Online builds a
 * context pointing at the program's build folder and a fixed village, and FillOfflineDb starts the
 * database and fills it from the cloud download. The first test checks the imported rows and that
 * nothing is pending upload; the second switches the data proxy to the local service to create a
 * household and a card, uploads them through Uploader and then, back online, finds them in the
 * cloud. The assembly attribute stops tests of the whole assembly from running in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dapper;
using MySql.Data.MySqlClient;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.DataSync;
using Xunit;

// ApiRequestHelper keeps its API roots in static fields: tests that set them must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// The SmartCity offline host: the offline MariaDB (LocalDbManager starts it on localDbPort) filled from the cloud
    /// stand-in's download, changes made against the local service (localApiPort) uploaded by the Uploader.
    /// </summary>
    public class OfflineHostTests
    {
        /// <summary>
        /// Every query and download in these tests is for this one village.
        /// </summary>
        const string VillageId = "v-village-001";

        /// <summary>
        /// The program's configuration, online; BaseDir is the program's folder, where the schema file (Sql\) and the
        /// relative localServicePath are found.
        /// </summary>
        static TestAppContext Online()
        {
            var ctx = new TestAppContext();
            ctx.Init();
            // Five folders up from the test binaries, then into the program's Debug net48 output.
            ctx.Config.BaseDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../VeltetraECard/bin/Debug/net48/"));
            ctx.VillageInfo = new VillagePropertyData { VillageId = VillageId, Type = 0 };
            ctx.CurUser = new LoginUser { UserId = "test-offline-host" };
            return ctx;
        }

        /// <summary>What turning the offline host on does with the database: download, create, import, reset the flags.</summary>
        static void FillOfflineDb(TestAppContext ctx)
        {
            // Fails with this message when the database does not answer on its port.
            Assert.True(ctx.LocalDbManager.EnsureDbRun(), "the offline MariaDB does not answer on localDbPort");
            var zip = ctx.DataProxy.DataSyncProxy.GetOfflineData(VillageId);
            ctx.LocalDbManager.InitSql();
            ctx.LocalDbManager.ImportDumpTables(zip);
            // Runs after the schema is created and the download imported; the first test checks
            // that afterwards Uploader finds nothing to upload.
            ctx.LocalDbManager.InitFlagSql();
        }

        static List<MakeCardVUserInfo> FindUsers(TestAppContext ctx, string phone)
        {
            int total;
            return ctx.DataProxy.UserInfoProxy.FindPageUsers(new FindPageUserRequest { VillageId = VillageId, MobilNumLike = phone, PageSize = 100, PageIndex = 1 }, out total);
        }

        [Fact]
        public void OfflineDbHoldsTheVillageDownloadWithNothingToUpload()
        {
            var ctx = Online();
            int cloudTotal;
            // Only the total is used: the number of the village's users in the cloud.
            ctx.DataProxy.UserInfoProxy.FindPageUsers(new FindPageUserRequest { VillageId = VillageId, PageSize = 1, PageIndex = 1 }, out cloudTotal);

            FillOfflineDb(ctx);

            using (var c = new MySqlConnection(ctx.Config.OfflineDbConn))
            {
                // Exactly one village row may exist, and the household count must equal the
                // cloud's user total with no rows from other villages.
                Assert.Equal(new[] { VillageId }, c.Query<string>("SELECT Id FROM P_VillageInfo"));
                Assert.Equal(cloudTotal, c.ExecuteScalar<int>("SELECT COUNT(*) FROM P_HouseholdsInfo WHERE Village_Id = @v", new { v = VillageId }));
                Assert.Equal(0, c.ExecuteScalar<int>("SELECT COUNT(*) FROM P_HouseholdsInfo WHERE Village_Id <> @v", new { v = VillageId }));
            }
            Assert.False(new Uploader(ctx).CheckUnUploadedData());
        }

        [Fact]
        public void HouseholdAndCardMadeOfflineAreUploadedToTheCloudAndMarkedSynced()
        {
            var ctx = Online();
            FillOfflineDb(ctx);
            // Ticks divided by 10000 are milliseconds; their last 8 digits follow "137", so
            // 123456789012 ms gives "13756789012".
            var phone = "137" + (DateTime.Now.Ticks / 10000 % 100000000).ToString("D8");
            // Milliseconds modulo 0x7fffffff as 8 upper-case hex digits: 255 ms gives "000000FF".
            var cardId = (DateTime.Now.Ticks / 10000 % 0x7fffffff).ToString("X8");
            MakeCardVUserInfo user;

            // Fails with this message when the local service does not start; Exit in finally stops
            // it.
            Assert.True(ctx.LocalServcieManager.Run(), "the local service does not answer on localApiPort");
            try
            {
                // Offline network type: data to the local service; uploads still to the cloud
                ctx.Network.NetworkType = NetworkType.Offline;
                ctx.Network.ClientApiUri = ctx.Config.LocalServieConfig.LocalServiceUri;
                ctx.Network.ClientApiPort = ctx.Config.LocalServieConfig.LocalApiPort;
                // A new RemoteDataProxy is built after the network change, as it is again below
                // when going back online.
                ctx.DataProxy = new RemoteDataProxy(ctx);

                ctx.DataProxy.UserInfoProxy.CreateHouseHolds(new MakeCardVUserInfo
                {
                    Name = "离线住户", Sex = 1, ContactPhoneNum = phone, BuildingId = "b-v1-1", FloorId = "f-v1-1-1", HouseId = "h-v1-101"
                });
                user = FindUsers(ctx, phone).Single();
                ctx.DataProxy.CardOperationProxy.CommitCreateCardAuth(new CardAuthViewData
                {
                    CardInfo = new CardInfo(cardId, true, CardType.Mifare, "M1卡"), UserInfo = user, BindType = BindType.ResidentCard,
                    AuthLocks = new MakeCardPropertyData[0], AuthStart = DateTime.Today, AuthEnd = DateTime.Today.AddYears(1)
                });

                var uploader = new Uploader(ctx);
                // Exactly one household and one card are pending after the two offline changes.
                Assert.True(uploader.CheckUnUploadedData());
                Assert.Equal(1, uploader.UserCount);
                Assert.Equal(1, uploader.CardCount);

                var view = new ProgressView();
                uploader.SyncUserData(view);
                uploader.SyncCardData(view);

                Assert.True(uploader.IsFinished);
                // Two rows applied: the household and the card.
                Assert.Equal(2, view.Succeeded);
                Assert.False(uploader.CheckUnUploadedData());
            }
            finally
            {
                ctx.LocalServcieManager.Exit();
            }

            ctx.Network.NetworkType = NetworkType.Online;
            ctx.DataProxy = new RemoteDataProxy(ctx);
            // The household keeps the same id in the cloud as it had offline.
            Assert.Equal(user.Id, FindUsers(ctx, phone).Single().Id);
            var card = ctx.DataProxy.CardOperationProxy.FindCardAuth(cardId);
            Assert.Equal(phone, card.ContactPhoneNum);
        }

        /// <summary>Counts the rows the service reports as applied.</summary>
        class ProgressView : IDataSyncModuleView
        {
            /// <summary>
            /// Accumulates across both the user and the card callbacks.
            /// </summary>
            public int Succeeded;

            public void UpdateUserDataProgress(SyncMetaInfo userMetaInfo, Dictionary<string, object> rsponse)
            {
                Count(rsponse);
            }

            public void UpdateCardDataProgress(SyncMetaInfo cardMetaInfo, Dictionary<string, object> rsponse)
            {
                Count(rsponse);
            }

            void Count(Dictionary<string, object> rsponse)
            {
                // Each response value is read dynamically; a value whose IsSuccess is true counts
                // one.
                Succeeded += rsponse.Values.Count(v => (bool)((dynamic)v).IsSuccess);
            }

            /// <summary>
            /// The window methods do nothing, since the test only counts results.
            /// </summary>
            public void Init()
            {
            }

            public void Show(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
            {
            }

            public void Close()
            {
            }
        }
    }
}

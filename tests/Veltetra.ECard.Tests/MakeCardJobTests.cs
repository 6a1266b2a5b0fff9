/*
 * Exercises card issuing end to end through the shared sensor controller and card-operation proxy,
 * against a card reader driven by a shell script and a village context logged in once by
 * CardReaderFixture. The fixture logs in, loads the village's property cache and blocks until the
 * reader search ends; each test instance then points CardOperationHelper back at that context.
 * Tests lay cards on the reader with Card, read them with PutAndRead and issue them with Make,
 * which writes the card before committing to the server and reading it back. Tests that log
 * another context in restore the fixture's login and property cache in finally blocks, because
 * CardOperationHelper and VillagePropertyDataHelper each hold one current context.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Veltetra.ECard.App;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.Core;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Installer;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Login.Village;
using Veltetra.ECard.Modules.MakeCard.NormalMakeCard;
using Veltetra.ECard.Modules.Utilitiy;
using Veltetra.ECard.Sensors;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// A village context logged in as admin of 100001 on the cloud stand-in, with the stand-in card
    /// reader found (started by `eval "$(stubs/CardReader/start.sh)"` before the tests).
    /// </summary>
    public class CardReaderFixture
    {
        /// <summary>
        /// Built once and shared by every test in MakeCardJobTests through IClassFixture, so
        /// server-side changes made by one test are visible to the next.
        /// </summary>
        public BaseAppContext Ctx = new TestAppContext();

        public CardReaderFixture()
        {
            // Init must come before Login, which asserts a successful login and then points
            // CardOperationHelper at this context.
            Ctx.Init();
            Login(Ctx, 100001);
            VillagePropertyDataHelper.Init(Ctx);
            VillagePropertyDataHelper.LoadData();
            // The handler is attached before FindCardReader starts, so the end of the search
            // cannot be missed; it signals only when the FindCard action reaches End.
            var found = new ManualResetEvent(false);
            SensorController.Controller.CardSensorActionChanged += (s, e) =>
            {
                if (e.Action == SensorAction.FindCard && e.State == ActionState.End) found.Set();
            };
            SensorController.Controller.FindCardReader(Ctx, null);
            // Waits at most 180000 ms (three minutes), then carries on whether or not the search
            // ended.
            found.WaitOne(180000);
        }

        /// <summary>
        /// Logs a context into the given village as admin and re-points CardOperationHelper at it,
        /// so later card operations run against that context; a failed login fails the calling
        /// test.
        /// </summary>
        public static void Login(BaseAppContext ctx, int villageCode)
        {
            Assert.True(new LoginViewModel(ctx).TryLogin(null, villageCode, "admin", "123456", false).IsSuccess);
            CardOperationHelper.Init(ctx);
        }
    }

    /// <summary>
    /// xUnit makes a new instance of this class for each test, so the constructor runs before every
    /// test while the fixture's context stays the same.
    /// </summary>
    public class MakeCardJobTests : IClassFixture<CardReaderFixture>
    {
        readonly BaseAppContext ctx;
        static SensorController SC { get { return SensorController.Controller; } }
        /// <summary>
        /// Read through ctx on each use, so it always reaches the proxy the context holds at that
        /// moment.
        /// </summary>
        ICardOperationChannel COP { get { return ctx.DataProxy.CardOperationProxy; } }

        public MakeCardJobTests(CardReaderFixture f)
        {
            ctx = f.Ctx;
            // Earlier tests may have pointed the helper at another context (installer, office or
            // village), so it is reset here before each test.
            CardOperationHelper.Init(ctx);
        }

        static void Card(string args)
        {
            // Walks up from the test binaries until a folder holds stubs/CardReader/card.sh, then
            // runs that script with bash and the given arguments and waits for it to exit.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs/CardReader/card.sh"))) dir = dir.Parent;
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(dir.FullName, "stubs/CardReader/card.sh") + " " + args) { UseShellExecute = false });
            p.WaitForExit();
        }

        /// <summary>
        /// The first 16 of the Guid's 32 hex digits, upper-cased: an 8-byte uid in the same hex
        /// form as CardInfo.CardId.
        /// </summary>
        static string NewUid() { return Guid.NewGuid().ToString("N").Substring(0, 16).ToUpper(); }
        /// <summary>
        /// "139" plus the last 8 digits of the current tick count, zero-padded: ticks ending
        /// 00012345 give "13900012345", always 11 digits.
        /// </summary>
        static string NewPhone() { return "139" + (DateTime.Now.Ticks % 100000000).ToString("D8"); }

        /// <summary>Lays a card on the reader and reads it, as the make-card view does on a poll.</summary>
        CardInfo PutAndRead(string uid, string how = "")
        {
            // An empty how leaves a trailing space in the arguments; "new" lays a card that reads
            // as null until SC.ClearNotUsedCard initialises it.
            Card("put " + uid + " " + how);
            SC.ReadCardData();
            return SC.CurCardInfo;
        }

        MakeCardPropertyData[] Locks(params string[] ids)
        {
            // Ids missing from the cache are dropped without error, and the result follows the
            // cache's order rather than the order of ids.
            return VillagePropertyDataHelper.GetCacheData().CacheLockPropertyData.Where(l => ids.Contains(l.LockId)).ToArray();
        }

        /// <summary>Writes the card and commits it to the server, as NormalMakeCardView.MakeCard does.</summary>
        CardAuthModel Make(CardInfo card, BindType type, object user, DateTime end, params MakeCardPropertyData[] locks)
        {
            // The user is cast with as to both holder types, so only the matching one of UserInfo
            // and TmpUserInfo is non-null and the other stays null.
            var view = new CardAuthViewData
            {
                CardInfo = card, BindType = type, AuthLocks = locks, AuthStart = DateTime.Now, AuthEnd = end,
                UserInfo = user as MakeCardUserInfo, TmpUserInfo = user as MakeCardTempUserInfo
            };
            var c = CardOperationHelper.AppContext;
            // The card content is wrapped with the uid bytes, converted from the 16-digit hex
            // CardId into 8 bytes.
            var data = c.ConvertBridge.CreateCardContent(view).Wrap(true, CardReadWriteHelper.HexStringToByteArray(card.CardId));
            // The card is written before the server commit, so a failed commit leaves a written
            // card with no server record.
            SC.WriteCardData(data);
            var cop = c.DataProxy.CardOperationProxy;
            // A blank card takes the create path and an issued one the update path, so card must
            // come from a fresh read for IsEmptyCard to be right.
            Assert.True(card.IsEmptyCard ? cop.CommitCreateCardAuth(view) : cop.CommitUpdateCardAuth(view));
            // Reading back proves the write landed before the server's record is fetched and
            // returned.
            SC.ReadCardData();
            Assert.False(SC.CurCardInfo.IsEmptyCard);
            return cop.FindCardAuth(card.CardId);
        }

        MakeCardTempUserInfo Holder(string phone)
        {
            // Temporary holder with the given phone, no identity number and a begin date formatted
            // as yyyy-MM-dd HH:mm:ss.
            return new MakeCardTempUserInfo { TUserName = "Tmp", TPhoneNo = phone, TIdentityNo = "", TBeginDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        [Fact]
        public void SearchFindsTheReaderAndItsVersion()
        {
            Assert.NotNull(SC.CardReader);
            // Waits up to 5000 ms for the reader's version reply; six ASCII bytes from offset 3 of
            // the reply must begin with "V1.".
            var version = SC.CardReader.ReadCardReaderVersionSilence(true, 5000).CardContent;
            Assert.StartsWith("V1.", System.Text.Encoding.ASCII.GetString(version, 3, 6));
        }

        [Fact]
        public void AVillageLoginListsTheVillagesLocks()
        {
            Assert.NotEmpty(VillagePropertyDataHelper.GetCacheData().LockPropertyForList);
        }

        [Fact]
        public void MonitoringSeesACardPutOnTheReader()
        {
            var uid = NewUid();
            var seen = new ManualResetEvent(false);
            EventHandler<SensorMonitorEventArgs<ICardReader, SerialCommandParseResult>> h = (s, e) =>
            {
                // The monitored uid is rendered as spaced hex, so the spaces are removed before
                // comparing with the 16-digit uid.
                if (e.MonitorResult.CardId != null && CardReadWriteHelper.ByteArrayToString(e.MonitorResult.CardId).Replace(" ", "") == uid) seen.Set();
            };
            SC.CardSensorMonitorChanged += h;
            // No ReadCardData call follows: the controller's own monitoring must report the card
            // within 20 seconds.
            Card("put " + uid);
            Assert.True(seen.WaitOne(20000));
            SC.CardSensorMonitorChanged -= h;
        }

        [Fact]
        public void ANewCardIsInitialisedThenReadBlank()
        {
            var uid = NewUid();
            // A card laid with "new" reads as no card info at all until ClearNotUsedCard
            // initialises it.
            Assert.Null(PutAndRead(uid, "new"));
            SC.ClearNotUsedCard();
            SC.ReadCardData();
            Assert.Equal(uid, SC.CurCardInfo.CardId);
            Assert.True(SC.CurCardInfo.IsEmptyCard);
            // The raw read and the parsed card info together pass validation once the card is
            // blank.
            Assert.True(CardOperationHelper.Validate(null, ReadResult(), SC.CurCardInfo).IsValid);
        }

        /// <summary>
        /// Raw byte read of the card on the reader, waiting up to 5000 ms.
        /// </summary>
        SerialCommandParseResult ReadResult() { return SC.CardReader.ReadCardByteData(true, 5000); }

        [Fact]
        public void ResidentCardForAHouseholdWithItsLocksThenLocksChangedThenCleared()
        {
            int total;
            // First fails the test if the village has no user whose phone matches 13800000002.
            var user = ctx.DataProxy.UserInfoProxy.FindPageUsers(new FindPageUserRequest { VillageId = ctx.VillageInfo.VillageId, MobilNumLike = "13800000002", PageIndex = 1, PageSize = 10 }, out total).First();
            var card = PutAndRead(NewUid());
            // A validity of 100 years from now is used wherever a card should not expire during
            // the run.
            var auth = Make(card, BindType.House, user, DateTime.Now.AddYears(100), Locks("l-v1-gate"));
            Assert.Equal(BindType.House, (BindType)auth.BindingType);
            Assert.Contains("l-v1-gate", auth.AuthLockIds);

            // change the locks of the issued card
            SC.ReadCardData();
            // The card was re-read just above, so it is no longer blank and Make takes the update
            // path with the extra lock.
            auth = Make(SC.CurCardInfo, BindType.House, user, DateTime.Now.AddYears(100), Locks("l-v1-gate", "l-v1-2-u1"));
            Assert.Contains("l-v1-2-u1", auth.AuthLockIds);

            // clear: erased on the card, cancelled on the server
            SC.ClearCardData();
            Assert.True(COP.CommitClearCardAuth(card, auth));
            SC.ReadCardData();
            Assert.True(SC.CurCardInfo.IsEmptyCard);
            // The server still returns the card's record after clearing, with a non-zero
            // AuthState.
            Assert.NotEqual(0, COP.FindCardAuth(card.CardId).AuthState);
        }

        [Fact]
        public void AdminCardAndTempCardWithItsValidity()
        {
            var admin = Make(PutAndRead(NewUid()), BindType.Admin, Holder(NewPhone()), DateTime.Now.AddYears(100), Locks("l-v1-gate"));
            Assert.Equal(BindType.Admin, (BindType)admin.BindingType);
            var end = DateTime.Now.AddDays(7);
            var temp = Make(PutAndRead(NewUid()), BindType.Temp, Holder(NewPhone()), end, Locks("l-v1-gate"));
            Assert.Equal(BindType.Temp, (BindType)temp.BindingType);
            // AuthEnd comes back as a string, so only the dates are compared.
            Assert.Equal(end.Date, DateTime.Parse(temp.AuthEnd).Date);
        }

        [Fact]
        public void ALostCardIsRefusedUntilTheLossIsCancelled()
        {
            var card = PutAndRead(NewUid());
            var auth = Make(card, BindType.Temp, Holder(NewPhone()), DateTime.Now.AddDays(1), Locks("l-v1-gate"));
            // Reports the card lost through the raw API route, without going through the card.
            Assert.True(ApiRequestHelperLoss("ReportLoss", auth));
            SC.ReadCardData();
            var result = CardOperationHelper.Validate(null, ReadResult(), SC.CurCardInfo);
            Assert.Equal(ValidateErrorCode.IsLossed, result.ErrorCode);
            // Answering Yes on a lost card is followed by a validation that passes, so the loss is
            // cancelled by this choice.
            CardOperationHelper.ProcessInvalidChoose(null, SC.CurCardInfo, result, System.Windows.Forms.DialogResult.Yes);
            Assert.True(CardOperationHelper.Validate(null, ReadResult(), SC.CurCardInfo).IsValid);
        }

        bool ApiRequestHelperLoss(string route, CardAuthModel auth)
        {
            // Posts the card id, its user code, an empty owner and the current user's id to the
            // given route.
            var r = Veltetra.ECard.DataEnviroment.Remote.ApiRequestHelper.InnerRequest(route, Veltetra.ECard.DataEnviroment.Remote.HttpRequestType.Post,
                new System.Collections.Generic.Dictionary<string, object> { { "CardId", auth.CardId }, { "UserCode", auth.UserCode }, { "CardOwner", "" }, { "OperUserId", ctx.CurUser.UserId } });
            // Counts as success only when a response came back and reports success.
            return r != null && r.IsSuccess;
        }

        [Fact]
        public void ACardOfAnotherVillageIsRefusedAndCanBeCleared()
        {
            var card = PutAndRead(NewUid());
            Make(card, BindType.Temp, Holder(NewPhone()), DateTime.Now.AddDays(1), Locks("l-v1-gate"));
            // A second context logged into village 100002 also takes over CardOperationHelper, so
            // the card issued in 100001 is validated as another village's card.
            var office = new TestAppContext();
            office.Init();
            CardReaderFixture.Login(office, 100002);
            try
            {
                SC.ReadCardData();
                var result = CardOperationHelper.Validate(null, ReadResult(), SC.CurCardInfo);
                Assert.Equal(ValidateErrorCode.NotCurrentVillageCard, result.ErrorCode);
                // Answering Yes on another village's card wipes it, which the blank read below
                // checks.
                CardOperationHelper.ProcessInvalidChoose(null, SC.CurCardInfo, result, System.Windows.Forms.DialogResult.Yes);
                SC.ReadCardData();
                Assert.True(SC.CurCardInfo.IsEmptyCard);
            }
            finally
            {
                // Logs the fixture's context back in so later tests work in 100001 again.
                CardReaderFixture.Login(ctx, 100001);
            }
        }

        [Fact]
        public void FiveCardsOnOnePhoneStopTheSixth()
        {
            var phone = NewPhone();
            // Five temporary cards are committed on the server only, each with a fresh uid and the
            // same phone; no card is written.
            for (int i = 0; i < 5; i++)
            {
                Assert.True(CardOperationHelper.ValidateCardCount(BindType.Temp, phone));
                Assert.True(COP.CommitCreateCardAuth(new CardAuthViewData
                {
                    CardInfo = new CardInfo(NewUid(), true, CardType.Mifare, "M1卡"), BindType = BindType.Temp, TmpUserInfo = Holder(phone),
                    AuthLocks = Locks("l-v1-gate"), AuthStart = DateTime.Now, AuthEnd = DateTime.Now.AddDays(1)
                }));
            }
            // With five cards already on the phone the count check refuses a sixth.
            Assert.False(CardOperationHelper.ValidateCardCount(BindType.Temp, phone));
        }

        [Fact]
        public void AnEmptyRequiredFieldIsRefusedWithItsMessage()
        {
            string message;
            // Neither form has been filled in, so each fails validation and returns its first
            // required-field message.
            Assert.False(new Veltetra.ECard.Modules.MakeCard.NormalMakeCard.HouseCardUserInfo(ctx).ValidateForm(out message));
            Assert.Equal("请选择住户！", message);
            Assert.False(new Veltetra.ECard.Modules.MakeCard.NormalMakeCard.TempCardUserInfo().ValidateForm(out message));
            Assert.Equal("请输入姓名！", message);
        }

        [Fact]
        public void AnIdCardIsReadMatchedToItsHouseholdAndThePersonsCardMade()
        {
            var file = Path.GetTempFileName();
            // Six lines served by the script as the identity card's fields; the last is the
            // identity number matched against users below.
            File.WriteAllText(file, "张三\n男\n汉\n19900101\n深圳市南山区示例路1号\n440305199001010011\n");
            Card("id-put " + file);
            var read = new ManualResetEvent(false);
            // Signals once the controller holds an identity, whatever event raised the handler.
            EventHandler<SensorMonitorEventArgs<IdentityReader, CardIdentityInfo>> h = (s, e) => { if (SC.CurIdentity != null) read.Set(); };
            SC.IdentityMonitorChanged += h;
            Assert.True(SC.FindIdentityReader());
            SC.StartIdentityReader();
            Assert.True(read.WaitOne(10000));
            SC.StopIdentityReader();
            SC.IdentityMonitorChanged -= h;
            // Takes the identity card off once its data has been read.
            Card("id-remove");

            int total;
            // Searches by the read name, up to 1000 users, then picks the one whose identity
            // number matches; First fails the test if none does.
            var user = ctx.DataProxy.UserInfoProxy.FindPageUsers(new FindPageUserRequest { VillageId = ctx.VillageInfo.VillageId, NameLike = SC.CurIdentity.Name, PageIndex = 1, PageSize = 1000 }, out total)
                .First(u => u.IdentityCard == SC.CurIdentity.CardNumber);
            var card = PutAndRead(NewUid());
            var auth = Make(card, BindType.UserCard, user, DateTime.Now.AddYears(100), Locks("l-v1-gate"));
            Assert.Equal(SC.CurIdentity.CardNumber, auth.IdentityCard);
            // The card is wiped and its server record cleared so the identity's user is not left
            // holding it.
            SC.ClearCardData();
            Assert.True(COP.CommitClearCardAuth(card, auth));
        }

        [Fact]
        public void TheIdCardWindowTakesBackItsWriteButtonForACardTheServerRefuses()
        {
            // issued on the server, then wiped on the card alone: a blank card the server refuses
            var refused = PutAndRead(NewUid());
            // The card gets a server record and is then wiped, so the card reads blank while the
            // server still has it.
            Make(refused, BindType.Temp, Holder(NewPhone()), DateTime.Now.AddDays(1), Locks("l-v1-gate"));
            SC.ClearCardData();

            var village = new Veltetra.ECard.Village.VillageAppContext();
            village.Init();
            village.Config.WorkMode = SystemWorkMode.ManulMode; // 读卡 reads; the monitor's auto read would wait on this unpumped thread
            // Message boxes are answered OK at once and their texts recorded, so no dialog blocks
            // the test thread.
            DevExpress.XtraEditors.XtraMessageBox.Answer = (text, caption, buttons) => { StandIn.Messages.Add(text); return DialogResult.OK; };
            Assert.True(new LoginViewModel(village).TryLogin(null, 100001, "admin", "123456", false).IsSuccess);
            VillagePropertyDataHelper.Init(village);
            VillagePropertyDataHelper.LoadData();
            var form = (Form)village.WorkForm;
            var writeButton = StandIn.F<BarButtonItem>(form, "btnIdentityMakeCard");
            try
            {
                form.Show();
                // SwitchView is not public, so it is called by reflection to open the identity
                // make-card view.
                form.GetType().GetMethod("SwitchView", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { ModuleEnum.IdendityMakeCard, new object[0] });
                var module = (Veltetra.ECard.Modules.MakeCard.IMakeCardModule)village.ModuleManager.GetModule(ModuleEnum.IdendityMakeCard);

                Card("put " + NewUid());
                // An unissued uid: the write button is enabled after the read.
                module.ReadCard();
                Assert.True(writeButton.Enabled);

                Card("put " + refused.CardId);
                // The blank card the server still holds: reading it shows the mismatch message and
                // disables writing.
                module.ReadCard();
                Assert.Equal("卡数据和服务器不一致，请换卡！", StandIn.Messages.Last());
                Assert.False(writeButton.Enabled);
            }
            finally
            {
                // Unloads the current module and disposes the form, then restores the fixture's
                // property cache and login.
                village.MainModule.CurModule.UnLoad();
                form.Dispose();
                VillagePropertyDataHelper.Init(ctx);
                CardReaderFixture.Login(ctx, 100001);
            }
        }

        [Fact]
        public void TheInstallerWindowsReadCardButtonReadsTheCardOnTheReader()
        {
            var uid = NewUid();
            // The ?. makes a missing cardInfo a failed equality rather than an exception.
            ReadInTheInstallerWindow(uid, module => Assert.Equal(uid, StandIn.F<CardInfo>(module.View, "cardInfo")?.CardId));
        }

        [Fact]
        public void PickingATempCardInTheInstallerWindowGivesTheVillageTempPanel()
        {
            ReadInTheInstallerWindow(NewUid(), module =>
            {
                var typeView = StandIn.F<SelectMakeCardTypeView>(module.View, "_makeCardTypeView");
                // The temp-card click handler is private, so it is invoked by reflection with a
                // null sender.
                typeof(SelectMakeCardTypeView).GetMethod("picTempCard_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(typeView, new object[] { null, EventArgs.Empty });
                Assert.IsType<TempCardUserInfo>(StandIn.F<object>(StandIn.F<MakeCardWorkView>(module.View, "_makeCardView"), "tmpUserPanel"));
            });
        }

        /// <summary>Lays a card with this uid on the reader and clicks 读卡 in a logged-in installer window.</summary>
        private void ReadInTheInstallerWindow(string uid, Action<NormalMakeCardModule> check)
        {
            var installer = new InstallerAppContext();
            installer.Init();
            Assert.True(new LoginViewModel(installer).TryLogin(null, 100001, "admin", "123456", false).IsSuccess);
            // Logging in must re-point CardOperationHelper at the installer context.
            Assert.Same(installer, CardOperationHelper.AppContext);
            VillagePropertyDataHelper.Init(installer);
            VillagePropertyDataHelper.LoadData();
            var form = (Form)installer.WorkForm;
            var module = (NormalMakeCardModule)installer.ModuleManager.GetModule(ModuleEnum.MakeCard);
            try
            {
                form.Show();
                // the make-card view binds to the reader on a task of the module's Init
                var actions = typeof(SensorController).GetField("CardSensorActionChanged", BindingFlags.NonPublic | BindingFlags.Instance);
                // Reads the event's non-public backing field by reflection and waits up to 10
                // seconds until the module's view is among its handlers; a card read before then
                // would not reach the view.
                Assert.True(SpinWait.SpinUntil(() => ((Delegate)actions.GetValue(SC)).GetInvocationList().Any(d => d.Target == module.View), 10000));
                Card("put " + uid);
                installer.Config.WorkMode = SystemWorkMode.ManulMode; // 读卡 reads in manual mode; in auto mode the monitor does
                // BarItem.OnClick is not public, so the read-card button is clicked by reflection.
                typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(StandIn.F<BarButtonItem>(form, "btnReadCard"), null);
                check(module);
            }
            finally
            {
                // Unloads the module and disposes the form, then gives VillagePropertyDataHelper
                // back to the fixture's context.
                module.UnLoad();
                form.Dispose();
                VillagePropertyDataHelper.Init(ctx);
            }
        }

        [Fact]
        public void ACrossProjectCardCarriesLocksOfSeveralProjects()
        {
            var open = new TestAppContext();
            open.Init();
            string msg;
            Assert.True(new LoginViewModel(open).TryOpenLogin(null, "openuser", "123456", false, out msg), msg);
            // Only projects of type 0 are used, and the first one becomes the village the open
            // context works in.
            var projects = open.CurUser.VillageList.Where(p => p.ProjectType == 0).ToList();
            open.VillageInfo = VillageInfoHelper.GetOpenVillageInfo(open.CurUser.UserId, projects[0]);
            VillagePropertyDataHelper.Init(open);
            CardOperationHelper.Init(open);
            try
            {
                // For each project its detail cache is loaded and its first lock of type 0 taken;
                // First throws if a project has none.
                var locks = projects.Select(p =>
                {
                    VillagePropertyDataHelper.LoadVillageDetailCache(p.ProjectId);
                    return VillagePropertyDataHelper.GetCacheData(p.ProjectId).CacheLockPropertyData.First(l => l.LockType == 0);
                }).ToArray();
                // One card carries locks from every picked project, checked by a gate lock from
                // each of the two villages.
                var auth = Make(PutAndRead(NewUid()), BindType.Temp, Holder(NewPhone()), DateTime.Now.AddDays(1), locks);
                Assert.Contains("l-v1-gate", auth.AuthLockIds);
                Assert.Contains("l-v2-gate", auth.AuthLockIds);
            }
            finally
            {
                VillagePropertyDataHelper.Init(ctx);
                // Restores the fixture's cache and login, which the open-platform context
                // replaced.
                CardReaderFixture.Login(ctx, 100001);
            }
        }
    }
}

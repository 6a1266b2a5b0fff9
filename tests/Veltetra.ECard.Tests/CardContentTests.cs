/*
 * Round-trips each card kind through the byte path a reader uses. FKCardContentBridge builds
 * content from fixed view data, Wrap frames and encrypts it with the card UID, and ReaderReply
 * turns the written frame into the reply a reader would send; the parser and Validate must then
 * accept that reply. Every test fixes StartTimestamp so the bytes do not vary between runs.
 * Further tests check the encrypted region, writing of frame items, building an install card with
 * no locks, and that a single flipped bit fails validation.
 */
using System;
using System.Linq;
using Veltetra.ECard.App;
using Veltetra.ECard.CardContentBridge;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.HAL;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Utilitiy;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// Each card kind is built by FKCardContentBridge from view data, wrapped with the card UID,
    /// stored as the reader stores it, read back as the reader returns it and validated.
    /// </summary>
    public class CardContentTests
    {
        /// <summary>
        /// InitMainModule is overridden with an empty body, so this context can be constructed for
        /// the bridge alone.
        /// </summary>
        private class TestAppContext : BaseAppContext
        {
            protected override void InitMainModule() { }
        }

        /// <summary>
        /// Uid is passed to Wrap and placed in every reply. UidHex is the same eight bytes in hex,
        /// which the parser must return as the card id.
        /// </summary>
        private static readonly byte[] Uid = { 0x3A, 0x71, 0xC4, 0x2E, 0x95, 0x0B, 0x66, 0xD8 };
        private static readonly string UidHex = "3A71C42E950B66D8";

        private static CardAuthViewData ViewData(BindType bindType)
        {
            // Both locks carry village code 123456, the same value the bridge context is given as
            // MakeCardVillageCode.
            var lockA = new MakeCardPropertyData { LockType = 1, VillageCode = 123456, BuildingCode = 7, HouseCode = 1203, UnitCode = 2 };
            var lockB = new MakeCardPropertyData { LockType = 1, VillageCode = 123456, BuildingCode = 8, HouseCode = 501, UnitCode = 1 };
            return new CardAuthViewData
            {
                BindType = bindType,
                CardInfo = new CardInfo(UidHex, true, CardType.IC_MIFARE_STANDARD_1k, ""),
                UserInfo = new MakeCardUserInfo { Name = "张小明", BuildingCode = 7, IdentityCard = "44010619900101123X" },
                TmpUserInfo = new MakeCardTempUserInfo { TUserName = "李大华", TIdentityNo = "440106199001011234" },
                AuthStart = new DateTime(2026, 1, 1, 8, 0, 0),
                AuthEnd = new DateTime(2026, 6, 30, 18, 45, 0),
                AuthLocks = new[] { lockA, lockB }
            };
        }

        private static FKCardContentBridge Bridge()
        {
            // The context carries only a default AppConfig and the village data that the bridge is
            // built from.
            var ctx = new TestAppContext
            {
                Config = new AppConfig(),
                VillageInfo = new VillagePropertyData { MakeCardVillageCode = 123456 }
            };
            return new FKCardContentBridge(ctx);
        }

        /// <summary>
        /// The reader stores the unescaped frame from byte 5 and answers a read with
        /// 02 A0 LEN 52 UID(8) stored(91) CK CK 03.
        /// </summary>
        private static byte[] ReaderReply(byte[] written)
        {
            // ReplaceOutput undoes the escaping of the written frame, so positions within it can
            // be counted byte by byte.
            byte[] frame = CardReadWriteHelper.ReplaceOutput(written);
            // Skipping the 5-byte header (02 A0 LEN 57 01) leaves the 91 stored bytes, since 96 −
            // 5 = 91.
            byte[] stored = frame.Skip(5).ToArray();
            // The length byte counts the 52 byte, the 8 UID bytes and the stored bytes: 1 + 8 + 91
            // = 100. Two zero check bytes and 03 close the reply.
            return new byte[] { 0x02, 0xA0, (byte)(1 + Uid.Length + stored.Length), 0x52 }
                .Concat(Uid).Concat(stored).Concat(new byte[] { 0x00, 0x00, 0x03 }).ToArray();
        }

        [Theory]
        [InlineData(BindType.F_Lock, typeof(InstallCardContent))]
        [InlineData(BindType.R_Lock, typeof(ResidentCardContent))]
        [InlineData(BindType.T_Lock, typeof(TempCardContent))]
        [InlineData(BindType.Admin_Lock, typeof(AdminCardContent))]
        public void WrittenCardReadsBackAndValidates(BindType bindType, Type contentType)
        {
            BaseCardContent content = Bridge().CreateCardContent(ViewData(bindType));
            // The view's BindType selects the content class: F_Lock gives Install, R_Lock gives
            // Resident, T_Lock gives Temp and Admin_Lock gives Admin.
            Assert.IsType(contentType, content);
            ((FKCardContent)content).StartTimestamp = new byte[] { 0x69, 0x55, 0x12, 0x00 };

            byte[] written = content.Wrap(true, Uid);

            byte[] frame = CardReadWriteHelper.ReplaceOutput(written);
            // The unescaped frame is 96 bytes long, and its length byte 0x5B (91) equals the
            // number of bytes after the 5-byte header.
            Assert.Equal(96, frame.Length);
            Assert.Equal(new byte[] { 0x02, 0xA0, 0x5B, 0x57, 0x01 }, frame.Take(5).ToArray());

            // As the executor hands the reply to the parser.
            var result = SerialCommandParseResult.Create(null, ExcuteCmdResult.Create(true, "", 0, ReaderReply(written)));
            // The reply must be recognised as data before CardContentParser can take the card id
            // from it.
            Assert.Equal(SerialCommandResultType.Data, result.SerialCommandResultType);
            CardInfo info = CardContentParser.Parse(result);
            Assert.Equal(UidHex, info.CardId);

            // Validate checks the stored card bytes the parser extracted against the card id that
            // was read.
            Assert.True(content.Validate(result.CardContent, info.CardId));
        }

        [Theory]
        [InlineData(BindType.F_Lock)]
        [InlineData(BindType.R_Lock)]
        [InlineData(BindType.T_Lock)]
        [InlineData(BindType.Admin_Lock)]
        public void CardBytesAreEncryptedWithItsUid(BindType bindType)
        {
            BaseCardContent content = Bridge().CreateCardContent(ViewData(bindType));
            ((FKCardContent)content).StartTimestamp = new byte[] { 0x69, 0x55, 0x12, 0x00 };

            // Wrap(false, null) gives the unencrypted frame to compare against. Stored bytes start
            // at offset 5 in this frame but at offset 12 in the reply (4 header bytes plus 8 UID
            // bytes).
            byte[] plain = CardReadWriteHelper.ReplaceOutput(content.Wrap(false, null));
            byte[] reply = ReaderReply(content.Wrap(true, Uid));

            // Bytes 5..68 differ on the card, the rest is stored as is.
            Assert.NotEqual(plain.Skip(5).Take(64), reply.Skip(12).Take(64));
            // Frame bytes 69 to 93 match reply bytes 76 to 100 unchanged, so only the first 64
            // stored bytes are encrypted.
            Assert.Equal(plain.Skip(69).Take(25), reply.Skip(76).Take(25));
            // DecryptCycle with the same UID restores the plain bytes, which shows that the
            // encryption is keyed by the UID.
            Assert.Equal(plain.Skip(5).Take(64), VeltetraLockSecurityHelper.DecryptCycle(reply.Skip(12).Take(64).ToArray(), Uid));
        }

        [Fact]
        public void AnInstallCardWithoutLocksIsBuilt()
        {
            var viewData = ViewData(BindType.F_Lock);
            viewData.AuthLocks = new MakeCardPropertyData[0];

            // An empty AuthLocks array must still produce install content rather than fail.
            Assert.IsType<InstallCardContent>(Bridge().CreateCardContent(viewData));
        }

        [Fact]
        public void ItemsEndingAtTheFrameEndOrHoldingFewerBytesAreWritten()
        {
            // The frame is four zeroed bytes, so each item's bytes can be read back by position.
            var frame = new byte[4];

            // A two-byte item at offset 2 ends exactly at the end of the frame; 0x1234 is written
            // low byte first, as 34 12.
            Assert.True(new DataItem("Code", 2, 2, (ushort)0x1234).Print(new DataFrameBuffer(frame)));
            // A one-byte value in a two-byte item at offset 0 writes 05, and the next byte stays
            // 00.
            Assert.True(new DataItem("Flag", 0, 2, (byte)5).Print(new DataFrameBuffer(frame)));
            // Both Print calls must return true, and together they give 05 00 34 12.
            Assert.Equal(new byte[] { 0x05, 0x00, 0x34, 0x12 }, frame);
        }

        [Fact]
        public void CorruptedCardFailsValidation()
        {
            BaseCardContent content = Bridge().CreateCardContent(ViewData(BindType.R_Lock));
            ((FKCardContent)content).StartTimestamp = new byte[] { 0x69, 0x55, 0x12, 0x00 };
            byte[] reply = ReaderReply(content.Wrap(true, Uid));

            // Reply byte 80 is stored byte 68, which is frame byte 73. That byte lies in the
            // unencrypted part, so the test shows a change there is also detected.
            reply[80] ^= 0x01;

            // The whole reply is passed to Validate here, not the parsed CardContent.
            Assert.False(content.Validate(reply, UidHex));
        }
    }
}

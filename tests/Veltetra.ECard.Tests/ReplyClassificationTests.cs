/*
 * Builds reader reply frames by hand and checks how SerialCommandParseResult.Create classifies
 * them, and how executor-level failures map to result types.
 */
using System.Linq;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.Models;
using Xunit;

namespace Veltetra.ECard.Tests
{
    /// <summary>
    /// Reader replies (after the executor has unescaped them) classified as the UI sees them.
    /// </summary>
    public class ReplyClassificationTests
    {
        /// <summary>
        /// Eight-byte uid used in every frame that carries a card.
        /// </summary>
        private static readonly byte[] Uid = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };

        private static byte[] Frame(byte flag, params byte[] payload)
        {
            // Start byte 0x02, 0xA0, a length that counts the flag byte with the payload, the
            // flag, the payload, two zero bytes and end byte 0x03; Frame(0x4B, Uid) gives length 9
            // and 15 bytes in all.
            return new byte[] { 0x02, 0xA0, (byte)(payload.Length + 1), flag }
                .Concat(payload).Concat(new byte[] { 0x00, 0x00, 0x03 }).ToArray();
        }

        private static SerialCommandParseResult Parse(byte[] reply)
        {
            // Wraps the reply as a successful executor result whose byte count is the reply's
            // length.
            return SerialCommandParseResult.Create(null, ExcuteCmdResult.Create(true, "", reply.Length, reply));
        }

        [Fact]
        public void NoCard()
        {
            // Flag 0x4B with no payload reads as no card and carries no card id.
            var r = Parse(Frame(0x4B));
            Assert.Equal(SerialCommandResultType.NoCard, r.SerialCommandResultType);
            Assert.Null(r.CardId);
        }

        [Fact]
        public void CardNumberIsReadCardNoWithItsUid()
        {
            // The same flag with an 8-byte uid reads as a card number, typed as a writable 1k
            // card.
            var r = Parse(Frame(0x4B, Uid));
            Assert.Equal(SerialCommandResultType.ReadCardNo, r.SerialCommandResultType);
            Assert.Equal(Uid, r.CardId);
            Assert.Equal(CardType.IC_MIFARE_STANDARD_1k, r.CardType);
            Assert.True(Helpers.CardReadWriteHelper.IsWriteableCard(r.CardType));
        }

        [Fact]
        public void BlankCard()
        {
            // Flag 0x52 with only the uid is a blank card, which the content parser also reports
            // as empty.
            var r = Parse(Frame(0x52, Uid));
            Assert.Equal(SerialCommandResultType.EmptyCard, r.SerialCommandResultType);
            Assert.True(Utilitiy.CardContentParser.Parse(r).IsEmptyCard);
        }

        [Fact]
        public void DataCard()
        {
            // The uid followed by 91 zero bytes makes a data card, length byte 100, and the uid is
            // still taken from the front.
            var r = Parse(Frame(0x52, Uid.Concat(new byte[91]).ToArray()));
            Assert.Equal(SerialCommandResultType.Data, r.SerialCommandResultType);
            Assert.Equal(Uid, r.CardId);
        }

        [Fact]
        public void SuccessAndFailure()
        {
            Assert.Equal(SerialCommandResultType.Success, Parse(Frame(0x57, 0x53, 0x55, 0x43, 0x43)).SerialCommandResultType);
            Assert.Equal(SerialCommandResultType.Failed, Parse(Frame(0x57, 0x46, 0x41, 0x49, 0x4C)).SerialCommandResultType);
            // Six bytes ending without the 0x03 end byte are classed as error data.
            Assert.Equal(SerialCommandResultType.ErrorData, Parse(new byte[] { 0x02, 0xA0, 0x01, 0x4B, 0x00, 0x00 }).SerialCommandResultType);
        }

        [Fact]
        public void ExecutorFailuresKeepTheirKind()
        {
            // Executor results that never reached parsing keep their own kind.
            Assert.Equal(SerialCommandResultType.NewCard, SerialCommandParseResult.Create(null, ExcuteCmdResult.NotUsedCard).SerialCommandResultType);
            Assert.Equal(SerialCommandResultType.NoCardReader, SerialCommandParseResult.Create(null, ExcuteCmdResult.NoCardReader).SerialCommandResultType);
            Assert.Equal(SerialCommandResultType.NoResponse, SerialCommandParseResult.Create(null, ExcuteCmdResult.NoResponse).SerialCommandResultType);
        }
    }
}

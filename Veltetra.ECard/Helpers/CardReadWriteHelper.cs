/*
 * Static helpers for the reader's wire frames and card data. Wrap stamps the shared frame counter,
 * an XOR byte and a 16-bit checksum into a DataFrame buffer, optionally encrypts a 64-byte
 * segment, and escapes 0x02 and 0x10 with ReplaceInput. ReplaceOutput undoes that escaping, and
 * Parse optionally decrypts a segment of a received frame. ParseCmdResultType checks a raw
 * response against a fixed order of predicates to classify it. The only shared state is
 * _FrameCounterFlag: Wrap reads it and IncrumentOnSuccess advances it. The rest converts between
 * strings, BCD, hex, floor bitmasks, card ids and timestamps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.HAL;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Core.Properties;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 卡读写信息处理
    /// </summary>
    public class CardReadWriteHelper
    {
        #region 静态字段成员

        /// <summary>
        /// Process-wide and not synchronized; it always stays within 0xA0..0xAF.
        /// </summary>
        private static byte _FrameCounterFlag = 0XA0;

        /// <summary>
        /// Only uppercase letters are mapped. ParseChar sends anything else to byte.Parse, so a
        /// lowercase 'a'..'f' throws FormatException.
        /// </summary>
        private static Dictionary<char, byte> _hexMap = new Dictionary<char, byte>() { { 'A', 0x0a }, { 'B', 0x0b }, { 'C', 0x0c }, { 'D', 0x0d }, { 'E', 0x0e }, { 'F', 0x0f } };

        #endregion

        #region IncreaseFrameCounterFlag

        /// <summary>
        /// 当成功执行一次完整的读写卡会话后使用此方法增大帧标识数。
        /// 注： 因为读写过程中间掉电等原因可能造成一次或多次写入不成功（可重试），所以
        ///      是在成功完整的执行完一次读写卡会话后再调用此方法
        /// </summary>
        public static void IncrumentOnSuccess()
        {
            // The counter cycles through 16 values. For example, 0xAE becomes 0xAF; at 0xAF the
            // sum 0xB0 exceeds the limit, so it wraps to 0xA0.
            if (_FrameCounterFlag + 1 <= 0XAF)
            {
                _FrameCounterFlag++;
            }
            else
            {
                _FrameCounterFlag = 0XA0;
            }
        }

        #endregion

        #region GetNextFrameCounterFlag
        
        /// <summary>
        /// Returns the current value without advancing it, so every Wrap between two
        /// IncrumentOnSuccess calls stamps the same flag.
        /// </summary>
        public static byte GetNextFrameCounterFlag()
        {
            return _FrameCounterFlag;
        }

        #endregion

        /// <summary>
        /// A null argument gives a DataFrame built with 72; otherwise the protocol is chosen by the
        /// content's BindType.
        /// </summary>
        public static DataFrame Create(BaseCardContent data)
        {
            if (data == null)
                return new DataFrame(72);
            VeltetraCardProtocol protocol = new VeltetraCardProtocol(data.BindType);
            return protocol.CreateDataFrame(data);
        }

        #region IsWriteableCard

        /// <summary>
        /// Any card type not listed in the switch falls through as not writeable.
        /// </summary>
        public static bool IsWriteableCard(CardType cardType)
        {
            bool isWriteable = false;
            switch (cardType)
            {
                case CardType.IC_MIFARE_STANDARD_1k:
                case CardType.IC_MIFARE_STANDARD_4k:
                case CardType.IC_SHANGHAITONG_DESFIRE:
                    isWriteable = true;
                    break;

                case CardType.IC_UNKNOWN:
                case CardType.IC_CPUUID_SHANGHAITONG:
                    isWriteable = false;
                    break;
            }

            return isWriteable;
        }

        #endregion

        #region Wrap

        /// <summary>
        /// 1,填写帧标识
        /// 2,填写XOR3
        /// 3,填写CheckSum
        /// 4,转义
        /// 5,处理消息加密传输(如果该消息包括授权二级密钥，则需要处理)
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="needSecurity">是否需要安全应答</param>
        /// <param name="securityKey">安全应答密钥</param>
        /// <returns></returns>
        public static byte[] Wrap(DataFrame frame, bool needSecurity = false, byte[] securityKey = null)
        {
            #region 处理帧标识

            // The steps run in a fixed order: flag, XOR, checksum, encryption, escaping. Escaping
            // must come last because it lengthens the array and shifts every later position.
            DataFrameBuffer buffer = new DataFrameBuffer(frame);

            DataItem frameCounterFlagItem = frame.GetDataItem("LLHead");

            // Only reads the counter; a successful session must call IncrumentOnSuccess separately
            // to move it on.
            byte frameCountFlag = CardReadWriteHelper.GetNextFrameCounterFlag();

            buffer.SetByte(frameCountFlag, frameCounterFlagItem.DesignBeginIndex);

            #endregion

            #region 设定XOR3

            DataItem xor3Item = frame.GetDataItem("XOR3");

            // Covers 23 bytes starting at offset 5, that is indices 5..27, and is stored before
            // the checksum is computed.
            byte[] xor3Temp = buffer.GetSegment(5, 23);     //xor计算起始 5 ， lenth 23

            byte xor3 = XOr(xor3Temp);

            buffer.SetByte(xor3, xor3Item.DesignBeginIndex);

            #endregion

            #region 设定CRC 16

            DataItem crcAllItem = frame.GetDataItem("CRCAll");

            // The checksum covers the first 94 bytes, indices 0..93, and is computed over
            // plaintext because encryption runs afterwards.
            byte[] data = buffer.GetSegment(0, 94);

            ushort crc = CheckSum(data);

            buffer.SetUInt16(crc, crcAllItem.DesignBeginIndex);

            #endregion

            #region 加密过程

            // Encrypts only when both the flag and a non-empty key are given; otherwise the 64
            // bytes from offset 5 stay as they are.
            if (needSecurity && securityKey != null && securityKey.Length > 0)
            {
                //加密的数据段
                byte[] data5To10 = buffer.GetSegment(5, 64);

                //最后做加密处理
                byte[] securityData = VeltetraLockSecurityHelper.EncryptCycle(data5To10, securityKey);

                // The encrypted bytes are written to the trace output as hex.
                string securitystr2 = ByteArrayToString(securityData);

                System.Diagnostics.Trace.WriteLine(securitystr2);

                buffer.SetSegment(5, 64, securityData);
            }

            #endregion

            byte[] byteResult = buffer.ToArray();
            // Escapes everything from index 4 onward, after the checksum and encryption have been
            // written.
            byteResult = ReplaceInput(byteResult);

            return byteResult;
        }

        #endregion

        #region Parse

        /// <summary>
        /// 1,修改为数据区数据
        /// 
        /// 2,要解密传输的数据
        /// </summary>
        public static byte[] Parse(byte[] dataBytes, bool needDecrypt = false, byte[] decryptKey =null)
        {
            byte[] data = dataBytes;

            DataFrameBuffer buffer = new DataFrameBuffer(data);

            // Decrypts 64 bytes starting at offset 12 in place. Without needDecrypt the bytes pass
            // through the buffer unchanged. Escaping is not undone here; that is ReplaceOutput's
            // job.
            if (needDecrypt)
            {
                //密文5-10 ,从12位开始。
                byte[] crypted = buffer.GetSegment(12, 64);
                byte[] finished = VeltetraLockSecurityHelper.DecryptCycle(crypted, decryptKey);
                buffer.SetSegment(12, 64, finished);
            }

            return buffer.ToArray();
        }

        #endregion

        #region ToBCD

        /// <summary>
        /// Packs two characters into each byte, the first as the high nibble. For example, "1234"
        /// gives {0x12, 0x34}.
        /// </summary>
        public static byte[] ToBCD(string data)
        {
            // Null, empty or all-whitespace input yields one zero byte.
            if (string.IsNullOrEmpty(data) || string.IsNullOrWhiteSpace(data))
            {
                return new byte[1];
            }
            char[] charData = null;
            // An odd length gets a leading '0', so "123" becomes "0123" and then {0x01, 0x23}.
            if (data.Length % 2 == 1)
                charData = ("0" + data).ToCharArray();
            else
                charData = data.ToCharArray();
            byte[] byteResult = new byte[charData.Length / 2];
            for (int i = byteResult.Length - 1; i >= 0; i--)
            {
                byte high = ParseChar(charData[i * 2]);
                byte low = ParseChar(charData[i * 2 + 1]);
                // For example, '4' and '5' give 4*16+5 = 0x45, and "X5" gives 0xA5 because
                // ParseChar maps X to 0x0A.
                high = (byte)(high * 16 + low);
                byteResult[i] = high;
            }
            return byteResult;
        }

        /// <summary>
        /// 按楼层转换BCD
        /// </summary>
        /// <param name="inputInt"></param>
        /// <param name="flagCode">FE----表示临时楼层, FF-----表示永久权限</param>
        /// <returns></returns>
        public static byte[] ToBCD(int[] inputInt, int flagCode = 0XFE)
        {
            //电梯系统最多楼层
            int iMaxFloor = 64;
            //内存存储最大字节数
            byte[] result = new byte[iMaxFloor / 8];
            // Floors outside 1..64 are skipped silently; a duplicate floor sets the same bit
            // again, so it has no further effect.
            foreach (int floorNum in inputInt)
            {
                //1<=楼层数 <= 64
                if (1 <= floorNum && floorNum <= iMaxFloor)
                {
                    //把对应的楼层写入楼层数组
                    result = WriteInTempDataBytes(floorNum, result);
                }
            }
            // The result is always 9 bytes: the flag code followed by the 8-byte floor bitmap.
            // Convert.ToByte throws OverflowException when flagCode is outside 0..255.
            List<byte> temp = result.ToList<byte>();
            temp.Insert(0, Convert.ToByte(flagCode));
            return temp.ToArray();
        }

        /// <summary>
        /// Sets bit (n-1)%8 of byte (n-1)/8 for floor n. For example, floor 1 sets byte 0 bit 0,
        /// floor 8 sets byte 0 bit 7, and floor 9 sets byte 1 bit 0. The array is changed in place
        /// and the same array is returned.
        /// </summary>
        private static byte[] WriteInTempDataBytes(int floorNum, byte[] tempDataBytes)
        {
            int idataByte = floorNum / 8;
            int iBitPosition = floorNum % 8;
            if (iBitPosition != 0)
            {
                iBitPosition--;
            }
            else
            {
                iBitPosition = 7;
                idataByte--;
            }
            byte sourceValue = 1;
            sourceValue = (byte)(sourceValue << iBitPosition);
            tempDataBytes[idataByte] = (byte)(tempDataBytes[idataByte] | sourceValue);
            return tempDataBytes;
        }

        /// <summary>
        /// 是否是永久卡
        /// </summary>
        /// <param name="expire"></param>
        /// <param name="begin"></param>
        /// <returns></returns>
        public static bool IsForeverCard(DateTime expire, DateTime begin)
        {
            // True only when the span exceeds 731 days; for example, 730 days is false and 731.5
            // days is true.
            return expire.Subtract(begin).TotalDays > 365 * 2 + 1;//加上1天误差
        }

        #endregion

        #region ParseChar

        /// <summary>
        /// 单字符转BCD码
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private static byte ParseChar(char c)
        {
            // 'x' and 'X' are treated as 'A', giving 0x0A.
            if (c == 'x' || c == 'X')
            {
                c = 'A';
            }
            if (_hexMap.ContainsKey(c))
            {
                return _hexMap[c];
            }
            else
            {
                // Digits '0'..'9' parse to 0..9; any other character throws FormatException.
                return byte.Parse(c + "");
            }
        }

        #endregion

        #region ParseBCD

        /// <summary>
        /// 解析BCD码
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string ParseBCD(byte[] data)
        {
            // Each byte becomes two uppercase hex digits with no separator, so {0x01, 0x23} gives
            // "0123", and an empty array gives "". This reverses ToBCD, except that ToBCD's
            // padding zero stays in the result.
            StringBuilder sb = new StringBuilder();
            foreach (byte aData in data)
            {
                sb.Append(aData.ToString("X2"));
            }
            return sb.ToString();
        }

        #endregion

        #region XOr

        /// <summary>
        /// Needs at least one byte; an empty array throws IndexOutOfRangeException. For example,
        /// {0x01, 0x03, 0x04} gives 0x06.
        /// </summary>
        public static byte XOr(byte[] data)
        {
            byte xor = data[0];
            for (int loop = 1; loop < data.Length; loop++)
            {
                xor = (byte)(xor ^ data[loop]);
            }
            return xor;
        }

        #endregion

        #region CheckSum

        /// <summary>
        /// Byte-wise CRC-16 with polynomial 0x1021, starting from 0. An empty array gives 0, and a
        /// null array throws inside the try, which also returns 0.
        /// </summary>
        public static ushort CheckSum(byte[] data)
        {
            ushort uchCRCHi = 0;
            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    // Swaps the two bytes of the running value; the ushort cast drops the bits
                    // shifted above 16.
                    uchCRCHi = (ushort)(uchCRCHi >> 8 | uchCRCHi << 8);
                    uchCRCHi ^= data[i];
                    uchCRCHi ^= (ushort)((uchCRCHi & 0XFF) >> 4);
                    uchCRCHi ^= (ushort)(uchCRCHi << 8 << 4);
                    uchCRCHi ^= (ushort)((uchCRCHi & 0XFF) << 4 << 1);
                }
                return uchCRCHi;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region ReplaceInput

        public static byte[] ReplaceInput(byte[] allBytes)
        {
            // The first four bytes are copied unescaped, so the input must have at least four
            // bytes. From index 4 on, 0x02 becomes 10 02 and 0x10 becomes 10 10; for example,
            // bytes 10 05 there become 10 10 05.
            using (MemoryStream stream = new MemoryStream(1024))
            {
                //前区
                stream.WriteByte(allBytes[0]);
                stream.WriteByte(allBytes[1]);
                stream.WriteByte(allBytes[2]);
                stream.WriteByte(allBytes[3]);

                for (int iloop = 4; iloop < allBytes.Length; iloop++)
                {
                    if (allBytes[iloop] == 0x02)
                    {
                        stream.WriteByte(0x10);
                        stream.WriteByte(0x02);
                    }
                    else if (allBytes[iloop] == 0x10)
                    {
                        stream.WriteByte(0x10);
                        stream.WriteByte(0x10);
                    }
                    else
                    {
                        stream.WriteByte(allBytes[iloop]);
                    }
                }
                return stream.ToArray();
            }
        }

        #endregion

        #region ReplaceOutput

        public static byte[] ReplaceOutput(byte[] allBytes)
        {
            using (MemoryStream stream = new MemoryStream(1024))
            {
                int i = 0;
                // Unlike ReplaceInput, this scans from index 0. The pairs 10 02 and 10 10 each
                // collapse to one byte, and a 0x10 followed by anything else is copied as it is.
                while (i < allBytes.Length - 1)
                {
                    if (allBytes[i] == 0x10 && allBytes[i + 1] == 0x02)
                    {
                        stream.WriteByte(0x02);
                        i = i + 2;
                    }
                    else if ((allBytes[i] == 0x10 && allBytes[i + 1] == 0x10))
                    {
                        stream.WriteByte(0x10);
                        i = i + 2;
                    }
                    else
                    {
                        stream.WriteByte(allBytes[i]);
                        i = i + 1;
                    }
                }

                // Copies the last byte when the loop stopped without consuming it. For example, 10
                // 10 02 first yields 10, then this copies 02.
                for (; i < allBytes.Length; i++)
                {
                    stream.WriteByte(allBytes[i]);
                }

                return stream.ToArray();
            }
        }

        #endregion

        #region HexStringToByteArray

        /// <summary>
        /// Spaces are removed first, so output from ByteArrayToString such as "02 A0 " parses back
        /// to {0x02, 0xA0}. Either letter case is accepted; an odd digit count throws on the last
        /// Substring.
        /// </summary>
        public static byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = (byte)Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        #endregion

        #region ByteArrayToString

        /// <summary>
        /// Null or empty input gives ""; otherwise each byte is written as "X2 " with a trailing
        /// space.
        /// </summary>
        public static string ByteArrayToString(byte[] bytes)
        {
            if (bytes == null || bytes.Length <= 0)
            {
                return "";
            }
            StringBuilder strBuilder = new StringBuilder();
            foreach (byte aByte in bytes)
            {
                strBuilder.AppendFormat(aByte.ToString("X2") + " ");
            }
            return strBuilder.ToString();
        }

        #endregion

        #region Reverse

        /// <summary>
        /// Returns a new array and leaves the input unchanged.
        /// </summary>
        public static byte[] Reverse(byte[] input)
        {
            int length = input.Length;

            byte[] result = new byte[length];

            for (int index = 0; index < length; ++index)
            {
                result[length - index - 1] = input[index];
            } // for index

            return result;
        } // end of Reverse

        #endregion

        #region GetCardId

        /// <summary>
        /// 获取原始卡号
        /// </summary>
        /// <param name="cardContent"></param>
        /// <returns></returns>
        public static byte[] GetCardId(byte[] cardContent)
        {
            // Needs at least 13 bytes, otherwise it returns null. It copies the 8 bytes at indices
            // 4..11.
            byte[] cardId = null;
            if (cardContent != null && cardContent.Length > 12)
            {
                cardId = new byte[8];
                Buffer.BlockCopy(cardContent, 4, cardId, 0, 8);
            }

            return cardId;
        }

        #endregion

        #region ParseCmdResultType

        /// <summary>
        /// 解析卡片返回结果
        /// </summary>
        /// <param name="rsponse"></param>
        /// <returns></returns>
        public static SerialCommandResultType ParseCmdResultType(byte[] rsponse)
        {
            // The framing check runs first, so the later checks can read bytes 2 and 3. Order
            // matters: for example, 02 A0 09 83 .. 03 has length byte 9 and byte 3 with high
            // nibble 0x80 and non-zero low nibble 3, so it is CardNo; 0x93 would be EmptyCard. A
            // response that matches nothing stays UnKnown.
            var resultType = SerialCommandResultType.UnKnown;

            if (IsErrorData(rsponse))
            {
                resultType = SerialCommandResultType.ErrorData;
                return resultType;
            }

            if (IsNoCard(rsponse))
            {
                resultType = SerialCommandResultType.NoCard;
                return resultType;
            }

            if (IsSuccess(rsponse))
            {
                resultType = SerialCommandResultType.Success;
                return resultType;
            }

            if (IsFailed(rsponse))
            {
                resultType = SerialCommandResultType.Failed;
                return resultType;
            }

            if (IsCardNo(rsponse))//增加卡号类型
            {
                resultType = SerialCommandResultType.CardNo;
                return resultType;
            }

            if (IsEmptyCard(rsponse)) //增加白卡类型
            {
                resultType = SerialCommandResultType.EmptyCard;
                return resultType;
            }

            if (IsDataCard(rsponse))
            {
                resultType = SerialCommandResultType.Data;
                return resultType;
            }

            return resultType;
        }

        #endregion

        #region IsXX

        /// <summary>
        /// Malformed means null, shorter than 6 bytes, not starting with 0x02 0xA0, or not ending
        /// with 0x03.
        /// </summary>
        private static bool IsErrorData(byte[] rsponse)
        {
            if (rsponse == null || rsponse.Length < 6 || rsponse[0] != 0X2 || rsponse[1] != 0XA0 || rsponse[rsponse.Length - 1] != 0X3)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requires byte 2 to equal 5 and bytes 4..7 to match the fixed success sequence; IsFailed
        /// uses the same layout with its own sequence.
        /// </summary>
        private static bool IsSuccess(byte[] responseBytes)
        {
            if ((responseBytes[2] == 5) &&
            (responseBytes[4] == 0X53) &&
            (responseBytes[5] == 0X55) &&
            (responseBytes[6] == 0X43) &&
            (responseBytes[7] == 0X43))//Success
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// True when bytes 3..12 are all zero, so it needs at least 13 bytes. ParseCmdResultType
        /// does not use it.
        /// </summary>
        internal static bool IsNotUsedCard(byte[] responseBytes)
        {
            for (int loop = 3; loop <= 12; loop++)
            {
                if (responseBytes[loop] > 0)
                {
                    return false;
                }
            }

            return true;
        }

        private static bool IsFailed(byte[] responseBytes)
        {
            if ((responseBytes[2] == 5) &&
            (responseBytes[4] == 0X46) &&
            (responseBytes[5] == 0X41) &&
            (responseBytes[6] == 0X49) &&
            (responseBytes[7] == 0X4C))//Failed
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requires byte 2 to equal 1 and byte 3 to be 0x52, 0x4B or 1..4; for example, 02 A0 01 52
        /// .. 03 is NoCard.
        /// </summary>
        private static bool IsNoCard(byte[] responseBytes)
        {
            if (responseBytes[2] == 1)
            {
                //Z---90-找到卡（刷卡已消失），已读入数据到USB串口的卡0-3---Z0-Z3--90-80-83
                //R---82-找到卡（刷卡已消失），未读取数据（不符合存储格式），USB串口的卡 --52
                //K---KB-读/写失败，找到兼容Mifare-1卡，USB串口的卡--4b
                if ((responseBytes[3] == 0X52) || (responseBytes[3] == 0X4b) || (0x00 < responseBytes[3] && responseBytes[3] < 0x05))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsCardNo(byte[] cardData)
        {
            // The condition 0 < lowbit < 16 below only rules out a zero low nibble, since a nibble
            // never exceeds 15.
            int lowbit = cardData[3] & 0X0F;
            int highbit = cardData[3] & 0XF0;
            if (cardData[2] == 0X09)//增加卡号类型
            {
                //增加K------------K  -N-KN-4B-4E
                //刷卡器读写卡-Z0-Z3、ZH-找到卡，已读入数据到USB串口 --Z0-Z3--90-83
                if (cardData[3] == 0x4b || (0 < lowbit && lowbit < 16 && highbit == 0X80))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool IsEmptyCard(byte[] cardData)
        {
            int lowbit = cardData[3] & 0X0F;
            int highbit = cardData[3] & 0XF0;
            // Same length byte 9 as IsCardNo, but ParseCmdResultType tests CardNo first; the two
            // then differ by a high nibble of 0x80 versus 0x90 and by 0x4B versus 0x52.
            if (cardData[2] == 0X09)//增加白卡类型
            {
                //加N-----------------N  -R-82-52
                //刷卡器读写卡-90-9E、9E-刷卡成功，所读卡片为白卡--Z0-Z3--90-80
                if ((cardData[3] == 0x52) || (0 < lowbit && lowbit < 16 && highbit == 0X90))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same byte-3 test as IsEmptyCard, so byte 2 alone separates an empty card (9)
        /// from a data card (more than 9).
        /// </summary>
        private static bool IsDataCard(byte[] cardData)
        {
            int lowbit = cardData[3] & 0X0F;
            int highbit = cardData[3] & 0XF0;
            //增加带数据类型----N
            if ((cardData[2]) > 9)
            {
                //90-90-9E-刷卡成功，卡片内含有系统格式数据--Z0-Z3--90-80
                if ((cardData[3] == 0x52) || (0 < lowbit && lowbit < 16 && highbit == 0X90))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Folds an 8-byte id to 4 bytes as byte i XOR byte i+4, so the string needs at least 16
        /// hex digits. For example, "0102030405060708" gives {0x04, 0x04, 0x04, 0x0C}.
        /// </summary>
        public static byte[] HalfCard1(string cardId)
        {
            byte[] cardIdBytes = HexStringToByteArray(cardId);
            return new byte[] 
                { 
                    (byte)(cardIdBytes[0] ^ cardIdBytes[4]),
                    (byte)(cardIdBytes[1] ^ cardIdBytes[5]),
                    (byte)(cardIdBytes[2] ^ cardIdBytes[6]),
                    (byte)(cardIdBytes[3] ^ cardIdBytes[7]),
                };
        }

        /// <summary>
        /// Computes seconds since the Unix epoch from the current UTC time and returns the low 32
        /// bits, most significant byte first. For example, 0x12345678 gives {0x12, 0x34, 0x56,
        /// 0x78}.
        /// </summary>
        public static byte[] GetStartTimestamp()
        {
            //时间戳 （发卡发出时间）
            DateTime utcTime = DateTime.Now;
            //1970 至今秒数
            long seconds = (utcTime.ToUniversalTime().Ticks - 621355968000000000L) / 10000000;
            byte[] tempSeconds = BitConverter.GetBytes(seconds);
            return new byte[] 
                { 
                    tempSeconds[3],
                    tempSeconds[2],
                    tempSeconds[1],
                    tempSeconds[0],
                };
        }

        /// <summary>
        /// 半卡
        /// </summary>
        /// <param name="cardIdBytes"></param>
        /// <returns></returns>
        public static byte[] HalfCard(byte[] cardIdBytes)
        {
            // The same fold as HalfCard1 applied to raw bytes, so at least 8 are needed.
            return new byte[] 
                { 
                    (byte)(cardIdBytes[0] ^ cardIdBytes[4]),
                    (byte)(cardIdBytes[1] ^ cardIdBytes[5]),
                    (byte)(cardIdBytes[2] ^ cardIdBytes[6]),
                    (byte)(cardIdBytes[3] ^ cardIdBytes[7]),
                };
        }

        /// <summary>
        /// 处理读卡结果
        /// </summary>
        /// <param name="responseBytes"></param>
        /// <returns></returns>
        public static bool ProcessReadCardResult(byte[] responseBytes)
        {
            // Applies the same framing rules as IsErrorData but needs at least 7 bytes instead of
            // 6. Each outcome is logged through a resource string.
            if (responseBytes == null)
            {
                LogHelper.LogInfo(Resources.CardReader_ResponseNull);
                return false;
            }

            if (responseBytes.Length <= 6)
            {
                LogHelper.LogInfo(string.Format(Resources.CardReader_ResponseTooShort, responseBytes.Length));
                return false;
            }

            if (responseBytes[0] != 0X2 || responseBytes[1] != 0XA0 || responseBytes[responseBytes.Length - 1] != 0X3)
            {
                LogHelper.LogInfo(Resources.CardReader_ResponseError);
                return false;
            }

            LogHelper.LogInfo(string.Format(Resources.CardReader_ResponseRight, ByteArrayToString(responseBytes)));

            return true;
        }

        /// <summary>
        /// Bytes 0x4B and 0x52 map to the 1k card. Otherwise the low nibble of byte 3 is parsed as
        /// a number into CardType; for example, 0x83 gives value 3.
        /// </summary>
        internal static CardType ParseCmdResultCardType(byte[] rsponse)
        {
            #region 特殊 Z和R
            //Z---90-找到卡（刷卡已消失），已读入数据到USB串口的卡90-9A--90-80
            //R---82-找到卡（刷卡已消失），未读取数据（不符合存储格式），USB串口的卡 --52
            //K---KB-读/写失败，找到兼容Mifare-1卡，USB串口的卡--4b
            if (rsponse[3] == 0X4B || rsponse[3] == 0X52)
            {
                return CardType.IC_MIFARE_STANDARD_1k;
            }
            #endregion

            CardType type = CardType.IC_UNKNOWN;
            Enum.TryParse<CardType>((rsponse[3] & 0X0F).ToString(), out type);
            return type;
        }
    }
}

using System;
using System.Linq;

using Veltetra.ECard.Helpers;
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 赋予基础安装卡权限学习卡片内容类
    /// </summary>
    public class FKCardContent : BaseCardContent
    {
        /// <summary>
        /// 金额
        /// </summary>
        public byte Money { get; set; }

        /// <summary>
        /// 版本号，目前是0x12
        /// </summary>
        public byte Version { get; set; }

        /// <summary>
        /// 授予权限设置
        /// </summary>
        public byte Setting { get; set; }

        /// <summary>
        /// 到期时
        /// </summary>
        public byte ExpireHour { get; set; }

        /// <summary>
        /// 到期分
        /// </summary>
        public byte ExpireMinute { get; set; }

        /// <summary>
        /// 到期标志
        /// </summary>
        public byte ExpireFlag { get; set; }

        /// <summary>
        /// 到期年
        /// </summary>
        public byte ExpireYear { get; set; }

        /// <summary>
        /// 到期月
        /// </summary>
        public byte ExpireMonth { get; set; }

        /// <summary>
        /// 到期日
        /// </summary>
        public byte ExpireDay { get; set; }

        /// <summary>
        /// 卡类型（居民卡、住居民卡）
        /// </summary>
        public byte ResidentCardType { get; set; }

        /// <summary>
        /// 第三组异或校验，3个到期字节+ResidentCardType的异或校验
        /// </summary>
        public byte XOR3 { get; set; }

        /// <summary>
        /// 公寓栋号
        /// </summary>
        public byte[] IdentityNo { get; set; }

        /// <summary>
        /// 开始时间的分+支标志位（月亮模式，保证24小时内日期一致）
        /// </summary>
        public byte[] StartTimestamp { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FKCardContent() : base()
        {
            // This Version byte goes into the frame, and InstallCardContent.FillData places it at
            // offset 33.
            this.Version = 0x12;
        }

        /// <summary>
        /// 一体机内卡片匹卡验证
        /// </summary>
        /// <param name="cardData"></param>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public override bool Validate(byte[] cardData, string cardId)
        {
            // 需要对读入的数据进行处理之后再检验
            byte[] replacedRead = CardReadWriteHelper.ReplaceOutput(cardData);

            // 这一段相当于IC卡模块回来的数据
            byte[] parsed = Helpers.CardReadWriteHelper.Parse(replacedRead, true, CardReadWriteHelper.HexStringToByteArray(cardId));


            // 长度帧不是18表示是老格式卡，不格式化数据，以免造成损坏
            // 只有长度标识字节==18，才开始校验
            byte lenghtSize = parsed[40];

            // The checks run only when the length byte parsed[40] is 18 or more. Any smaller value
            // skips both CRCs and the card is accepted. Once the checks run, parsed needs at least
            // 101 bytes, or BlockCopy or BitConverter throws instead of returning false.
            if (lenghtSize >= 18)
            {
                // length计算需要+5
                // sta(from 12)+lllength
                byte[] tmpData = new byte[30];

                // The length CRC covers the 30 bytes parsed[12..41] and is compared with the
                // little-endian value stored right after them at parsed[42..43].
                Buffer.BlockCopy(parsed, 12, tmpData, 0, tmpData.Length);

                // 先计算长度帧crc
                ushort crcLength = Helpers.CardReadWriteHelper.CheckSum(tmpData);

                // convert to little ending
                ushort crcSetting = System.BitConverter.ToUInt16(parsed, 42);


                // compare crc
                if (crcLength != crcSetting)
                {
                    // The first mismatch rejects the card, so the frame CRC is only checked after
                    // the length CRC passes.
                    return false;
                }

                // length计算需要+5
                // sta(from 12)+lllength
                tmpData = new byte[87];

                // offset sta
                Buffer.BlockCopy(parsed, 12, tmpData, 0, tmpData.Length);

                // 再计算整帧crc
                crcLength = Helpers.CardReadWriteHelper.CheckSum(tmpData);

                // The frame CRC covers the 87 bytes parsed[12..98], with the stored value at
                // parsed[99..100].
                crcSetting = System.BitConverter.ToUInt16(parsed, 99);

                // compare crc
                if (crcLength != crcSetting)
                {
                    return false;
                }
            }

            return true;
        }
    }
}

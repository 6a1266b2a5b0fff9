/*
 * Describes an install card as a fixed byte layout and turns it into, or checks it against, raw
 * card frames. AddDataItems registers each named field with its start offset and width, and
 * FillData and ParseData look those items up by name, so registration must come first. Wrap gets a
 * DataFrame for this object from VeltetraCardProtocol. It then patches the buffer in a fixed
 * order: frame counter, three XOR bytes, two checksums, optional encryption, the length byte and a
 * final ReplaceInput pass. Validate goes the other way, recomputing the two stored checksums from
 * data read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Veltetra.ECard.Helpers;
using Veltetra.ECard.HAL;
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 10卡机专用安装卡内容类
    /// </summary>
    public class InstallCardContent : FKCardContent
    {
        /// <summary>
        /// 安装卡对应的住户唯一编码
        /// </summary>
        public UInt32 ResidentCode { get; set; }

        /// <summary>
        /// 外呼时长
        /// </summary>
        public byte CallSeconds { get; set; }

        /// <summary>
        /// 开锁时延
        /// </summary>
        public byte OpenDelay { get; set; }

        /// <summary>
        /// 报警时延
        /// </summary>
        public byte AlermDelay { get; set; }

        /// <summary>
        /// 防劫持抖动时长
        /// </summary>
        public byte ShakeCounts { get; set; }

        /// <summary>
        /// 再呼时长
        /// </summary>
        public byte RecallDelay { get; set; }

        /// <summary>
        /// 设置开锁按键
        /// </summary>
        public byte OpenButton { get; set; }

        /// <summary>
        /// 开锁提示信号
        /// </summary>
        public byte OpenTip { get; set; }

        /// <summary>
        /// 第一组异或校验
        /// </summary>
        public byte XOR1 { get; set; }

        /// <summary>
        /// 设备地址 
        /// </summary>
        public byte DeviceAddress { get; set; }

        /// <summary>
        /// 新锁标志位
        /// </summary>
        public byte NewLockFlag { get; set; }

        /// <summary>
        /// 层偏移
        /// </summary>
        public byte FloorOffset { get; set; }

        /// <summary>
        /// 室偏移
        /// </summary>
        public byte HouseOffset { get; set; }

        /// <summary>
        /// 警铃声设置
        /// </summary>
        public byte AlermFeedback { get; set; }

        /// <summary>
        /// 刷卡提示设置
        /// </summary>
        public byte SwipeFeedback { get; set; }

        /// <summary>
        /// 安全模式设置 
        /// </summary>
        public byte SecureSetting { get; set; }

        /// <summary>
        /// 第二组异或校验
        /// </summary>
        public byte XOR2 { get; set; }

        /// <summary>
        /// 区序号
        /// </summary>
        public byte QXCode { get; set; }

        /// <summary>
        /// 阶号
        /// </summary>
        public UInt16 JDCode { get; set; }

        /// <summary>
        /// 梯号
        /// </summary>
        public UInt16 JWCode { get; set; }

        /// <summary>
        /// 园区编码
        /// </summary>
        public UInt16 VillageCode { get; set; }

        /// <summary>
        /// ACTION
        /// </summary>
        public byte Action { get; set; }

        /// <summary>
        /// DATA
        /// </summary>
        public byte[] Tmp1 { get; set; }

        /// <summary>
        /// 备选栋号属性
        /// </summary>
        public MakeCardPropertyData Property2 { get; set; }

        /// <summary>
        /// 备选栋号属性
        /// </summary>
        public MakeCardPropertyData Property3 { get; set; }

        /// <summary>
        /// 备选栋号属性
        /// </summary>
        public MakeCardPropertyData Property4 { get; set; }

        /// <summary>
        /// 备选栋号属性
        /// </summary>
        public MakeCardPropertyData Property5 { get; set; }

        /// <summary>
        /// 备选栋号属性
        /// </summary>
        public MakeCardPropertyData Property6 { get; set; }

        /// <summary>
        /// 备选栋号属性
        /// </summary>
        public MakeCardPropertyData Property7 { get; set; }



        /// <summary>
        /// 构造函数
        /// </summary>
        public InstallCardContent()
            : base()
        {
            // Wrap hands this BindType to VeltetraCardProtocol to build the frame.
            this.BindType = BindType.GP1000;
            // Starts from zero so that only the bits Apply sets for SettingSpecialCard.InstallCard
            // end up in Setting, which FillData writes to frame offset 21.
            byte setting = 0x00; // 授权设置
            /* 这个Setting字节目前只用到了3位，其他位目前为0
             * Bit7用来标识是安装卡（1）或二维卡（0）；
             * Bit6、Bit5用来标识绑定方式
             *      00：绑定栋；
             *      01：绑定栋+室；
             *      10：绑定栋+室+层；
             * Bit4用来标识验证方式
             *      0：验证住户编码；
             *      1：验证栋+层+室+区序号+阶号+梯号；
             * Bit3用来标识会员卡（1）或普通卡（0）；
             * Bit2、Bit1、Bit0用来标识远程临时卡方式；
             *      001、010、100的时间分别为：28分，26.5小时和28天；
             */
            this.Setting = CardContentSettingHelper.Apply(setting, SettingSpecialCard.InstallCard);

            // FillData copies this into the Action slot at offset 36.
            this.Action = 0x10;

            // 0x14 is 20. CallSeconds and OpenDelay share this default and land at offsets 5 and
            // 6.
            this.CallSeconds = 0x14;
            // Written to the SwipeFeedback slot at offset 18.
            this.SwipeFeedback = 0x2;
            this.OpenDelay = 0x14;
        }


        /// <summary>
        /// 添加数据项集合方法
        /// </summary>
        /// <param name="dataItems"></param>
        public override void AddDataItems(Dictionary<string, DataItem> dataItems)
        {
            // The inherited AddDataItems adds nothing, so every offset here comes from the calls
            // below. AddDataItem skips names already present, so an item the caller registered
            // beforehand keeps its own position and width.
            base.AddDataItems(dataItems);
            // Offsets are absolute frame indices. RWFlag and BeepFlag take 3 and 4, and the span
            // that Wrap XORs and checksums starts at 5 with CallSeconds.
            this.AddDataItem(dataItems, "RWFlag", 3, 1);
            this.AddDataItem(dataItems, "BeepFlag", 4, 1);
            this.AddDataItem(dataItems, "CallSeconds", 5, 1);
            this.AddDataItem(dataItems, "OpenDelay", 6, 1);
            this.AddDataItem(dataItems, "AlermDelay", 7, 1);
            this.AddDataItem(dataItems, "ShakeCounts", 8, 1);
            this.AddDataItem(dataItems, "RecallDelay", 9, 1);
            this.AddDataItem(dataItems, "OpenButton", 10, 1);
            this.AddDataItem(dataItems, "OpenTip", 11, 1);
            this.AddDataItem(dataItems, "XOR1", 12, 1);
            this.AddDataItem(dataItems, "DeviceAddress", 13, 1);
            this.AddDataItem(dataItems, "NewLockFlag", 14, 1);
            this.AddDataItem(dataItems, "FloorOffset", 15, 1);
            this.AddDataItem(dataItems, "HouseOffset", 16, 1);
            this.AddDataItem(dataItems, "AlermFeedback", 17, 1);
            this.AddDataItem(dataItems, "SwipeFeedback", 18, 1);
            this.AddDataItem(dataItems, "SecureSetting", 19, 1);
            this.AddDataItem(dataItems, "XOR2", 20, 1);
            // Setting and the six date bytes fill offsets 21 to 27, just after XOR2 at 20 and
            // before XOR3 at 28.
            this.AddDataItem(dataItems, "Setting", 21, 1);
            this.AddDataItem(dataItems, "MakeYear", 22, 1);
            this.AddDataItem(dataItems, "MakeMonth", 23, 1);
            this.AddDataItem(dataItems, "MakeDay", 24, 1);
            this.AddDataItem(dataItems, "ExpireYear", 25, 1);
            this.AddDataItem(dataItems, "ExpireMonth", 26, 1);
            this.AddDataItem(dataItems, "ExpireDay", 27, 1);
            this.AddDataItem(dataItems, "XOR3", 28, 1);
            // HalfCard is four bytes wide (29 to 32) and receives StartTimestamp in FillData.
            this.AddDataItem(dataItems, "HalfCard", 29, 4);
            this.AddDataItem(dataItems, "Version", 33, 1);
            // Wrap later writes the length checksum of bytes 5 to 33 at fixed offset 34, the first
            // of these two bytes.
            this.AddDataItem(dataItems, "VillageCode", 34, 2);
            this.AddDataItem(dataItems, "Action", 36, 1);
            // Tmp1 spans 37 to 45, so the first alternate group starts at 46.
            this.AddDataItem(dataItems, "Tmp1", 37, 9);

            // Each alternate group is 8 bytes: VL, a 4-byte village code, a 2-byte building code
            // and a unit byte. Group n starts at 46 + 8 × (n − 2), for example group 4 at 62 and
            // group 7 at 86.
            this.AddDataItem(dataItems, "VL2", 46, 1);
            this.AddDataItem(dataItems, "VillageCode2", 47, 4);
            this.AddDataItem(dataItems, "BuildingCode2", 51, 2);
            this.AddDataItem(dataItems, "UnitCode2", 53, 1);

            this.AddDataItem(dataItems, "VL3", 54, 1);
            this.AddDataItem(dataItems, "VillageCode3", 55, 4);
            this.AddDataItem(dataItems, "BuildingCode3", 59, 2);
            this.AddDataItem(dataItems, "UnitCode3", 61, 1);

            this.AddDataItem(dataItems, "VL4", 62, 1);
            this.AddDataItem(dataItems, "VillageCode4", 63, 4);
            this.AddDataItem(dataItems, "BuildingCode4", 67, 2);
            this.AddDataItem(dataItems, "UnitCode4", 69, 1);

            this.AddDataItem(dataItems, "VL5", 70, 1);
            this.AddDataItem(dataItems, "VillageCode5", 71, 4);
            this.AddDataItem(dataItems, "BuildingCode5", 75, 2);
            this.AddDataItem(dataItems, "UnitCode5", 77, 1);

            this.AddDataItem(dataItems, "VL6", 78, 1);
            this.AddDataItem(dataItems, "VillageCode6", 79, 4);
            this.AddDataItem(dataItems, "BuildingCode6", 83, 2);
            this.AddDataItem(dataItems, "UnitCode6", 85, 1);

            this.AddDataItem(dataItems, "VL7", 86, 1);
            this.AddDataItem(dataItems, "VillageCode7", 87, 4);
            this.AddDataItem(dataItems, "BuildingCode7", 91, 2);
            this.AddDataItem(dataItems, "UnitCode7", 93, 1);

            // Wrap stores the 16-bit checksum of bytes 5 to 91 here, at 92.
            this.AddDataItem(dataItems, "CRCAll", 92, 2);
        }


        /// <summary>
        /// 填充数据项集合的方法
        /// </summary>
        /// <param name="dataItems"></param>
        public override void FillData(Dictionary<string, DataItem> dataItems)
        {
            // The base call already assigns STA, LLHead, DataSegLength, RWFlag and BeepFlag, so
            // those five get the same values twice. Every key read in this method must already be
            // in the dictionary, or the indexer throws KeyNotFoundException.
            base.FillData(dataItems);
            dataItems["Version"].Data = this.Version;
            dataItems["STA"].Data = this.STA;
            dataItems["LLHead"].Data = this.LLHead;
            dataItems["DataSegLength"].Data = this.DataSegLength;
            dataItems["RWFlag"].Data = this.RWFlag;
            dataItems["BeepFlag"].Data = this.BeepFlag;
            dataItems["CallSeconds"].Data = this.CallSeconds;
            dataItems["OpenDelay"].Data = this.OpenDelay;
            dataItems["AlermDelay"].Data = this.AlermDelay;
            dataItems["ShakeCounts"].Data = this.ShakeCounts;
            dataItems["RecallDelay"].Data = this.RecallDelay;
            dataItems["OpenButton"].Data = this.OpenButton;
            dataItems["OpenTip"].Data = this.OpenTip;
            dataItems["XOR1"].Data = this.XOR1;
            dataItems["DeviceAddress"].Data = this.DeviceAddress;
            dataItems["NewLockFlag"].Data = this.NewLockFlag;
            dataItems["FloorOffset"].Data = this.FloorOffset;
            dataItems["HouseOffset"].Data = this.HouseOffset;
            dataItems["AlermFeedback"].Data = this.AlermFeedback;
            dataItems["SwipeFeedback"].Data = this.SwipeFeedback;
            dataItems["SecureSetting"].Data = this.SecureSetting;
            dataItems["XOR2"].Data = this.XOR2;
            dataItems["Setting"].Data = this.Setting;
            // The three Make slots are filled from ExpireHour, ExpireMinute and ExpireFlag, not
            // from separate make-date values.
            dataItems["MakeYear"].Data = this.ExpireHour;
            dataItems["MakeMonth"].Data = this.ExpireMinute;
            dataItems["MakeDay"].Data = this.ExpireFlag;
            dataItems["ExpireYear"].Data = this.ExpireYear;
            dataItems["ExpireMonth"].Data = this.ExpireMonth;
            dataItems["ExpireDay"].Data = this.ExpireDay;
            dataItems["XOR3"].Data = this.XOR3;
            dataItems["HalfCard"].Data = this.StartTimestamp;
            dataItems["VillageCode"].Data = this.VillageCode;
            dataItems["Action"].Data = this.Action;
            dataItems["Tmp1"].Data = this.Tmp1;


            dataItems["Action"].Data = this.Action;

            // A null alternate property leaves its whole 8-byte group as the DataItem already held
            // it. A set one always gets VL 0 alongside its three codes.
            if (this.Property2 != null)
            {
                dataItems["VL2"].Data = 0;
                dataItems["VillageCode2"].Data = this.Property2.VillageCode;
                dataItems["BuildingCode2"].Data = this.Property2.BuildingCode;
                dataItems["UnitCode2"].Data = this.Property2.UnitCode;
            }

            if (this.Property3 != null)
            {
                dataItems["VL3"].Data = 0;
                dataItems["VillageCode3"].Data = this.Property3.VillageCode;
                dataItems["BuildingCode3"].Data = this.Property3.BuildingCode;
                dataItems["UnitCode3"].Data = this.Property3.UnitCode;
            }

            if (this.Property4 != null)
            {
                dataItems["VL4"].Data = 0;
                dataItems["VillageCode4"].Data = this.Property4.VillageCode;
                dataItems["BuildingCode4"].Data = this.Property4.BuildingCode;
                dataItems["UnitCode4"].Data = this.Property4.UnitCode;
            }

            if (this.Property5 != null)
            {

                dataItems["VL5"].Data = 0;
                dataItems["VillageCode5"].Data = this.Property5.VillageCode;
                dataItems["BuildingCode5"].Data = this.Property5.BuildingCode;
                dataItems["UnitCode5"].Data = this.Property5.UnitCode;
            }

            if (this.Property6 != null)
            {
                dataItems["VL6"].Data = 0;
                dataItems["VillageCode6"].Data = this.Property6.VillageCode;
                dataItems["BuildingCode6"].Data = this.Property6.BuildingCode;
                dataItems["UnitCode6"].Data = this.Property6.UnitCode;
            }

            if (this.Property7 != null)
            {
                dataItems["VL7"].Data = 0;
                dataItems["VillageCode7"].Data = this.Property7.VillageCode;
                dataItems["BuildingCode7"].Data = this.Property7.BuildingCode;
                dataItems["UnitCode7"].Data = this.Property7.UnitCode;
            }
        }

        /// <summary>
        /// 分析一体机卡片已有数据
        /// </summary>
        /// <param name="dataItems"></param>
        /// <param name="byteData">字节数组类型卡片数据</param>
        public override void ParseData(Dictionary<string, DataItem> dataItems, byte[] byteData)
        {
            // The inherited ParseData does nothing. Each read takes byteData at the item's
            // DesignBeginIndex, so byteData must follow the same absolute offsets; for example,
            // RWFlag comes from byteData[3].
            base.ParseData(dataItems, byteData);
            this.STA = byteData[dataItems["STA"].DesignBeginIndex];
            this.LLHead = byteData[dataItems["LLHead"].DesignBeginIndex];
            this.DataSegLength = byteData[dataItems["DataSegLength"].DesignBeginIndex];
            this.RWFlag = byteData[dataItems["RWFlag"].DesignBeginIndex];
            this.BeepFlag = byteData[dataItems["BeepFlag"].DesignBeginIndex];
            // BitConverter reads four bytes from the ResidentCode item's index in the machine's
            // byte order. The caller must have added a ResidentCode item, since AddDataItems
            // registers none, and byteData needs four bytes from that index.
            this.ResidentCode = BitConverter.ToUInt32(byteData, dataItems["ResidentCode"].DesignBeginIndex);
        }

        /// <summary>
        /// 包装匹卡数据帧
        /// </summary>
        /// <param name="needSecurity">是否启用加密</param>
        /// <param name="securityKey">加密Key(8个字节)</param>
        /// <returns>完整的匹卡用数据帧</returns>
        public override byte[] Wrap(bool needSecurity = false, byte[] securityKey = null)
        {

            VeltetraCardProtocol proto = new VeltetraCardProtocol(this.BindType);
            // CreateDataFrame receives this object, and the buffer built from the frame is then
            // patched in place. The steps below must keep their order because later checks cover
            // bytes written by earlier ones.
            DataFrame frame = proto.CreateDataFrame(this);

            DataFrameBuffer fb = new DataFrameBuffer(frame);
            
            // Logs the buffer before the counter, XOR and checksum bytes are patched in.
            System.Diagnostics.Trace.WriteLine(CardReadWriteHelper.ByteArrayToString(fb.ToArray()));
            var dataItem = frame.GetDataItem("LLHead");
            // The LLHead slot gets the value from GetNextFrameCounterFlag, replacing what FillData
            // put there (0xA0 by default).
            byte flag = CardReadWriteHelper.GetNextFrameCounterFlag();

            fb.SetByte(flag, dataItem.DesignBeginIndex);

            dataItem = frame.GetDataItem("XOR1");

            // GetSegment(5, 7) takes bytes 5 to 11, CallSeconds through OpenTip, and their XOR
            // goes to XOR1 at 12.
            byte[] values = fb.GetSegment(5, 7);
            fb.SetByte(CardReadWriteHelper.XOr(values), dataItem.DesignBeginIndex);

            dataItem = frame.GetDataItem("XOR2");

            // Bytes 13 to 19, DeviceAddress through SecureSetting, are XORed into XOR2 at 20.
            values = fb.GetSegment(13, 7);
            fb.SetByte(CardReadWriteHelper.XOr(values), dataItem.DesignBeginIndex);

            dataItem = frame.GetDataItem("XOR3");

            // Bytes 5 to 27 include XOR1 and XOR2, so both must be written first. Each XOR byte
            // cancels its own seven-byte group, so XOR3 ends up equal to the XOR of bytes 21 to 27
            // alone.
            values = fb.GetSegment(5, 23);


            var result1 = CardReadWriteHelper.XOr(values);

            fb.SetByte(result1, dataItem.DesignBeginIndex);
            // 添加长度帧CRC校验
            values = fb.GetSegment(5, 29);
            // The length checksum covers the 29 bytes 5 to 33 and is stored at 34 and 35. Validate
            // reads it back at parsed index 41.
            ushort sLength = CardReadWriteHelper.CheckSum(values);
            fb.SetUInt16(sLength, 34);




            dataItem = frame.GetDataItem("CRCAll");

            // The whole-frame checksum covers the 87 bytes 5 to 91. It is computed after the
            // length checksum, so it includes those two bytes.
            values = fb.GetSegment(5, 87);

            var result2 = CardReadWriteHelper.CheckSum(values);

            fb.SetUInt16(result2, dataItem.DesignBeginIndex);





            // Encryption runs only when it is requested with a non-null, non-empty key. It runs
            // after both checksums, so they are computed over bytes 5 to 68 before those bytes are
            // replaced by EncryptCycle's output.
            if (needSecurity && securityKey != null && securityKey.Length > 0)
            {
                var tmpData = fb.GetSegment(5, 64);

                var encrypedData = VeltetraLockSecurityHelper.EncryptCycle(tmpData, securityKey);
                CardReadWriteHelper.ByteArrayToString(tmpData);
                CardReadWriteHelper.ByteArrayToString(encrypedData);
                fb.SetSegment(5, 64, encrypedData);
            }

            byte[] dataResult = fb.ToArray();
            // Byte 2 receives the array length minus 5, taken before ReplaceInput; for example, a
            // 96-byte buffer stores 91. The cast keeps only the low 8 bits, so a buffer longer
            // than 260 bytes would wrap.
            dataResult[2] = (byte)(dataResult.Length - 5);
            // ReplaceInput runs last, so the length byte and checksums describe the bytes before
            // this transform. Validate starts by passing data read back through ReplaceOutput.
            dataResult = CardReadWriteHelper.ReplaceInput(dataResult);

            System.Diagnostics.Trace.WriteLine(CardReadWriteHelper.ByteArrayToString(dataResult));


            return dataResult;
        }

        /// <summary>
        /// 匹卡验证二维码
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

            // parsed holds the frame shifted by 7: Wrap's offsets 5, 33, 34 and 92 appear here as
            // 12, 40, 41 and 99. Index 40 lines up with the Version slot, which FillData sets to
            // 0x12 (18). A value below 18 skips both checks and the method returns true.
            if (lenghtSize >= 18)
            {
                // length计算需要+5
                // sta(from 12)+lllength
                byte[] tmpData = new byte[29];

                // Copies parsed[12..40], the same 29-byte span that Wrap sums for the length
                // checksum. When the check runs, parsed needs at least 101 bytes for the reads
                // that follow.
                Buffer.BlockCopy(parsed, 12, tmpData, 0, tmpData.Length);

                // 先计算长度帧crc
                ushort crcLength = Helpers.CardReadWriteHelper.CheckSum(tmpData);

                // convert to little ending
                ushort crcSetting = System.BitConverter.ToUInt16(parsed, 41);


                // compare crc
                if (crcLength != crcSetting)
                {
                    // A length checksum mismatch returns false before the whole-frame check runs.
                    return false;
                }

                // length计算需要+5
                // sta(from 12)+lllength
                tmpData = new byte[87];

                // offset sta
                Buffer.BlockCopy(parsed, 12, tmpData, 0, tmpData.Length);

                // 再计算整帧crc
                crcLength = Helpers.CardReadWriteHelper.CheckSum(tmpData);

                // The stored checksum of parsed[12..98] sits at 99 and 100, matching frame offset
                // 92.
                crcSetting = System.BitConverter.ToUInt16(parsed, 99);

                // compare crc
                if (crcLength != crcSetting)
                {
                    return false;
                }
            }

            // Reached when both checksums match or when the length byte is under 18.
            return true;
        }




        /// <summary>
        /// 构造卡片内容字符
        /// </summary>
        /// <returns>卡片内容字符</returns>
        public override string ToString()
        {
            // Nothing is appended to the builder, so this returns an empty string.
            StringBuilder sb = new StringBuilder(1024);
            return sb.ToString();
        }
    }
}

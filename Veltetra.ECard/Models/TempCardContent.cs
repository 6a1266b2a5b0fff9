/*
 * Maps a temporary card's fields to and from a fixed byte layout, and builds the frame that is
 * written for a lock. AddDataItems registers each field's offset and length on top of the base
 * layout. FillData copies property values into those items, and ParseData reads them back from raw
 * card bytes. Wrap gets a frame built from this object from VeltetraCardProtocol, then stamps a
 * frame counter, two XOR bytes and two checksums. It can encrypt a 64-byte span, sets the length
 * byte and passes the result through ReplaceInput. Up to five MakeCardPropertyData entries carry
 * the village, building, floor and house codes that the card lists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using Veltetra.ECard.Models;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.HAL;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 临时卡格式
    /// 帧序号	设备号	  帧总长	
    /// STA 	LL	  
    /// 
    /// 帧同步号	保留
    /// MachineID	NA
    /// 
    /// 主题长度	读写标志	蜂鸣标志	
    /// DataSegLength RWFlag	BeepFlag      
    /// 
    /// 卡号		  类别默认0x04
    /// CardNo CardType
    /// 
    /// 小区代码1	  
    /// VillageCode1 
    /// 
    /// 楼号栋1	    楼层1	       房间1
    /// BuildingCode1	FloorCode1   HouseCode1
    /// 
    /// 开始时间(年月日时分)
    /// StartTime
    /// 
    /// 设备设置
    /// Settings
    /// 
    /// 有效时间		       1-99年有效	无时效
    /// MakeYear	    MakeMonth      MakeDay
    /// 年	      	   月			          年修正
    /// ExpireYear	ExpireMonth    ExpireDay
    /// 
    /// 异或
    /// XOR1
    /// 
    /// 半卡通类别	版本号	  卡类型		
    /// HalfCardType Version CardType
    /// 
    /// 表具价格在卡中的存放地址	住户证件号码		
    /// Money AccessKey	    IdentityNo
    /// 
    /// 小区代码2	楼号栋2	    楼层2		   
    /// VillageCode2	BuildingCode2  FloorCode2
    /// 
    /// 小区代码3	楼号栋3	    楼层3
    /// VillageCode3	BuildingCode3  FloorCode3
    /// 
    /// 小区代码4	楼号栋4	    楼层4
    /// VillageCode4	BuildingCode4  FloorCode4
    /// 
    /// 小区代码5	楼号栋5	     楼层5
    /// VillageCode5	BuildingCode5  FloorCode5
    /// 
    /// 住户编号2	住户编号3	住户编号4	住户编号5		
    /// HouseCode2	HouseCode3	HouseCode4	HouseCode5	
    /// 
    /// 异或校验2	校验		
    /// XOR2	    CRCAll
    /// </summary>
    public class TempCardContent : FKCardContent
    {

        /// <summary>
        /// 临时住户姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Property1 maps to VillageCode1 through HouseCode1 at offsets 6 to 14. Property2 to
        /// Property5 map to the blocks at 47 to 77, and their house codes sit apart at 78 to 85.
        /// </summary>
        public MakeCardPropertyData Property1 { get; set; }

        public MakeCardPropertyData Property2 { get; set; }

        public MakeCardPropertyData Property3 { get; set; }

        public MakeCardPropertyData Property4 { get; set; }

        public MakeCardPropertyData Property5 { get; set; }

        public TempCardContent()
        {
            // Wrap passes BindType to VeltetraCardProtocol, so this value selects the protocol
            // used to build the frame.
            this.BindType = BindType.T_Lock;
            this.ResidentCardType = 3;
            byte settings = 0x00;
            // Setting starts from a zero byte passed through Apply with the listed options.
            // ParseData later replaces it with the byte read from the card.
            this.Setting = CardContentSettingHelper.Apply(settings, SettingUseState.Active,
                SettingCardType.InvalidCard, SettingOpenDoorMode.Password, SettingMultiDoors.Fourth,
                SettingSpecialCard.NotSet);
            // ParseData writes into all five properties without null checks, so every one must
            // exist before a card is parsed.
            this.Property1 = new MakeCardPropertyData();
            this.Property2 = new MakeCardPropertyData();
            this.Property3 = new MakeCardPropertyData();
            this.Property4 = new MakeCardPropertyData();
            this.Property5 = new MakeCardPropertyData();
        }

        /// <summary>
        /// Extends the base layout with this card's fields, each given as a start offset and a byte
        /// count. ParseData reads these back as DesignBeginIndex and DesignByteCount.
        /// </summary>
        public override void AddDataItems(Dictionary<string, DataItem> dataItems)
        {
            base.AddDataItems(dataItems);

            AddDataItem(dataItems, "RWFlag", 3, 1);
            AddDataItem(dataItems, "BeepFlag", 4, 1);

            AddDataItem(dataItems, "VL1", 5, 1);
            // The entries are contiguous: VillageCode1 starts at 6 and takes 4 bytes, ending where
            // BuildingCode1 begins at 10, which takes 2 and leads to FloorCode1 at 12.
            AddDataItem(dataItems, "VillageCode1", 6, 4);
            AddDataItem(dataItems, "BuildingCode1", 10, 2);
            AddDataItem(dataItems, "FloorCode1", 12, 1);
            AddDataItem(dataItems, "HouseCode1", 13, 2);
            // Six bytes hold three UTF-16 characters from the Basic Multilingual Plane.
            AddDataItem(dataItems, "UserName", 15, 6);
            AddDataItem(dataItems, "Setting", 21, 1);
            AddDataItem(dataItems, "MakeYear", 22, 1);
            AddDataItem(dataItems, "MakeMonth", 23, 1);
            AddDataItem(dataItems, "MakeDay", 24, 1);
            AddDataItem(dataItems, "ExpireYear", 25, 1);
            AddDataItem(dataItems, "ExpireMonth", 26, 1);
            AddDataItem(dataItems, "ExpireDay", 27, 1);

            // XOR1 follows ExpireDay at 27 directly. Wrap fills it from the bytes before it.
            AddDataItem(dataItems, "XOR1", 28, 1);

            // This 4-byte slot receives StartTimestamp in FillData.
            AddDataItem(dataItems, "HalfCard", 29, 4);
            AddDataItem(dataItems, "Version", 33, 1);
            AddDataItem(dataItems, "ResidentCardType", 34, 1);
            AddDataItem(dataItems, "Temp1", 35, 1);
            AddDataItem(dataItems, "Money", 36, 1);
            AddDataItem(dataItems, "IdentityNo", 37, 9);

            AddDataItem(dataItems, "VL2", 46, 1);
            AddDataItem(dataItems, "VillageCode2", 47, 4);
            AddDataItem(dataItems, "BuildingCode2", 51, 2);
            AddDataItem(dataItems, "FloorCode2", 53, 1);

            AddDataItem(dataItems, "VL3", 54, 1);
            AddDataItem(dataItems, "VillageCode3", 55, 4);
            AddDataItem(dataItems, "BuildingCode3", 59, 2);
            AddDataItem(dataItems, "FloorCode3", 61, 1);

            AddDataItem(dataItems, "VL4", 62, 1);
            AddDataItem(dataItems, "VillageCode4", 63, 4);
            AddDataItem(dataItems, "BuildingCode4", 67, 2);
            AddDataItem(dataItems, "FloorCode4", 69, 1);

            AddDataItem(dataItems, "VL5", 70, 1);
            AddDataItem(dataItems, "VillageCode5", 71, 4);
            AddDataItem(dataItems, "BuildingCode5", 75, 2);
            AddDataItem(dataItems, "FloorCode5", 77, 1);

            AddDataItem(dataItems, "HouseCode2", 78, 2);
            AddDataItem(dataItems, "HouseCode3", 80, 2);
            AddDataItem(dataItems, "HouseCode4", 82, 2);
            AddDataItem(dataItems, "HouseCode5", 84, 2);

            // XOR2 at 86 and CRCAll at 92 are computed in Wrap after every other field is in
            // place.
            AddDataItem(dataItems, "XOR2", 86, 1);
            AddDataItem(dataItems, "CRCAll", 92, 2);
        }

        /// <summary>
        /// Runs the base fill first, then overwrites this card's items by name. Each key used here
        /// must have been registered by AddDataItems or the base, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public override void FillData(Dictionary<string, DataItem> dataItems)
        {
            base.FillData(dataItems);
            dataItems["Version"].Data = Version;
            dataItems["HalfCard"].Data = this.StartTimestamp;
            dataItems["RWFlag"].Data = this.RWFlag;
            dataItems["BeepFlag"].Data = this.BeepFlag;

            // VL1 is always written as 0. VL2 to VL5 are not assigned here.
            dataItems["VL1"].Data = 0;
            dataItems["VillageCode1"].Data = this.Property1.VillageCode;
            dataItems["BuildingCode1"].Data = this.Property1.BuildingCode;
            dataItems["FloorCode1"].Data = (byte)this.Property1.HouseCode;
            dataItems["HouseCode1"].Data = this.Property1.HouseCode;
            // Encoding.Unicode yields UTF-16 little-endian bytes and throws on a null string, so
            // UserName must be set before filling.
            dataItems["UserName"].Data = Encoding.Unicode.GetBytes(this.UserName);
            dataItems["Setting"].Data = this.Setting;
            // The MakeYear, MakeMonth and MakeDay slots carry ExpireHour, ExpireMinute and
            // ExpireFlag. ParseData reads them back into the same properties, so the pairing must
            // change in both places together.
            dataItems["MakeYear"].Data = this.ExpireHour;
            dataItems["MakeMonth"].Data = this.ExpireMinute;
            dataItems["MakeDay"].Data = this.ExpireFlag;
            dataItems["ExpireYear"].Data = this.ExpireYear;
            dataItems["ExpireMonth"].Data = this.ExpireMonth;
            dataItems["ExpireDay"].Data = this.ExpireDay;
            dataItems["ResidentCardType"].Data = this.ResidentCardType;
            // Temp1 and Money are filled with 255. Wrap later writes a 2-byte checksum starting at
            // offset 35, which covers the slots of both.
            dataItems["Temp1"].Data = 255;
            dataItems["Money"].Data = 255;
            dataItems["IdentityNo"].Data = this.IdentityNo;

            // Properties 2 to 5 are skipped when null, leaving those items as the frame had them.
            // Property1 has no such check.
            if (this.Property2 != null)
            {
                dataItems["VillageCode2"].Data = this.Property2.VillageCode;
                dataItems["BuildingCode2"].Data = this.Property2.BuildingCode;
                dataItems["FloorCode2"].Data = (byte)this.Property2.HouseCode;
                dataItems["HouseCode2"].Data = this.Property2.HouseCode;
            }
            if (this.Property3 != null)
            {
                dataItems["VillageCode3"].Data = this.Property3.VillageCode;
                dataItems["BuildingCode3"].Data = this.Property3.BuildingCode;
                dataItems["FloorCode3"].Data = (byte)this.Property3.HouseCode;
                dataItems["HouseCode3"].Data = this.Property3.HouseCode;
            }
            if (this.Property4 != null)
            {
                dataItems["VillageCode4"].Data = this.Property4.VillageCode;
                dataItems["BuildingCode4"].Data = this.Property4.BuildingCode;
                dataItems["FloorCode4"].Data = (byte)this.Property4.HouseCode;
                dataItems["HouseCode4"].Data = this.Property4.HouseCode;
            }
            if (this.Property5 != null)
            {
                dataItems["VillageCode5"].Data = this.Property5.VillageCode;
                dataItems["BuildingCode5"].Data = this.Property5.BuildingCode;
                dataItems["FloorCode5"].Data = (byte)this.Property5.HouseCode;
                dataItems["HouseCode5"].Data = this.Property5.HouseCode;
            }
        }

        /// <summary>
        /// Reads each field from its registered offset in byteData. byteData must be at least as
        /// long as the layout, or indexing and BlockCopy throw.
        /// </summary>
        public override void ParseData(Dictionary<string, DataItem> dataItems, byte[] byteData)
        {
            base.ParseData(dataItems, byteData);
            // STA, LLHead, DataSegLength and CardNo are looked up here by name but registered
            // outside this class.
            this.STA = byteData[dataItems["STA"].DesignBeginIndex];
            this.LLHead = byteData[dataItems["LLHead"].DesignBeginIndex];
            this.DataSegLength = byteData[dataItems["DataSegLength"].DesignBeginIndex];
            this.RWFlag = byteData[dataItems["RWFlag"].DesignBeginIndex];
            this.BeepFlag = byteData[dataItems["BeepFlag"].DesignBeginIndex];
            this.Setting = byteData[dataItems["Setting"].DesignBeginIndex];
            this.ExpireHour = byteData[dataItems["MakeYear"].DesignBeginIndex];
            this.ExpireMinute = byteData[dataItems["MakeMonth"].DesignBeginIndex];
            this.ExpireFlag = byteData[dataItems["MakeDay"].DesignBeginIndex];
            this.ExpireYear = byteData[dataItems["ExpireYear"].DesignBeginIndex];
            this.ExpireMonth = byteData[dataItems["ExpireMonth"].DesignBeginIndex];
            this.ExpireDay = byteData[dataItems["ExpireDay"].DesignBeginIndex];

            DataItem cNo = dataItems["CardNo"];
            // CardNo and IdentityNo are copied into fresh arrays of their registered length, so
            // later changes to byteData do not reach them.
            this.CardNo = this.InitBytes(cNo.DesignByteCount);
            Buffer.BlockCopy(byteData, cNo.DesignBeginIndex, this.CardNo, 0, cNo.DesignByteCount);
            this.Money = byteData[dataItems["Money"].DesignBeginIndex];
            DataItem idtNo = dataItems["IdentityNo"];
            this.IdentityNo = this.InitBytes(idtNo.DesignByteCount);
            Buffer.BlockCopy(byteData, idtNo.DesignBeginIndex, this.IdentityNo, 0, idtNo.DesignByteCount);

            // BitConverter reads in the machine's byte order, which is little-endian on common
            // hardware.
            this.Property1.VillageCode = BitConverter.ToUInt32(byteData, dataItems["VillageCode1"].DesignBeginIndex);
            this.Property1.BuildingCode = BitConverter.ToUInt16(byteData, dataItems["BuildingCode1"].DesignBeginIndex);
            // Floor codes are read as signed, so a stored byte 0xFF becomes -1.
            this.Property1.FloorCode = (sbyte)byteData[dataItems["FloorCode1"].DesignBeginIndex];
            this.Property1.HouseCode = BitConverter.ToUInt16(byteData, dataItems["HouseCode1"].DesignBeginIndex);

            this.Property2.VillageCode = BitConverter.ToUInt32(byteData, dataItems["VillageCode2"].DesignBeginIndex);
            this.Property2.BuildingCode = BitConverter.ToUInt16(byteData, dataItems["BuildingCode2"].DesignBeginIndex);
            this.Property2.FloorCode = (sbyte)byteData[dataItems["FloorCode2"].DesignBeginIndex];
            this.Property2.HouseCode = BitConverter.ToUInt16(byteData, dataItems["HouseCode2"].DesignBeginIndex);

            this.Property3.VillageCode = BitConverter.ToUInt32(byteData, dataItems["VillageCode3"].DesignBeginIndex);
            this.Property3.BuildingCode = BitConverter.ToUInt16(byteData, dataItems["BuildingCode3"].DesignBeginIndex);
            this.Property3.FloorCode = (sbyte)byteData[dataItems["FloorCode3"].DesignBeginIndex];
            this.Property3.HouseCode = BitConverter.ToUInt16(byteData, dataItems["HouseCode3"].DesignBeginIndex);

            this.Property4.VillageCode = BitConverter.ToUInt32(byteData, dataItems["VillageCode4"].DesignBeginIndex);
            this.Property4.BuildingCode = BitConverter.ToUInt16(byteData, dataItems["BuildingCode4"].DesignBeginIndex);
            this.Property4.FloorCode = (sbyte)byteData[dataItems["FloorCode4"].DesignBeginIndex];
            this.Property4.HouseCode = BitConverter.ToUInt16(byteData, dataItems["HouseCode4"].DesignBeginIndex);

            this.Property5.VillageCode = BitConverter.ToUInt32(byteData, dataItems["VillageCode5"].DesignBeginIndex);
            this.Property5.BuildingCode = BitConverter.ToUInt16(byteData, dataItems["BuildingCode5"].DesignBeginIndex);
            this.Property5.FloorCode = (sbyte)byteData[dataItems["FloorCode5"].DesignBeginIndex];
            this.Property5.HouseCode = BitConverter.ToUInt16(byteData, dataItems["HouseCode5"].DesignBeginIndex);
        }

        /// <summary>
        /// Builds the frame, then fills the check bytes in a fixed order. Each check covers offset
        /// 5 up to its own slot, so every earlier field must be final before it is computed.
        /// </summary>
        public override byte[] Wrap(bool needSecurity = false, byte[] securityKey = null)
        {
            VeltetraCardProtocol protocol = new VeltetraCardProtocol(BindType);

            DataFrame dataFrame = protocol.CreateDataFrame(this);
            DataFrameBuffer frameBuffer = new DataFrameBuffer(dataFrame);

            DataItem llHeadItem = dataFrame.GetDataItem("LLHead");
            // LLHead gets the next value from the shared frame counter, so each call to Wrap
            // advances that counter.
            byte llhead = CardReadWriteHelper.GetNextFrameCounterFlag();
            frameBuffer.SetByte(llhead, llHeadItem.DesignBeginIndex);

            DataItem xor1Item = dataFrame.GetDataItem("XOR1");
            // Starting at 5 with 23 gives 5 + 23 = 28, the XOR1 offset.
            byte[] seg1 = frameBuffer.GetSegment(5, 23);
            byte xor1 = CardReadWriteHelper.XOr(seg1);
            frameBuffer.SetByte(xor1, xor1Item.DesignBeginIndex);

            DataItem xor2Item = dataFrame.GetDataItem("XOR2");
            // Starting at 5 with 81 ends at 86, the XOR2 offset. XOR1 is already set, so it is
            // included.
            byte[] seg2 = frameBuffer.GetSegment(5, 81);
            byte xor2 = CardReadWriteHelper.XOr(seg2);
            frameBuffer.SetByte(xor2, xor2Item.DesignBeginIndex);
            // 5 + 30 = 35, where this checksum is stored. It must come after XOR2 is written,
            // because the CRCAll segment below includes these bytes.
            byte[] checkSumSeg = frameBuffer.GetSegment(5, 30);
            ushort checksum = CardReadWriteHelper.CheckSum(checkSumSeg);
            frameBuffer.SetUInt16(checksum, 35);
            DataItem checkSumAll = dataFrame.GetDataItem("CRCAll");
            // 5 + 87 = 92, the CRCAll offset. This sum covers every byte set above, including the
            // first checksum.
            checkSumSeg = frameBuffer.GetSegment(5, 87);
            checksum = CardReadWriteHelper.CheckSum(checkSumSeg);
            frameBuffer.SetUInt16(checksum, checkSumAll.DesignBeginIndex);

            // Encryption runs only when needSecurity is true and the key is non-empty; otherwise
            // the frame stays plain. It comes after all checks, so those are computed over the
            // unencrypted bytes.
            if (needSecurity)
                if (securityKey != null && (int)securityKey.Length > 0)
                {
                    byte[] TempBytes64 = frameBuffer.GetSegment(5, 64);
                    byte[] TempEncryCardBytes_BufferToSendToTerminal = VeltetraLockSecurityHelper.EncryptCycle(TempBytes64, securityKey);
                    {
                        // Writes the plain and encrypted segments as text to Trace before the
                        // encrypted bytes replace offsets 5 onward.
                        string strTemp64 = CardReadWriteHelper.ByteArrayToString(TempBytes64); Trace.WriteLine(strTemp64);
                        string strEn64 = CardReadWriteHelper.ByteArrayToString(TempEncryCardBytes_BufferToSendToTerminal); Trace.WriteLine(strEn64);
                        frameBuffer.SetSegment(5, 64, TempEncryCardBytes_BufferToSendToTerminal);
                    }
                }

            byte[] returnBytes = frameBuffer.ToArray();
            // Byte 2 holds the total length minus 5; for a 94-byte frame it becomes 89. The cast
            // keeps only the low 8 bits.
            returnBytes[2] = (byte)(returnBytes.Length - 5);
            // ReplaceInput runs after the length byte is set, so that byte counts the frame as it
            // was before replacement.
            returnBytes = CardReadWriteHelper.ReplaceInput(returnBytes);
            return returnBytes;
        }

        /// <summary>
        /// Adds no checks of its own; the result is whatever FKCardContent.Validate returns.
        /// </summary>
        public override bool Validate(byte[] cardData, string cardId)
        {
            return base.Validate(cardData, cardId);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(1024);

            sb.AppendFormat("是否空卡：{0}", "是");
            sb.AppendLine();
            sb.AppendFormat("卡号：{0}", "是");
            sb.AppendLine();
            sb.AppendFormat("卡类型：{0}", "是");
            sb.AppendLine();
            sb.AppendFormat("公司编号：{0}", "是");
            sb.AppendLine();
            sb.AppendFormat("住户编号：{0}", "是");
            sb.AppendLine();
            sb.AppendFormat("是否空卡：{0}", "是");

            return sb.ToString();
        }
    }
}

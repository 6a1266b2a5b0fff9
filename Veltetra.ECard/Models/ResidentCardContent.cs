/*
 * Models a resident card that holds up to five property records, an identity number, a UTF-16 user
 * name and access settings in a fixed byte layout. It builds a framed byte array for writing and
 * parses raw card bytes back into those fields. AddDataItems defines the offsets, and FillData
 * copies values into the named items. VeltetraCardProtocol builds a frame from those items, and
 * Wrap then adds the frame counter, the XOR byte and two checksums, can encrypt, and logs the
 * bytes before and after. ParseData reverses the mapping for header, date, card number, identity
 * and all five property records.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Veltetra.ECard.HAL;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Models
{
    public class ResidentCardContent : FKCardContent
    {
        /// <summary>
        /// Encoded as UTF-16 (Encoding.Unicode) in FillData, so each character takes 2 bytes and
        /// the 6-byte slot holds 3 characters; for example, "Ann" becomes exactly 6 bytes. A null
        /// value makes GetBytes throw.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 题空楼层
        /// </summary>
        public UInt16 TiKongBuildingCode { get; set; }

        /// <summary>
        /// Property1 fills the first group at offsets 6–14; Property2 to Property5 fill the later
        /// groups and the HouseCode slots at 78–85.
        /// </summary>
        public MakeCardPropertyData Property1 { get; set; }

        public MakeCardPropertyData Property2 { get; set; }

        public MakeCardPropertyData Property3 { get; set; }

        public MakeCardPropertyData Property4 { get; set; }

        public MakeCardPropertyData Property5 { get; set; }

        public ResidentCardContent() : base()
        {
            this.BindType = BindType.Resident;
            // Written as the ResidentCardType byte at offset 34.
            this.ResidentCardType = 1;

            byte bSetting = 0;
            // Same combination as the admin card, except the card-type bits come from
            // SettingCardType.Resident.
            this.Setting = CardContentSettingHelper.Apply(bSetting, SettingUseState.Normal, SettingCardType.Resident, SettingOpenDoorMode.Normal, SettingMultiDoors.Standard, SettingSpecialCard.None);

            // All five records are created here because ParseData assigns into them without null
            // checks; if a caller replaces any of them with null, ParseData throws.
            this.Property1 = new MakeCardPropertyData();
            this.Property2 = new MakeCardPropertyData();
            this.Property3 = new MakeCardPropertyData();
            this.Property4 = new MakeCardPropertyData();
            this.Property5 = new MakeCardPropertyData();
        }

        public override void AddDataItems(System.Collections.Generic.Dictionary<string, DataItem> dataItems)
        {
            base.AddDataItems(dataItems);

            this.AddDataItem(dataItems, "RWFlag", 3, 1);

            this.AddDataItem(dataItems, "BeepFlag", 4, 1);

            // Group 1 runs VL1 (5), village (6–9), building (10–11), floor (12) and house (13–14).
            // Groups 2–5 each take 8 bytes from 46, 54, 62 and 70, and their house codes are moved
            // to 78–85.
            this.AddDataItem(dataItems, "VL1", 5, 1);
            this.AddDataItem(dataItems, "VillageCode1", 6, 4);
            this.AddDataItem(dataItems, "BuildingCode1", 10, 2);
            this.AddDataItem(dataItems, "FloorCode1", 12, 1);
            this.AddDataItem(dataItems, "HouseCode1", 13, 2);
            this.AddDataItem(dataItems, "UserName", 15, 6);
            this.AddDataItem(dataItems, "Setting", 21, 1);
            this.AddDataItem(dataItems, "MakeYear", 22, 1);
            this.AddDataItem(dataItems, "MakeMonth", 23, 1);
            this.AddDataItem(dataItems, "MakeDay", 24, 1);
            this.AddDataItem(dataItems, "ExpireYear", 25, 1);
            this.AddDataItem(dataItems, "ExpireMonth", 26, 1);
            this.AddDataItem(dataItems, "ExpireDay", 27, 1);
            // XOR1 and the 2-byte checksum Wrap writes at 35 sit inside this range. Because of
            // that, the checksum overlaps Temp1 (35) and Money (36).
            this.AddDataItem(dataItems, "XOR1", 28, 1);
            this.AddDataItem(dataItems, "HalfCard", 29, 4);
            this.AddDataItem(dataItems, "Version", 33, 1);
            this.AddDataItem(dataItems, "ResidentCardType", 34, 1);
            this.AddDataItem(dataItems, "Temp1", 35, 1);
            this.AddDataItem(dataItems, "Money", 36, 1);
            // The identity number takes 9 bytes at 37–45, directly before the second property
            // group.
            this.AddDataItem(dataItems, "IdentityNo", 37, 9);

            this.AddDataItem(dataItems, "VL2", 46, 1);
            this.AddDataItem(dataItems, "VillageCode2", 47, 4);
            this.AddDataItem(dataItems, "BuildingCode2", 51, 2);
            this.AddDataItem(dataItems, "FloorCode2", 53, 1);

            this.AddDataItem(dataItems, "VL3", 54, 1);
            this.AddDataItem(dataItems, "VillageCode3", 55, 4);
            this.AddDataItem(dataItems, "BuildingCode3", 59, 2);
            this.AddDataItem(dataItems, "FloorCode3", 61, 1);

            this.AddDataItem(dataItems, "VL4", 62, 1);
            this.AddDataItem(dataItems, "VillageCode4", 63, 4);
            this.AddDataItem(dataItems, "BuildingCode4", 67, 2);
            this.AddDataItem(dataItems, "FloorCode4", 69, 1);

            this.AddDataItem(dataItems, "VL5", 70, 1);
            this.AddDataItem(dataItems, "VillageCode5", 71, 4);
            this.AddDataItem(dataItems, "BuildingCode5", 75, 2);
            this.AddDataItem(dataItems, "FloorCode5", 77, 1);

            this.AddDataItem(dataItems, "HouseCode2", 78, 2);
            this.AddDataItem(dataItems, "HouseCode3", 80, 2);
            this.AddDataItem(dataItems, "HouseCode4", 82, 2);
            this.AddDataItem(dataItems, "HouseCode5", 84, 2);
            // No line in this class writes XOR2, and offsets 87–89 have no items.
            this.AddDataItem(dataItems, "XOR2", 86, 1);

            this.AddDataItem(dataItems, "TiKongBuildingCode", 90, 2);

            this.AddDataItem(dataItems, "CRCAll", 92, 2);
        }

        public override void FillData(System.Collections.Generic.Dictionary<string, DataItem> dataItems)
        {
            base.FillData(dataItems);

            // Property1 is used without a null check below, unlike Property2 to Property5, so it
            // must stay non-null.
            dataItems["Version"].Data = this.Version;
            dataItems["RWFlag"].Data = this.RWFlag;
            dataItems["BeepFlag"].Data = this.BeepFlag;

            // Only VL1 is set explicitly; VL2 to VL5 keep whatever the frame gives them.
            dataItems["VL1"].Data = 0;
            dataItems["VillageCode1"].Data = this.Property1.VillageCode;
            dataItems["BuildingCode1"].Data = this.Property1.BuildingCode;
            dataItems["FloorCode1"].Data = (byte)this.Property1.HouseCode;
            dataItems["HouseCode1"].Data = this.Property1.HouseCode;
            dataItems["UserName"].Data = System.Text.Encoding.Unicode.GetBytes(this.UserName);
            dataItems["Setting"].Data = this.Setting;
            dataItems["MakeYear"].Data = this.ExpireHour;
            dataItems["MakeMonth"].Data = this.ExpireMinute;
            dataItems["MakeDay"].Data = this.ExpireFlag;
            dataItems["ExpireYear"].Data = this.ExpireYear;
            dataItems["ExpireMonth"].Data = this.ExpireMonth;
            dataItems["ExpireDay"].Data = this.ExpireDay;
            dataItems["HalfCard"].Data = this.StartTimestamp;
            dataItems["ResidentCardType"].Data = ResidentCardType;
            // Both bytes are set to 255, but Wrap later writes the 16-bit checksum over offsets
            // 35–36, so these values do not reach the output.
            dataItems["Temp1"].Data = 255;
            dataItems["Money"].Data = 255;
            dataItems["IdentityNo"].Data = IdentityNo;
            dataItems["TiKongBuildingCode"].Data = TiKongBuildingCode;

            // A null record leaves its group's items at whatever the frame holds by default rather
            // than failing.
            if (Property2 != null)
            {
                dataItems["VillageCode2"].Data = this.Property2.VillageCode;
                dataItems["BuildingCode2"].Data = this.Property2.BuildingCode;
                dataItems["FloorCode2"].Data = (byte)this.Property2.HouseCode;
                dataItems["HouseCode2"].Data = this.Property2.HouseCode;
            }

            if (Property3 != null)
            {
                dataItems["VillageCode3"].Data = this.Property3.VillageCode;
                dataItems["BuildingCode3"].Data = this.Property3.BuildingCode;
                dataItems["FloorCode3"].Data = (byte)this.Property3.HouseCode;
                dataItems["HouseCode3"].Data = this.Property3.HouseCode;
            }

            if (Property4 != null)
            {
                dataItems["VillageCode4"].Data = this.Property4.VillageCode;
                dataItems["BuildingCode4"].Data = this.Property4.BuildingCode;
                dataItems["FloorCode4"].Data = (byte)this.Property4.HouseCode;
                dataItems["HouseCode4"].Data = this.Property4.HouseCode;
            }

            if (Property5 != null)
            {
                dataItems["VillageCode5"].Data = this.Property5.VillageCode;
                dataItems["BuildingCode5"].Data = this.Property5.BuildingCode;
                dataItems["FloorCode5"].Data = (byte)this.Property5.HouseCode;
                dataItems["HouseCode5"].Data = this.Property5.HouseCode;
            }

        }


        public override void ParseData(Dictionary<string, DataItem> dataItems, byte[] byteData)
        {
            // Header and date bytes are read one by one at each item's begin index, mirroring
            // FillData, so MakeYear, MakeMonth and MakeDay come back as ExpireHour, ExpireMinute
            // and ExpireFlag.
            base.ParseData(dataItems, byteData);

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

            // CardNo is registered by the base class. Its length is taken from the item, so a
            // layout change there resizes the copy here as well.
            DataItem tmpDataItem = dataItems["CardNo"];
            this.CardNo = InitBytes(tmpDataItem.DesignByteCount);
            Buffer.BlockCopy(byteData, tmpDataItem.DesignBeginIndex, this.CardNo, 0, tmpDataItem.DesignByteCount);

            // Reads byte 36, which in a frame produced by Wrap holds part of the checksum written
            // at 35.
            this.Money = byteData[dataItems["Money"].DesignBeginIndex];

            tmpDataItem = dataItems["IdentityNo"];
            this.IdentityNo = InitBytes(tmpDataItem.DesignByteCount);
            Buffer.BlockCopy(byteData, tmpDataItem.DesignBeginIndex, this.IdentityNo, 0, tmpDataItem.DesignByteCount);


            // BitConverter reads multi-byte values in the machine's byte order; for example, on a
            // little-endian host the bytes 01 02 at offset 10 give BuildingCode 0x0201 = 513.
            this.Property1.VillageCode = BitConverter.ToUInt32(byteData, dataItems["VillageCode1"].DesignBeginIndex);
            this.Property1.BuildingCode = BitConverter.ToUInt16(byteData, dataItems["BuildingCode1"].DesignBeginIndex);

            // The floor byte is cast to sbyte, so stored values 128–255 come back as −128 to −1;
            // for example, 0xFF becomes −1.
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
        /// Follows the same steps as the admin card, with logging added. The order is fixed:
        /// counter, then XOR, then the partial checksum, then CRCAll, then optional encryption,
        /// then length, then ReplaceInput.
        /// </summary>
        public override byte[] Wrap(bool needSecurity = false, byte[] securityKey = null)
        {
            VeltetraCardProtocol prot = new VeltetraCardProtocol(this.BindType);
            DataFrame frame = prot.CreateDataFrame(this);

            DataFrameBuffer buffer = new DataFrameBuffer(frame);

            // 約束：自增ID這個字節高7位必須填值
            DataItem itemLLHead = frame.GetDataItem("LLHead");
            byte nextFrameCounterFlag = CardReadWriteHelper.GetNextFrameCounterFlag();
            buffer.SetByte(nextFrameCounterFlag, itemLLHead.DesignBeginIndex);

            // 从【COMMAND】到【Message】
            DataItem itemXOR1 = frame.GetDataItem("XOR1");

            // The 23 bytes from offset 5 end at 27, so the XOR covers group 1, the name, Setting
            // and the six date bytes, and lands in XOR1 at 28.
            var segment1 = buffer.GetSegment(5, 23);
            var ret1 = CardReadWriteHelper.XOr(segment1);
            buffer.SetByte(ret1, itemXOR1.DesignBeginIndex);

            // 計算【CRC-XModem】時，支持一次最大位 1024 (1k) 
            var lt1k = buffer.GetSegment(5, 30);
            var lt1k_ret = CardReadWriteHelper.CheckSum(lt1k);

            // The checksum of offsets 5–34 is written at 35–36, which replaces Temp1 and Money.
            buffer.SetUInt16(lt1k_ret, 35);

            DataItem itemCRCAll = frame.GetDataItem("CRCAll");

            // The 87 bytes from offset 5 end at 91, so CRCAll covers every field before it,
            // including the XOR byte and the checksum above.
            var lt1kAll = buffer.GetSegment(5, 87);
            var lt1k_retAll = CardReadWriteHelper.CheckSum(lt1kAll);

            buffer.SetUInt16(lt1k_retAll, itemCRCAll.DesignBeginIndex);

            //【加密計算】
            if (needSecurity && securityKey != null && securityKey.Length > 0)
            {
                // Only 64 bytes from offset 5 (up to 68) are encrypted. Groups 3–5, the house
                // codes, TiKongBuildingCode and CRCAll stay in plaintext, and CRCAll was computed
                // before encryption.
                var beforeEncrypt = buffer.GetSegment(5, 64);

                LogHelper.LogInfo("加密前数据：");
                LogHelper.LogInfo(CardReadWriteHelper.ByteArrayToString(beforeEncrypt));
                var encrypted = VeltetraLockSecurityHelper.EncryptCycle(beforeEncrypt, securityKey);
                //  写入卡
                buffer.SetSegment(5, 64, encrypted);

                // The encrypted block is decrypted again only so it can be logged next to the
                // pre-encryption bytes; the result is not written to the buffer.
                var decryptcycle = VeltetraLockSecurityHelper.DecryptCycle(encrypted, securityKey);
                LogHelper.LogInfo("反解密数据：");
                LogHelper.LogInfo(CardReadWriteHelper.ByteArrayToString(decryptcycle));
            }

            var retBytes = buffer.ToArray();
            // Byte 2 is set to the frame length minus 5, before ReplaceInput, which is applied
            // last and may change the final array.
            retBytes[2] = (byte)(retBytes.Length - 5);
            retBytes = CardReadWriteHelper.ReplaceInput(retBytes);

            LogHelper.LogInfo("写入前数据：");
            LogHelper.LogInfo(CardReadWriteHelper.ByteArrayToString(retBytes));
            return retBytes;
        }

        public override bool Validate(byte[] cardData, string cardId)
        {
            // Adds no resident-specific checks; the result comes entirely from the base class.
            return base.Validate(cardData, cardId);
        }

        public override string ToString()
        {
            // Each label is followed by the same fixed value rather than a card field, and the
            // last line has no trailing newline.
            StringBuilder msg = new StringBuilder(1024);

            msg.AppendFormat("是否空卡：{0}", "是");
            msg.AppendLine();

            msg.AppendFormat("卡号：{0}", "是");
            msg.AppendLine();

            msg.AppendFormat("卡类型：{0}", "是");
            msg.AppendLine();

            msg.AppendFormat("公司编号：{0}", "是");
            msg.AppendLine();

            msg.AppendFormat("住户编号：{0}", "是");
            msg.AppendLine();

            msg.AppendFormat("是否空卡：{0}", "是");

            return msg.ToString();
        }
    }
}

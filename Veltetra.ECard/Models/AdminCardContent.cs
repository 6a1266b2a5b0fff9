/*
 * Models an admin card as a fixed byte layout and turns it into a framed byte array for writing,
 * or reads fields back from card bytes. AddDataItems registers each field's offset and length, and
 * FillData copies property values into those items. VeltetraCardProtocol builds the frame from
 * this object, and Wrap then stamps the frame counter, the XOR byte and the two checksums, and can
 * encrypt a 64-byte block. ParseData reads the single-byte fields back from raw card data using
 * the same offsets. Wrap needs the layout and FillData to agree on item names, because it looks
 * items up by name.
 */
using System;
using Veltetra.ECard.HAL;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using System.Diagnostics;

namespace Veltetra.ECard.Models
{
    public class AdminCardContent : FKCardContent
    {
        /// <summary>
        /// Stored in the 4-byte item "VillageCode" at offset 6.
        /// </summary>
        public uint VillageCode { get; set; }

        /// <summary>
        /// Stored in a single byte at offset 10, so only values 0–255 fit in the slot.
        /// </summary>
        public int CountIndex { get; set; }

        public UInt16 BuildingCode { get; set; }

        public byte FloorCode { get; set; }


        /// <summary>
        /// Raw bytes for the 6-byte "UserName" item at offset 15; unlike the resident card, no text
        /// encoding is applied here.
        /// </summary>
        public Byte[] UserName { get; set; }

        /// <summary>
        /// 功能字
        /// </summary>
        public byte Function { get; set; }

        public AdminCardContent() : base()
        {
            // BindType is passed to VeltetraCardProtocol in Wrap, so it decides which protocol the
            // frame is built for.
            this.BindType = BindType.Admin;

            // Defaults to 1 until a caller sets another value.
            this.CountIndex = 1;

            byte bSetting = 0;
            // Starts from a zero byte and lets the helper combine the normal use state, the
            // Monitor card type, the normal open-door mode, standard multi-door and no
            // special-card flags into one Setting byte.
            this.Setting = CardContentSettingHelper.Apply(bSetting, SettingUseState.Normal, SettingCardType.Monitor, SettingOpenDoorMode.Normal, SettingMultiDoors.Standard, SettingSpecialCard.None);
        }

        public override void AddDataItems(System.Collections.Generic.Dictionary<string, DataItem> dataItems)
        {
            // The base items, such as STA, LLHead and DataSegLength, must be registered first,
            // because FillData and ParseData look them up by name.
            base.AddDataItems(dataItems);

            this.AddDataItem(dataItems, "RWFlag", 3, 1);

            this.AddDataItem(dataItems, "BeepFlag", 4, 1);

            this.AddDataItem(dataItems, "VL1", 5, 1);

            // VillageCode through Function fill offsets 6–14 with no gaps: 6+4=10, 10+1=11,
            // 11+2=13, 13+1=14.
            this.AddDataItem(dataItems, "VillageCode", 6, 4);
            this.AddDataItem(dataItems, "CountIndex", 10, 1);
            this.AddDataItem(dataItems, "BuildingCode", 11, 2);
            this.AddDataItem(dataItems, "FloorCode", 13, 1);
            this.AddDataItem(dataItems, "Function", 14, 1);
            this.AddDataItem(dataItems, "UserName", 15, 6);
            this.AddDataItem(dataItems, "Setting", 21, 1);
            this.AddDataItem(dataItems, "MakeYear", 22, 1);
            this.AddDataItem(dataItems, "MakeMonth", 23, 1);
            this.AddDataItem(dataItems, "MakeDay", 24, 1);
            this.AddDataItem(dataItems, "ExpireYear", 25, 1);
            this.AddDataItem(dataItems, "ExpireMonth", 26, 1);
            this.AddDataItem(dataItems, "ExpireDay", 27, 1);
            // XOR1 at 28 follows the date bytes 22–27, and Wrap computes its value from the bytes
            // before it.
            this.AddDataItem(dataItems, "XOR1", 28, 1);
            this.AddDataItem(dataItems, "HalfCard", 29, 4);
            this.AddDataItem(dataItems, "Version", 33, 1);
            // CRCAll sits at 92–93; offsets 34–91 have no items in this layout.
            this.AddDataItem(dataItems, "CRCAll", 92, 2);
        }

        public override void FillData(System.Collections.Generic.Dictionary<string, DataItem> dataItems)
        {
            base.FillData(dataItems);

            dataItems["Version"].Data = this.Version;
            // The 4-byte HalfCard item carries StartTimestamp.
            dataItems["HalfCard"].Data = this.StartTimestamp;

            dataItems["STA"].Data = this.STA;
            dataItems["LLHead"].Data = this.LLHead;
            dataItems["DataSegLength"].Data = this.DataSegLength;
            dataItems["RWFlag"].Data = this.RWFlag;
            dataItems["BeepFlag"].Data = this.BeepFlag;

            dataItems["VillageCode"].Data = this.VillageCode;
            dataItems["CountIndex"].Data = this.CountIndex;
            dataItems["BuildingCode"].Data = this.BuildingCode;
            dataItems["FloorCode"].Data = this.FloorCode;
            dataItems["Function"].Data = this.Function;
            dataItems["UserName"].Data = this.UserName;
            dataItems["Setting"].Data = this.Setting;
            // The MakeYear, MakeMonth and MakeDay slots carry ExpireHour, ExpireMinute and
            // ExpireFlag, and ParseData reads them back the same way.
            dataItems["MakeYear"].Data = this.ExpireHour;
            dataItems["MakeMonth"].Data = this.ExpireMinute;
            dataItems["MakeDay"].Data = this.ExpireFlag;
            dataItems["ExpireYear"].Data = this.ExpireYear;
            dataItems["ExpireMonth"].Data = this.ExpireMonth;
            dataItems["ExpireDay"].Data = this.ExpireDay;
            // Wrap overwrites this value with the computed XOR, so the value set here does not
            // reach the output.
            dataItems["XOR1"].Data = this.ExpireDay;
        }


        public override void ParseData(System.Collections.Generic.Dictionary<string, DataItem> dataItems, byte[] byteData)
        {
            // Only single-byte fields are restored here, by reading byteData at each item's begin
            // index; VillageCode, BuildingCode, UserName and similar fields are not set by this
            // override.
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
        }

        public override byte[] Wrap(bool needSecurity = false, byte[] securityKey = null)
        {
            VeltetraCardProtocol prot = new VeltetraCardProtocol(this.BindType);
            // The frame is built from this object's items, so FillData values are in the buffer
            // before the header and checksum bytes below are written.
            DataFrame frame = prot.CreateDataFrame(this);

            DataFrameBuffer buffer = new DataFrameBuffer(frame);

            // 約束：自增ID這個字節高7位必須填值
            DataItem itemLLHead = frame.GetDataItem("LLHead");
            // A fresh counter byte is taken on every Wrap call, so wrapping the same content twice
            // gives different LLHead bytes.
            byte nextFrameCounterFlag = CardReadWriteHelper.GetNextFrameCounterFlag();
            buffer.SetByte(nextFrameCounterFlag, itemLLHead.DesignBeginIndex);

            // 从【COMMAND】到【Message】
            DataItem itemXOR1 = frame.GetDataItem("XOR1");

            // The 23 bytes from offset 5 end at 27, just before XOR1 at 28; they are folded into
            // one XOR byte.
            var segment1 = buffer.GetSegment(5, 23);
            var ret1 = CardReadWriteHelper.XOr(segment1);
            buffer.SetByte(ret1, itemXOR1.DesignBeginIndex);

            // 計算【CRC-XModem】時，支持一次最大位 1024 (1k) 
            var lt1k = buffer.GetSegment(5, 30);
            var lt1k_ret = CardReadWriteHelper.CheckSum(lt1k);

            // The 16-bit checksum of the 30 bytes from offset 5 (up to 34) is written at 35–36.
            buffer.SetUInt16(lt1k_ret, 35);

            DataItem itemCRCAll = frame.GetDataItem("CRCAll");

            // The 87 bytes from offset 5 end at 91, just before CRCAll, and so include the XOR
            // byte and the checksum at 35 written above.
            var lt1kAll = buffer.GetSegment(5, 87);
            var lt1k_retAll = CardReadWriteHelper.CheckSum(lt1kAll);

            buffer.SetUInt16(lt1k_retAll, itemCRCAll.DesignBeginIndex);

            //【加密計算】
            if (needSecurity && securityKey != null && securityKey.Length > 0)
            {
                // Encryption happens after all checksums are set, so they are computed over
                // plaintext. XOR1 and the checksum at 35 lie inside the encrypted 64 bytes (5–68),
                // while CRCAll at 92 stays in plaintext.
                var beforeEncrypt = buffer.GetSegment(5, 64);

                var encrypted = VeltetraLockSecurityHelper.EncryptCycle(beforeEncrypt, securityKey);

                var bs = CardReadWriteHelper.ByteArrayToString(beforeEncrypt);
                Trace.WriteLine(bs);

                var es = CardReadWriteHelper.ByteArrayToString(encrypted);

                Trace.WriteLine(es);

                //  写入【0x40】
                buffer.SetSegment(5, 64, encrypted);
            }

            var retBytes = buffer.ToArray();

            // Byte 2 is set to the frame length minus 5; for example, a 94-byte frame gets 89.
            // This happens before ReplaceInput, so the value reflects the length before
            // replacement.
            retBytes[2] = (byte)(retBytes.Length - 5);

            retBytes = CardReadWriteHelper.ReplaceInput(retBytes);

            return retBytes;
        }

        public override bool Validate(byte[] cardData, string cardId)
        {
            // Adds no admin-specific checks; the result comes entirely from the base class.
            return base.Validate(cardData, cardId);
        }
    }
}

using System;
using System.Collections.Generic;

using Veltetra.ECard.Helpers;
using Veltetra.ECard.HAL;
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 卡片（B系列）内容类
    /// </summary>
    public class BaseCardContent
    {
        /// <summary>
        /// 是否空卡
        /// </summary>
        public bool IsEmptyCard { get; set; }

        /// <summary>
        /// 卡机模块号
        /// </summary>
        public byte[] CardNo { get; set; }

        /// <summary>
        /// 卡类型
        /// </summary>
        public byte STA { get; set; }

        /// <summary>
        /// 长度帧头字节
        /// </summary>
        public byte LLHead { get; set; }

        /// <summary>
        /// 数据段长度字节
        /// </summary>
        public byte DataSegLength { get; set; }

        /// <summary>
        /// 卡数据校验
        /// </summary>
        public UInt16 CrcAll { get; set; }
        /// <summary>
        /// 卡绑定类型
        /// </summary>
        public BindType BindType { get; set; }

        /// <summary>
        /// 卡读写标志，目前为0x57
        /// </summary>
        public byte RWFlag { get; set; }

        /// <summary>
        /// 哔哔声标志，目前为0x01
        /// </summary>
        public byte BeepFlag { get; set; }

        /// <summary>
        /// Empty is one shared instance with settable properties, so anything assigned through it
        /// is seen by every other user of Empty.
        /// </summary>
        private static BaseCardContent _empty = new BaseCardContent();
        public static BaseCardContent Empty
        {
            get
            {
                return _empty;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseCardContent()
        {
            // These are defaults that FillData writes into the frame unless a caller changes them,
            // and CardNo starts as four zero bytes. InstallCardContent.Wrap replaces LLHead with a
            // frame counter flag.
            this.STA = 0x02;

            this.CardNo = new byte[4] { 0x00, 0x00, 0x00, 0x00 };
            this.LLHead = 0xA0;
            this.CrcAll = 0x00;
            this.RWFlag = 0x57;
            this.DataSegLength = 0x42;
            this.BeepFlag = 0x01;
            IsEmptyCard = false;
        }

        /// <summary>
        /// 初始化byte[] 数据
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        protected byte[] InitBytes(int size)
        {
            return new byte[size];
        }

        /// <summary>
        /// 添加一个数据项到数据项列表
        /// </summary>
        /// <param name="dataItems">数据项列表</param>
        /// <param name="itemName">数据项的名称</param>
        /// <param name="beginIndex">数据项开始位置</param>
        /// <param name="byteLength">数据项的byte数组长度</param>
        protected void AddDataItem(Dictionary<string, DataItem> dataItems, string itemName, int beginIndex, int byteLength)
        {
            // The first registration of a name wins. A later call with the same name is ignored
            // without error, so a field cannot be moved by adding it again.
            if (!dataItems.ContainsKey(itemName))
            {
                dataItems.Add(itemName, new DataItem(itemName, beginIndex, byteLength));
            }
        }

        /// <summary>
        /// 添加数据项的方法，必须由派生类实现
        /// </summary>
        /// <param name="dataItems">数据项列表</param>
        public virtual void AddDataItems(Dictionary<string, DataItem> dataItems)
        {

        }

        /// <summary>
        /// 填充数据项的方法，必须由派生类实现
        /// </summary>
        /// <param name="dataItems">数据项列表</param>
        public virtual void FillData(Dictionary<string, DataItem> dataItems)
        {
            // Every key must already be in dataItems, because the indexer throws
            // KeyNotFoundException for a missing name. Items must be registered before FillData
            // runs.
            dataItems["STA"].Data = this.STA;
            dataItems["LLHead"].Data = this.LLHead;
            dataItems["DataSegLength"].Data = this.DataSegLength;
            dataItems["RWFlag"].Data = this.RWFlag;
            dataItems["BeepFlag"].Data = this.BeepFlag;
        }

        /// <summary>
        /// 分析卡数据，必须由派生类实现
        /// </summary>
        /// <param name="dataItems">数据项列表</param>
        /// <param name="byteData">字节数组类型的卡数据（完整帧）</param>
        public virtual void ParseData(Dictionary<string, DataItem> dataItems, byte[] byteData)
        {

        }
        

        protected void ExtentProcess()
        {

        }

        /// <summary>
        /// 包装匹卡数据帧，必须由派生类实现
        /// </summary>
        /// <param name="needSecurity">是否启用加密</param>
        /// <param name="securityKey">加密Key</param>
        /// <returns>完整的数据帧</returns>
        public virtual byte[] Wrap(bool needSecurity = false, byte[] securityKey = null)
        {
            // With these base defaults, a card type that does not override them produces an empty
            // frame here and always fails Validate.
            return new byte[0];
        }

        /// <summary>
        /// 匹卡验证
        /// </summary>
        /// <param name="cardData"></param>
        /// <param name="cardId"></param>
        /// <returns></returns>
        public virtual bool Validate(byte[] cardData, string cardId)
        {
            return false;
        }
    }
}

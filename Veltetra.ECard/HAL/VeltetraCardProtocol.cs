/*
 * Describes the 96-byte card frame as a dictionary of named DataItem layouts and links it to a
 * BaseCardContent object. The constructor registers three one-byte header fields and then lets the
 * content object add its own fields. CreateDataFrame copies a content object's values into those
 * layouts and wraps them in a DataFrame. ParseDataFrame hands raw bytes back to the current
 * content object to decode.
 */
using System.Collections.Generic;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.HAL
{
    /// <summary>
    /// 终端数据实体基类，具体的卡实体继承此基类后实现各自的数据填充方法
    /// </summary>
    public class VeltetraCardProtocol
    {
        private Dictionary<string, DataItem> _ProtocolItems;
        public Dictionary<string, DataItem> ProtocolItems
        {
            get { return _ProtocolItems; }
        }

        /// <summary>
        /// 协议名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 数据长度  24*4=96
        /// </summary>
        public int ByteLength { get; set; }

        public BaseCardContent CardData { get; set; }

        /// <summary>
        /// 构造函数初始化
        /// </summary>
        public VeltetraCardProtocol(BindType cardType)
        {
            ByteLength = 24 * 4;
            _ProtocolItems = new Dictionary<string, DataItem>();
            CardData = DataProtocolCreator.Create(cardType);
            // An unknown bind type still gets a BaseCardContent, so CardData is never null after
            // construction.
            if (CardData == null)
            {
                CardData = new BaseCardContent();
            }

            AddDataItem("STA", 0, 1);
            AddDataItem("LLHead", 1, 1);
            AddDataItem("DataSegLength", 2, 1);
            CardData.AddDataItems(_ProtocolItems);
        }

        protected void AddDataItem(string itemName, int beginIndex, int byteLength)
        {
            // Duplicate names are ignored, so the first layout registered keeps the name.
            if (!_ProtocolItems.ContainsKey(itemName))
            {
                _ProtocolItems.Add(itemName, new DataItem(itemName, beginIndex, byteLength));
            }
        }

        protected virtual void FillData(BaseCardContent entity)
        {
            // Replaces CardData, so a later ParseDataFrame decodes into this entity rather than
            // into the one created in the constructor.
            CardData = entity;
            CardData.FillData(this.ProtocolItems);
        }

        /// <summary>
        /// 从一个高层数据协议对象创建一个数据帧
        /// </summary>
        public virtual DataFrame CreateDataFrame(BaseCardContent entity)
        {
            this.FillData(entity);
            DataFrame frame = new DataFrame(ByteLength);
            foreach (KeyValuePair<string, DataItem> kvp in this.ProtocolItems)
            {
                // The frame receives the same DataItem objects, not copies, and its size is
                // ByteLength.
                frame.AddDataItem(kvp.Value);
            }
            return frame;
        }

        public virtual BaseCardContent ParseDataFrame(byte[] frameData)
        {
            // Decodes into the current CardData and returns that same object, so repeated parses
            // reuse one instance.
            CardData.ParseData(_ProtocolItems, frameData);
            return CardData;
        }
    }
}

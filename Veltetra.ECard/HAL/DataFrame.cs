/*
 * Holds a named set of DataItem layouts together with the total byte size a frame should have.
 * VeltetraCardProtocol.CreateDataFrame fills a frame with its items. The DataFrameBuffer
 * constructor then sizes a byte array from DesignByteCount and calls PrintToBuffer, which has
 * every item write itself at its own offset.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Veltetra.ECard.HAL
{
    /// <summary>
    /// 数据帧对象 主要方法是建立Dictionary集合
    /// 用于将数据填充到卡片结构之中
    /// </summary>
    public class DataFrame
    {
        /// <summary>
        /// 该数据帧的主要集合 
        /// </summary>
        public Dictionary<string, DataItem> DataQueue { get; set; }

        /// <summary>
        /// 数据帧字节数的设计值 
        /// </summary>
        public int DesignByteCount { get; protected set; }

        public DataFrame(int designByteCount)
        {
            this.DesignByteCount = designByteCount;
            DataQueue = new Dictionary<string, DataItem>();
        }

        /// <summary>
        /// 添加数据信息
        /// </summary>
        public void AddDataItem(string name, int beginIndex, int length)
        {
            // A name that is already present is ignored, so the first layout registered under a
            // name wins; the overload below applies the same rule, keyed by Description.
            if (!DataQueue.ContainsKey(name))
            {
                DataItem item = new DataItem(name, beginIndex, length);
                DataQueue.Add(name, item);
            }
        }

        /// <summary>
        /// 添加数据信息
        /// </summary>
        public virtual void AddDataItem(DataItem item)
        {
            if (!DataQueue.ContainsKey(item.Description))
            {
                DataQueue.Add(item.Description, item);
            }
        }

        /// <summary>
        /// 清空数据集合
        /// </summary>
        public void ClearDataQueue()
        {
            DataQueue.Clear();
        }

        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public DataItem GetDataItem(string itemName)
        {
            if (DataQueue.ContainsKey(itemName))
            {
                return DataQueue[itemName];
            }
            return null;
        }

        /// <summary>
        /// 将数据帧打印到卡片数据缓存区
        /// </summary>
        internal virtual void PrintToBuffer(DataFrameBuffer buffer)
        {
            // Each item is printed on its own. If one throws, the message is traced and the rest
            // still print. An item that does not fit makes Print return false and is skipped
            // without notice.
            foreach (KeyValuePair<string, DataItem> kvp in DataQueue)
            {
                try
                {
                    kvp.Value.Print(buffer);
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                }
            }
        }
    }
}

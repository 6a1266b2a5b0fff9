using System;
using System.Text;

namespace Veltetra.ECard.HAL
{
    /// <summary>
    /// 数据项 设计的数据
    /// </summary>
    public class DataItem
    {
        /// <summary>
        /// Also used as the key when the item is added to a DataFrame.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 数据在数据帧中的开始索引的设计值 
        /// </summary>
        public int DesignBeginIndex { get; set; }

        /// <summary>
        /// 数据项字节长度 
        /// </summary>
        public int DesignByteCount { get; set; }

        public object Data { get; set; }

        public DataItem()
        {
            DesignBeginIndex = DesignByteCount = 0;
        }

        public DataItem(string description, int beginIndex, int byteCount)
        {
            Description = description;
            DesignBeginIndex = beginIndex;
            DesignByteCount = byteCount;
            // Integer zero encodes to DesignByteCount zero bytes for lengths 1, 2, 4 or 8. Any
            // other length yields no bytes.
            Data = 0;
        }

        public DataItem(string description, int beginIndex, int byteCount, Object data)
        {
            Description = description;
            DesignBeginIndex = beginIndex;
            DesignByteCount = byteCount;
            Data = data;
        }

        /// <summary>
        /// Type checks match the exact type only. A string is encoded as UTF-16LE, two bytes per
        /// char, whatever DesignByteCount is: "AB" gives 4 bytes.
        /// </summary>
        public virtual byte[] GetBytes()
        {
            if (Data == null)
            {
                byte[] buff = new byte[DesignByteCount];
                for (int i = 0; i < buff.Length; i++)
                {
                    buff[i] = Convert.ToByte(0);
                }
                return buff;
            }
            if (Data.GetType() == typeof (string))
            {
                return Encoding.Unicode.GetBytes((string) Data);
            }
            if (Data.GetType() == typeof (Char)
                || Data.GetType() == typeof (byte))
            {
                return new byte[] { Convert.ToByte(Data) };
            }
            if (Data.GetType() == typeof (byte[]))
            {
                return (byte[]) Data;
            }
            // Other values are converted according to the design length. Convert throws
            // OverflowException for negative or too-large values, e.g. 300 into one byte.
            if (DesignByteCount == 1)
            {
                return new byte[] { Convert.ToByte(Data) };
            }
            if (DesignByteCount == 2)
            {
                return BitConverter.GetBytes(Convert.ToUInt16(Data));
            }
            if (DesignByteCount == 4)
            {
                return BitConverter.GetBytes(Convert.ToUInt32(Data));
            }
            if (DesignByteCount == 8)
            {
                return BitConverter.GetBytes(Convert.ToUInt64(Data));
            }
            return new byte[0];
        }

        public bool Take(DataFrameBuffer buffer)
        {
            // Reads only when begin + count does not exceed Size. In a 96-byte buffer, begin 90 with
            // count 6 is read, but count 7 is not. On rejection, Data becomes a zeroed array of
            // the design length.
            if (buffer.Size < (DesignBeginIndex + DesignByteCount))
            {
                Data = new byte[DesignByteCount];
                return false;
            }
            Data = buffer.GetSegment(DesignBeginIndex, DesignByteCount);
            return true;
        }


        /// <summary>
        /// 将数据打印在解析的数据帧之中  在终端缓冲区
        /// </summary>
        public bool Print(DataFrameBuffer buffer)
        {
            // Uses the same range rule as Take and writes nothing when it fails. SetSegment copies
            // DesignByteCount bytes, so shorter results from GetBytes are padded with zeros.
            if (buffer.Size < (DesignBeginIndex + DesignByteCount))
            {
                return false;
            }
            byte[] bytes = this.GetBytes();
            if (bytes.Length < DesignByteCount)
            {
                Array.Resize(ref bytes, DesignByteCount);
            }
            buffer.SetSegment(DesignBeginIndex, DesignByteCount, bytes);
            return true;
        }
    }
}

/*
 * Owns the raw byte array of one card data frame and gives index-based access to it. It is built
 * either from a DataFrame, zero-filled to the design size with each item written in, or around an
 * existing array. Values are read and written at absolute offsets, with UInt16 and UInt32 in
 * BitConverter's platform byte order. Remove, Insert and ReSize swap in a new array, so Size
 * always reflects the current one.
 */
using System;
using System.Text;

namespace Veltetra.ECard.HAL
{
    /// <summary>
    /// 数据帧缓冲区 也是程序和系统传递数据的一个主要通道
    /// </summary>
    public class DataFrameBuffer
    {
        /// <summary>
        /// 内部的数组 
        /// </summary>
        private byte[] FrameBuffer { get; set; }

        private DataFrame _frame = null;

        /// <summary>
        /// 数据帧缓冲区的尺寸 
        /// </summary>
        public int Size { get { return FrameBuffer.Length; } }

        /// <summary>
        /// 根据数据帧设计结果写入数据帧缓冲区
        /// </summary>
        public DataFrameBuffer(DataFrame frame)
        {
            _frame = frame;
            // The array has to exist before PrintToBuffer runs, because each DataItem checks Size
            // and writes through SetSegment.
            FrameBuffer = new byte[frame.DesignByteCount];
            _frame.PrintToBuffer(this);
        }

        /// <summary>
        /// 直接用字节流生成缓冲区
        /// </summary>
        public DataFrameBuffer(byte[] frameBytes)
        {
            // The caller's array is used directly, not copied, so writes on either side are
            // visible to the other.
            FrameBuffer = frameBytes;
        }

        /// <summary>
        /// 用于创建传输的帧缓冲区
        /// </summary>
        internal DataFrameBuffer(int frameSize = 0)
        {
            FrameBuffer = new byte[frameSize];
        }

        /// <summary>
        /// 初始帧化缓冲区内容
        /// </summary>
        public void Reset(byte val = 0)
        {
            for (int i = 0; i < FrameBuffer.Length; i++)
            {
                FrameBuffer[i] = val;
            }
        }

        /// <summary>
        /// 截取缓冲区
        /// </summary>
        public void ReSize(int frameSize = 0)
        {
            // Discards all content, leaving the new array all zeros.
            FrameBuffer = new byte[frameSize];
            this.Reset();
        }

        /// <summary>
        /// 从缓冲区移除一个片段
        /// </summary>
        public void Remove(int begin, int length)
        {
            // Example: with length 10, Remove(2, 3) gives length 7, keeping bytes 0-1 followed by
            // bytes 5-9. A range outside the array makes Array.Copy throw.
            int newLength = FrameBuffer.Length - length;
            byte[] newBytes = new byte[newLength];
            Array.Copy(FrameBuffer, 0, newBytes, 0, begin);
            Array.Copy(FrameBuffer, begin + length, newBytes, begin, newLength - begin);
            FrameBuffer = newBytes;
        }

        /// <summary>
        /// 插入一个字节
        /// </summary>
        public void Insert(int begin, int length, byte defVal = 0)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                data[i] = defVal;
            }
            Insert(begin, data);
        }

        /// <summary>
        /// 插入一个字节组
        /// </summary>
        public void Insert(int begin, byte[] data)
        {
            // Example: with length 5, Insert(2, {A, B}) gives length 7: bytes 0-1, then A and B,
            // then the old bytes 2-4. A begin equal to the length appends the data.
            int l = data.Length;
            int newLength = FrameBuffer.Length + l;
            byte[] newBytes = new byte[newLength];
            for (int i = 0; i < l; i++)
            {
                newBytes[begin + i] = data[i];
            }
            Array.Copy(FrameBuffer, 0, newBytes, 0, begin);
            Array.Copy(FrameBuffer, begin, newBytes, begin + l, FrameBuffer.Length - begin);
            FrameBuffer = newBytes;
        }

        /// <summary>
        /// 在指定位置开始放入一个长度的字节数据
        /// </summary>
        public void SetSegment(int begin, int length, byte[] data)
        {
            // Copies exactly length bytes from the start of data. If data is shorter, or the range
            // passes the buffer end, IndexOutOfRangeException is thrown after the earlier bytes
            // are already written.
            for (int i = 0; i < length; i++)
            {
                FrameBuffer[begin + i] = data[i];
            }
        }

        /// <summary>
        /// 在指定的位置放入相应的数据
        /// </summary>
        public void SetChar(char data, int begin)
        {
            // Stores the char as a single byte; GetChar turns it back into a char.
            this.FrameBuffer[begin] = (byte)data;
        }

        /// <summary>
        /// 在指定位置放入指定的字节内容
        /// </summary>
        public void SetByte(byte data, int begin)
        {
            this.FrameBuffer[begin] = data;
        }

        /// <summary>
        /// 在指定位置放置编码后的内容
        /// </summary>
        public void SetUInt16(UInt16 data, int begin)
        {
            // On a little-endian machine, 0x1234 is stored as 34 12; GetUInt16 reads it back in
            // the same BitConverter order.
            byte[] buff = BitConverter.GetBytes(data);
            this.FrameBuffer[begin] = buff[0];
            this.FrameBuffer[begin + 1] = buff[1];
        }

        /// <summary>
        /// 在指定位置放置编码后的内容
        /// </summary>
        public void SetUInt32(UInt32 data, int begin)
        {
            byte[] buff = BitConverter.GetBytes(data);
            FrameBuffer[begin] = buff[0];
            FrameBuffer[begin + 1] = buff[1];
            FrameBuffer[begin + 2] = buff[2];
            FrameBuffer[begin + 3] = buff[3];
        }

        /// <summary>
        /// 获取数据帧缓冲区的一个片段
        /// </summary>
        public byte[] GetSegment(int begin, int length)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                data[i] = this.FrameBuffer[begin + i];
            }
            return data;
        }


        /// <summary>
        /// 将一个数据转换为UInt16类型
        /// </summary>
        public UInt16 GetUInt16(int begin)
        {
            // Needs two bytes starting at begin; BitConverter throws if fewer remain.
            return BitConverter.ToUInt16(this.FrameBuffer, begin);
        }


        /// <summary>
        /// 将一个数据转换为UIn32类型
        /// </summary>
        public UInt32 GetUInt32(int begin)
        {
            return BitConverter.ToUInt32(this.FrameBuffer, begin);
        }

        /// <summary>
        /// 在指定位置获取字节
        /// </summary>
        public byte GetByte(int begin)
        {
            return this.FrameBuffer[begin];
        }

        /// <summary>
        /// 在指定位置获取Char值
        /// </summary>
        public char GetChar(int begin)
        {
            return (Char)this.FrameBuffer[begin];
        }

        /// <summary>
        /// 直接输出
        /// </summary>
        public byte[] ToArray()
        {
            // Returns the internal array itself, so changes made through it alter this buffer
            // until the next Remove, Insert or ReSize replaces the array.
            return this.FrameBuffer;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in FrameBuffer)
            {
                // Produces two uppercase hex digits per byte with no separator; for example,
                // {0x0A, 0xFF} gives 0AFF.
                sb.AppendFormat("{0:X2}", b);
            }
            return sb.ToString();
        }
    }
}

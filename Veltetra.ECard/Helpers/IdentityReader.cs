/*
 * Polls an identity-card reader through CVRSDK calls on a System.Timers.Timer and reports each
 * attempt through events. Find has to succeed first, which sets iRetCOM to 1. Start then begins
 * 500 ms ticks; each tick stops the timer, calls ReadIdentity and restarts the timer unless the
 * reader is disposed. Events are raised on the timer's thread-pool thread. Close clears iRetCOM,
 * which makes later ticks do nothing until Find succeeds again, and Dispose stops restarts for
 * good.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Timers;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 身份证读卡器
    /// </summary>
    public class IdentityReader : IDisposable
    {
        /// <summary>
        /// 读卡器是否已经被初始化
        /// </summary>
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// 读取到身份证时触发
        /// </summary>
        public event EventHandler<IdentityCardCatchedEventArgs> IdentityCardCatched;

        /// <summary>
        /// 身份证读卡器断开连接时触发
        /// </summary>
        public event EventHandler IdentityReaderDisconnected;

        /// <summary>
        /// 身份证读卡器状态返回状态
        /// </summary>
        private int iRetCOM = 0;

        /// <summary>
        /// 读身份证信号定时器
        /// </summary>
        private System.Timers.Timer readerMonitor = new System.Timers.Timer();

        /// <summary>
        /// 是否已释放
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Guards disposed together with the restart in readerMonitor_Elapsed, so the two cannot
        /// interleave.
        /// </summary>
        private readonly object disposeLock = new object();

        /// <summary>
        /// 身份证读卡器类初始化
        /// </summary>
        public IdentityReader()
        {
            IsInitialized = false;
            //读身份证的定时设备初始化
            readerMonitor = new System.Timers.Timer(1000); //设置.Net计时器的时间间隔为1秒
            //并且绑定定时器执行的方法
            readerMonitor.Elapsed += readerMonitor_Elapsed;
        }

        /// <summary>
        /// 查找读卡器
        /// </summary>
        /// <returns>是否找到读卡器</returns>
        public bool Find()
        {
            IsInitialized = false;
            try
            {
                // Tries 1001 to 1004 first and stops at the first value for which CVR_InitComm
                // returns 1.
                for (var i = 1001; i <= 1004; i++)
                {
                    iRetCOM = CVRSDK.CVR_InitComm(i);

                    //读卡器成功的返回值 为1
                    if (iRetCOM == 1)
                    {
                        break;
                    }
                }

                // The second range, 1 to 4, is tried only when the last result so far is zero or
                // negative; any other failing value skips it.
                if (iRetCOM <= 0)
                {
                    for (var i = 1; i <= 4; i++)
                    {
                        iRetCOM = CVRSDK.CVR_InitComm(i);
                        if (iRetCOM == 1)
                        {
                            break;
                        }
                    }
                }

                // IsInitialized was cleared at the start, so it ends true only on a result of 1.
                // An exception is logged and leaves it false.
                if (iRetCOM == 1)
                {
                    IsInitialized = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            return IsInitialized;
        }

        /// <summary>
        /// 读取身份证信息
        /// </summary>
        public void ReadIdentity()
        {
            // Does nothing unless Find has succeeded and Close has not run since.
            if (iRetCOM == 1)
            {
                var checkStr = "";
                var isSuccess = false;
                // A result of 1 goes on to read the card, 0 is treated as the reader going
                // offline, and any other value is reported as a failed read.
                var rt1 = CVRSDK.CVR_Authenticate();
                if (1 == rt1) //成功    
                {
                    //*将身份证的数据信息读进缓存区
                    var rt2 = CVRSDK.CVR_Read_Content(4);
                    if (1 == rt2)
                    {
                        isSuccess = true;
                        // The content comes from wz.txt in the working directory, decoded as
                        // GB2312. If reading it throws, no event is raised here and
                        // readerMonitor_Elapsed logs the exception.
                        checkStr = File.ReadAllText("wz.txt", Encoding.GetEncoding("GB2312"));
                    }
                    // Raised after authentication succeeds, whether or not the read did; Message
                    // holds the CVR_Read_Content result as text.
                    var handler = IdentityCardCatched;
                    if (handler != null) handler(this, new IdentityCardCatchedEventArgs(isSuccess, rt2.ToString(), checkStr));
                }
                else if (rt1 == 0) //离线
                {
                    // Closes before notifying, so handlers already see iRetCOM cleared and the
                    // timer disabled.
                    Close();
                    EventHandler handler = IdentityReaderDisconnected;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
                else
                {
                    // checkStr is still empty on this path.
                    var handler = IdentityCardCatched;
                    if (handler != null) handler(this, new IdentityCardCatchedEventArgs(false, "读身份证信息失败！", checkStr));
                }
            }
        }

        /// <summary>
        /// 开始读
        /// </summary>
        public void Start()
        {
            // Each start sets the interval to 500 ms, replacing the 1000 ms given in the
            // constructor; calling Start while the timer is running changes nothing.
            if (!readerMonitor.Enabled)
            {
                readerMonitor.Interval = 500;
                readerMonitor.Start();
            }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            if (readerMonitor.Enabled)
            {
                readerMonitor.Stop();
            }
        }

        /// <summary>
        /// 关闭读卡器设备的连接
        /// </summary>
        public void Close()
        {
            // Clearing iRetCOM makes ReadIdentity do nothing until Find succeeds again.
            iRetCOM = 0;
            readerMonitor.Enabled = false;
            CVRSDK.CVR_CloseComm();
        }

        /// <summary>
        /// 实现IDisposable方法，用于资源释放
        /// </summary>
        public void Dispose()
        {
            lock (disposeLock)
            {
                // Setting disposed under the lock means that a tick already in progress will not
                // restart the timer when it finishes.
                disposed = true;
                readerMonitor.Elapsed -= readerMonitor_Elapsed;
                Close();
                readerMonitor.Dispose();
            }
        }

        #region 执行核心逻辑
        private void readerMonitor_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping during the read keeps a slow SDK call from overlapping the next tick. The
            // timer restarts afterwards unless disposed, even after ReadIdentity closed the reader.
            Stop();
            try
            {
                ReadIdentity();
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            // Checking disposed and restarting under the same lock as Dispose keeps Dispose from
            // running between the check and Start.
            lock (disposeLock)
            {
                if (!disposed)
                {
                    Start();
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// 身份证读取出来后的事件参数
    /// </summary>
    public class IdentityCardCatchedEventArgs : EventArgs
    {
        /// <summary>
        /// 是否读取成功
        /// </summary>
        public bool IsSuccess { get; private set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// 身份证内容
        /// </summary>
        public string IdentityCardContent { get; private set; }

        /// <summary>
        /// Message and content default to empty strings.
        /// </summary>
        public IdentityCardCatchedEventArgs(bool isSuccess, string message = "", string cardContent = "")
        {
            IsSuccess = isSuccess;
            Message = message;
            IdentityCardContent = cardContent;
        }
    }
}

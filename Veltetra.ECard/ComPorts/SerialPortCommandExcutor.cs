/*
 * Sends one command frame over a SerialPort, collects whatever the reader writes back, and turns
 * every outcome into an ExcuteCmdResult. Send opens the port on demand, writes the frame, and
 * waits until the DataReceived handler raises a flag. It then pauses so the rest of the reply can
 * arrive, and reads everything that is buffered. That flag is the only state shared between the
 * sending thread and the port's event thread. Dispose closes the port and clears the reference,
 * and after that Send returns NoCardReader.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Veltetra.ECard.ComPorts.Commands;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Utilitiy;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 端口命令执行器
    /// 通过构造方法初始化相应的SerialPort对象
    /// </summary>
    public class SerialPortCommandExcutor : IDisposable
    {
        /// <summary>
        /// 每次向端口驱动发送命令
        /// 并检查其是否有返回结果的时间间隔
        /// </summary>
        public int CheckInterval
        {
            // Acts as a floor for the reply wait: Send waits for whichever is larger, this value
            // or the command's Timeout.
            get { return 1000; }
        }

        /// <summary>
        /// 读写器
        /// </summary>
        public SerialPort SerialPort
        {
            get { return _serialPort; }
        }

        /// <summary>
        /// 串口对象
        /// </summary>
        private SerialPort _serialPort;

        /// <summary>
        /// 构造时配置Port信息
        /// </summary>
        /// <param name="port">串口</param>
        public SerialPortCommandExcutor(SerialPort port)
        {
            _serialPort = port;
        }

        /// <summary>
        /// 执行一个SerialCommand
        /// </summary>
        public ExcuteCmdResult Send(SerialCommand cmd, bool waitResponse = true)
        {
            if (_serialPort == null)
            {
                return ExcuteCmdResult.NoCardReader;
            }
            // Locking the port object serializes Send calls on the same port, so two commands
            // cannot interleave their writes, their reads or the shared received flag.
            lock (_serialPort)
            {
                try
                {
                    if (!_serialPort.IsOpen)
                    {
                        _serialPort.Open();
                    }
                }
                catch (Exception)
                {
                    return ExcuteCmdResult.NoCardReader;
                }
                try
                {
                    // Removing the handlers before adding them keeps exactly one subscription
                    // each, even if an earlier call left one attached.
                    _serialPort.DataReceived -= OnSerialDataReceived;
                    _serialPort.ErrorReceived -= OnSerialError;
                    _serialPort.DataReceived += OnSerialDataReceived;
                    _serialPort.ErrorReceived += OnSerialError;

                    // Dropping stale input and clearing the flag before the write means a leftover
                    // reply from an earlier command is neither read back nor taken as this
                    // command's answer.
                    _serialPort.DiscardInBuffer();
                    _recDataFlag = false;
                    _serialPort.Write(cmd.Command, 0, cmd.Command.Length);

                    // Example: ReadCardNoCommand's 500 ms becomes 1000 ms, while a 1500 ms timeout
                    // would stay 1500 ms. SpinUntil returns as soon as the flag is set, so this is
                    // only an upper limit.
                    var timeout = CheckInterval < cmd.Timeout ? cmd.Timeout : CheckInterval; //读卡超时时间 毫秒
                    SpinWait.SpinUntil(() => _recDataFlag, timeout);
                    // Waits a fixed 300 ms even after the first bytes arrive, because DataReceived
                    // can fire before the whole reply is buffered. Each call therefore takes at
                    // least about 300 ms after the write.
                    SpinWait.SpinUntil(() => false, 300);
                    var bytesCount = _serialPort.BytesToRead;
                    if (bytesCount > 0)
                    {
                        var bytesResponse = new byte[bytesCount];
                        // Read may return fewer bytes than requested, and readCount, not the array
                        // length, is what gets reported as DataLength.
                        var readCount = _serialPort.Read(bytesResponse, 0, bytesCount);
                        bytesResponse = CardReadWriteHelper.ReplaceOutput(bytesResponse);

                        // A reply recognized as a new card is returned as the shared NotUsedCard
                        // failure instead of as data.
                        bool isNotUsedCard = CardReadWriteHelper.IsNotUsedCard(bytesResponse);
                        if (isNotUsedCard)
                        {
                            return ExcuteCmdResult.NotUsedCard;
                        }
                        return ExcuteCmdResult.Create(true, "读卡成功", readCount, bytesResponse, ErrorType.None);
                    }
                    CommandLogUtil.WriteCommand(null, "读卡器无返回！");
                    return ExcuteCmdResult.NoResponse;
                }
                catch (System.IO.IOException ex)
                {
                    // I/O, invalid-operation and timeout errors from the port are all reported as
                    // NoCardReader with the exception message; any other exception becomes
                    // ErrorType.Exception.
                    return ExcuteCmdResult.Create(false, ex.Message, 0, null, ErrorType.NoCardReader);
                }
                catch (InvalidOperationException ex)
                {
                    return ExcuteCmdResult.Create(false, ex.Message, 0, null, ErrorType.NoCardReader);
                }
                catch (TimeoutException ex)
                {
                    return ExcuteCmdResult.Create(false, ex.Message, 0, null, ErrorType.NoCardReader);
                }
                catch (Exception ex)
                {
                    return ExcuteCmdResult.Create(false, ex.Message, 0, null, ErrorType.Exception);
                }
                finally
                {
                    // Runs on every exit from this try, including the returns inside it, so
                    // neither handler stays attached between calls.
                    if (_serialPort != null)
                    {
                        _serialPort.DataReceived -= OnSerialDataReceived;
                        _serialPort.ErrorReceived -= OnSerialError;
                    }
                }
            }
        }

        public void Abort()
        {
        }

        /// <summary>
        /// 串口错误信息
        /// </summary>
        protected virtual void OnSerialError(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Marked volatile so that the write made on the event thread is seen by SpinUntil's
        /// polling on the sending thread.
        /// </summary>
        private volatile bool _recDataFlag;

        /// <summary>
        /// 串口数据返回事件处理
        /// </summary>
        protected virtual void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (e.EventType == SerialData.Chars)
            {
                _recDataFlag = true;
            }
        }

        public void Dispose()
        {
            try
            {
                // The field is cleared in finally even if Close throws, so later Send calls return
                // NoCardReader instead of touching this port.
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    _serialPort.Close();
                    _serialPort.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            finally
            {
                _serialPort = null;
            }
        }
    }
}

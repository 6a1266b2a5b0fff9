/*
 * Base class for commands that write a prepared byte sequence straight to a SerialPort. Subclasses
 * supply the bytes through a constructor or SetCommand, either as an array or as a hex string
 * converted by CardReadWriteHelper, and then call SendCommand. The class also declares a
 * CommandResponsed event whose arguments pair a command with its response bytes.
 */
using System;
using System.IO.Ports;
using System.Text;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.HAL
{
    public class SerialPortCommand
    {
        private SerialPort _serialPort;
        private byte[] _byteCmd;
        /// <summary>
        /// All constructors are protected, so only subclasses can create instances.
        /// </summary>
        protected SerialPortCommand(SerialPort port)
        {
            _serialPort = port;
        }

        protected SerialPortCommand(byte[] command, SerialPort port)
            : this(port)
        {
            SetCommand(command);
        }

        protected SerialPortCommand(string hexCommand, SerialPort port)
            : this(port)
        {
            SetCommand(hexCommand);
        }

        protected void SetCommand(byte[] command)
        {
            _byteCmd = command;
        }

        protected void SetCommand(string hexCommand)
        {
            _byteCmd = HexStringToByteArray(hexCommand);
        }

        /// <summary>
        /// 向端口写指令
        /// </summary>
        public void SendCommand(bool waitResponse)
        {
            // Unsubscribing first keeps a single subscription when the same command is sent more
            // than once. A command has to be set beforehand, or command.Length throws
            // NullReferenceException.
            _serialPort.DataReceived -= OnDataReceived;
            _serialPort.DataReceived += OnDataReceived;
            var command = _byteCmd;
            _serialPort.Write(command, 0, command.Length);
        }

        /// <summary>
        /// Private delegate behind the event's explicit add and remove accessors.
        /// </summary>
        private EventHandler<CommandResponseEventArgs> _cmdResponsedHandler;
        public event EventHandler<CommandResponseEventArgs> CommandResponsed
        {
            add { _cmdResponsedHandler += value; }
            remove { _cmdResponsedHandler -= value; }
        }

        /// <summary>
        /// 数据返回处理
        /// </summary>
        protected virtual void OnDataReceived(object sender, SerialDataReceivedEventArgs e)

        {
            var bytesToRead = _serialPort.BytesToRead;
        }

        protected byte[] HexStringToByteArray(string hexString)
        {
            return CardReadWriteHelper.HexStringToByteArray(hexString);
        }

        protected string ByteArrayToString(byte[] bytes)
        {
            // Each byte becomes two uppercase hex digits followed by a space; for example, {0x0A,
            // 0xFF} gives 0A FF with a trailing space.
            StringBuilder hex = new StringBuilder();
            foreach (byte b in bytes)
            {
                hex.AppendFormat(b.ToString("X2") + " ");
            }
            return hex.ToString();
        }
    }
}

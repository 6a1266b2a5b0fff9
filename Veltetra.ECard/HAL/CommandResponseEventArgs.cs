/*
 * Pairs a SerialPortCommand with the raw bytes it received, for CommandResponsed handlers; both
 * values are set in the constructor.
 */
using System;

namespace Veltetra.ECard.HAL
{
    public class CommandResponseEventArgs : EventArgs
    {
        public SerialPortCommand Command { get; protected set; }
        public byte[] Response { get; private set; }
        public CommandResponseEventArgs(SerialPortCommand cmd, byte[] response)
        {
            Command = cmd;
            Response = response;
        }
    }
}

/*
 * Carries a reader and its new connection state to connection-change event handlers.
 */
using System;

namespace Veltetra.ECard.ComPorts
{
    public class ConnectionStateChangedEventArgs : EventArgs
    {
        public CardReader CardReader { get; set; }
        public CardReaderConnectionState ConnectionState { get; set; }
    }
}

/*
 * Event data carrying the found ICardReader, set once in the constructor and read-only to
 * subscribers.
 */
using Veltetra.ECard.ComPorts;
using System;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 发现读卡器事件
    /// </summary>
    public class CardReaderSerarchedEventArgs : EventArgs
    {
        public ICardReader CardReader { get; private set; }

        public CardReaderSerarchedEventArgs(ICardReader reader)
        {
            CardReader = reader;
        }
    }
}

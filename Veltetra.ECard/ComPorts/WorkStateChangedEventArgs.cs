/*
 * Carries a reader and its new work state to event handlers.
 */
using System;

namespace Veltetra.ECard.ComPorts
{
    public class WorkStateChangedEventArgs : EventArgs
    {
        public CardReader CardReader { get; set; }
        public CardReaderWorkState WorkState { get; set; }
    }
}

/*
 * Carries a BindType value to event handlers; the value is set once by the constructor and cannot
 * be changed afterward.
 */
using System;
using Veltetra.ECard.Models;
namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard {
    public class SelectNewCardTypeEventArgs : EventArgs {
        public BindType SelectedCardType { get; private set; }
        public SelectNewCardTypeEventArgs(BindType type) {
            SelectedCardType = type;
        }
    }
}

/*
 * NFC card model that adds nothing to BaseCard and forwards every constructor argument to it
 * unchanged.
 */
using Veltetra.ECard.Models;
using Veltetra.ECard.Sensors;
using Veltetra.ECard.Core;

namespace Veltetra.ECard.Modules.MakeCard
{
    public class NfcCard : BaseCard
    {
        public NfcCard(string cardId,bool isEmpty,CardType type,string typeName): base(cardId,isEmpty, type, typeName)
        {
        }
    }
}

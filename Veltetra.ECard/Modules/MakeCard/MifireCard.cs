/*
 * MifireCard model: a BaseCard that passes its id, blank flag, type and name straight to the base.
 */
using Veltetra.ECard.Models;
using Veltetra.ECard.Sensors;
namespace Veltetra.ECard.Modules.MakeCard
{
    public class MifireCard:BaseCard
    {
        public MifireCard(string cardId,bool isEmpty,CardType type,string typeName):base(cardId,isEmpty,type,typeName)
        {
        }
    }
}

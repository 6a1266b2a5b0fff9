/*
 * Identity card model: a BaseCard that is never blank, because it always passes false for the
 * empty flag.
 */
using Veltetra.ECard.Models;
namespace Veltetra.ECard.Modules.MakeCard
{
    /// <summary>
    /// 身份证
    /// </summary>
    public class IdentityCard:BaseCard
    {
        public IdentityCard(string cardId,CardType type,string typeName):base(cardId,false,type,typeName)
        {
        }
    }
}

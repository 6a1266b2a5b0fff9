/*
 * Module contract for reading, making and clearing cards, for searching readers over the given
 * driver types, and for Listen and UnListen.
 */
using System.Windows.Forms;
using Veltetra.ECard.Core;

namespace Veltetra.ECard.Modules.MakeCard
{
    public interface IMakeCardModule:IModule
    {
        void ReadCard();
        void MakeCard();
        void ClearCard();
        void SearchCardReader(Veltetra.ECard.Models.CardReaderDriverType[] driverTypes);
        void UnListen();
        void Listen();
    }
}

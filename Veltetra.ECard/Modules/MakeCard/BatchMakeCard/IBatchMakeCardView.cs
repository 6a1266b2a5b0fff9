/*
 * View contract for batch card making: it toggles the previous and next user controls, sets both
 * when making starts or stops, and shows reader status, action and monitor text.
 */
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    public interface IBatchMakeCardView
    {
        void SetPreUserEnable(bool enabled);
        void SetNextUserEnable(bool enabled);
        void SetBeginMakingCard(bool preEnable,bool nxtEnable);
        void SetStopMakingCard(bool preEnable, bool nxtEnable);
        void SetCardReaderStatus(string message);
        void SetCardReaderAction(string message);
        void SetCardMonitor(string message);
    }
}

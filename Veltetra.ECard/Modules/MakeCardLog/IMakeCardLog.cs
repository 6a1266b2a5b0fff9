/*
 * Card log contracts: the view side adds Init to the report-loss and cancel-report-loss actions,
 * and the module side exposes both actions as well.
 */
using System.Windows.Forms;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.MakeCardLog
{
    public interface IMakeCardLog
    {
        void Init();
        void CancelReportLoss();
        void ReportLoss();
    }

    public interface IMakeCardLogModule:IModule
    {
        void CancelReportLoss();
        void ReportLoss();
    }
}

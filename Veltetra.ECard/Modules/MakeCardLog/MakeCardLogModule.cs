/*
 * Hosts the card-making log screen as a module: Init creates a CardStateView only if no view was
 * already assigned, then initializes it through IMakeCardLog. PresentView docks that view into a
 * panel, and ReportLoss and CancelReportLoss forward to it, so Init or another assignment of View
 * must come first.
 */
using System;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.MakeCardLog
{
    public class MakeCardLogModule : IMakeCardLogModule
    {

        public BaseAppContext AppContext { get; set; }
        public IModuleView View { get; set; }
        public string Name { get; set; }
        public Command[] Commands { get; set; }
        public ModuleEnum ModuleType { get; set; }

        public MakeCardLogModule(BaseAppContext appContenxt)
        {
            this.AppContext = appContenxt;
            this.Name = "制卡日志";
            this.ModuleType = ModuleEnum.MakeCardLog;
        }

        private bool _Initialiezed;
        public bool Initialiezed { get { return _Initialiezed; } }

        public void Init(params object[] args)
        {
            if (this.View == null)
            {
                this.View = new Veltetra.ECard.Controls.CardStates.CardStateView(AppContext);
            }

            // The view must implement IMakeCardLog; otherwise this cast yields null and the next
            // call throws.
            IMakeCardLog view = this.View as IMakeCardLog;

            view.Init();
            _Initialiezed = true;
        }

        public void UnLoad()
        {
        }

        public void PresentView(DevExpress.XtraEditors.PanelControl viewContainer, params object[] args)
        {
            // The container is cleared first. If the view is not an XtraUserControl, the exception
            // is logged and the panel stays empty.
            viewContainer.Controls.Clear();

            try
            {
                XtraUserControl ddd = this.View as XtraUserControl;
                ddd.Dock = System.Windows.Forms.DockStyle.Fill;
                ddd.Visible = true;
                viewContainer.Controls.Add(ddd);
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
            }
        }

        public void PresentForm(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {

        }


        public void CancelReportLoss()
        {
            // This relies on View implementing IMakeCardLog, as Init does.
            IMakeCardLog view = this.View as IMakeCardLog;

            view.CancelReportLoss();
        }

        public void ReportLoss()
        {
            IMakeCardLog view = this.View as IMakeCardLog;

            view.ReportLoss();
        }
    }
}

/*
 * Sets up a main module whose constructor creates the main ribbon window as its view. It registers
 * that window as the app's work form, which the village login hides on re-login.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core.Main;

namespace Veltetra.ECard.Modules.Main
{
    public class InstallMainModule : BaseMainModule
    {
        public InstallMainModule(BaseAppContext appContext)
            : base(appContext)
        {
            this.View = (IMainModuleView)new IMainForm(appContext);
            this.AppContext.WorkForm = this.View as RibbonForm;
        }

        /// <summary>
        /// Init, PresentView and PresentForm do nothing here.
        /// </summary>
        public void Init(params object[] args)
        {
        }

        public void PresentView(PanelControl viewContainer, params object[] args)
        {
        }

        public void PresentForm(XtraForm parent, bool showAsDialog)
        {
        }
    }
}

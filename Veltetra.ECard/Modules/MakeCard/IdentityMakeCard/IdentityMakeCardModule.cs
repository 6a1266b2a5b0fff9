/*
 * Connects an identity-card card-making view to the module host. It creates or reuses the view,
 * subscribes the view to NFC and identity sensor events, and forwards read, make, clear and
 * reader-search requests to the view cast as IIdentityMakeCardView. Those forwarding calls depend
 * on View having been set by Init or PresentView. Init also starts two background tasks: one
 * searches for a card reader, and one starts identity reading. UnLoad undoes the sensor binding
 * that Listen set up.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.IdentityMakeCard
{
    public class IdentityMakeCardModule : IMakeCardModule, IIdentityModule, IModule
    {
        /// <summary>
        /// Set at the end of Init and exposed through Initialiezed; UnLoad does not clear it.
        /// </summary>
        private bool _Initialiezed;

        public Veltetra.ECard.App.BaseAppContext AppContext { get; set; }

        public IModuleView View { get; set; }

        public string Name { get; set; }

        public Command[] Commands {get;set;}

        public ModuleEnum ModuleType { get; set; }

        public IdentityMakeCardModule(Veltetra.ECard.App.BaseAppContext appContenxt)
        {
            this.AppContext = appContenxt;
            this.Name = "身份证制卡";
            this.ModuleType = ModuleEnum.IdentityMakeCard;
        }

        public bool Initialiezed
        {
            get
            {
                return this._Initialiezed;
            }
        }

        /// <summary>
        /// The view is initialised and bound to sensors before either background task starts, so
        /// its handlers are attached before any reader is searched for. The flag is set without
        /// waiting for those tasks.
        /// </summary>
        public void Init(params object[] args)
        {
            if (this.View == null)
                this.View = (IModuleView)new IdentityMakeCardView(this.AppContext);
            this.View.Init();
            this.Listen();
            this._Initialiezed = true;
            // Skips the search when SensorController already holds a card reader. Otherwise it
            // tries only the configured LastDriverType, passed as a one-element array. Exceptions
            // are logged, not rethrown.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (Veltetra.ECard.Sensors.SensorController.Controller.CardReader != null)
                        return;
                    this.SearchCardReader(new CardReaderDriverType[1]
                    {
            this.AppContext.Config.LastDriverType
                    });
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            });
            // Runs independently of the card reader search, so a slow or failing card reader
            // search does not delay identity reading.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    this.SearchIdentityReader();
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            });
        }

        public void UnLoad()
        {
            this.UnListen();
        }

        /// <summary>
        /// Clears the container first, so this view is the only control in it. A view created here
        /// does not get View.Init or Listen. Any exception while attaching it is logged, and the
        /// container is left empty.
        /// </summary>
        public void PresentView(PanelControl viewContainer, params object[] args)
        {
            viewContainer.Controls.Clear();
            if (this.View == null)
                this.View = (IModuleView)new IdentityMakeCardView(this.AppContext);
            try
            {
                XtraUserControl xtraUserControl = this.View as XtraUserControl;
                xtraUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
                xtraUserControl.Visible = true;
                viewContainer.Controls.Add((System.Windows.Forms.Control)xtraUserControl);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Does nothing; this module is shown through PresentView.
        /// </summary>
        public void PresentForm(XtraForm parent, bool showAsDialog)
        {
        }

        public void ReadCard()
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.ReadCard();
        }

        public void MakeCard()
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.MakeCard();
        }

        public void ClearCard()
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.ClearCard();
        }

        public void SearchCardReader(CardReaderDriverType[] driverTypes)
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.SearchCardReader(driverTypes);
        }

        public void ReadIdentity()
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.ReadIdentity();
        }

        /// <summary>
        /// Searching for an identity reader is handled by starting identity reading on the view.
        /// </summary>
        public void SearchIdentityReader()
        {
            this.ReadIdentity();
        }

        /// <summary>
        /// Unbinds NFC first, then identity, the same order in which Listen binds them.
        /// </summary>
        public void UnListen()
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.UnBindSensorNfc();
            identityMakeCardView.UnBindSensorIdentity();
        }

        public void Listen()
        {
            IIdentityMakeCardView identityMakeCardView = this.View as IIdentityMakeCardView;
            identityMakeCardView.BindSensorNfc();
            identityMakeCardView.BindSensorIdentity();
        }
    }
}

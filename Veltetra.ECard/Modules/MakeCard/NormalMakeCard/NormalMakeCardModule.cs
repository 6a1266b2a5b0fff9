/*
 * Drives the normal card-making screen: it builds a view, shows it in a panel, and forwards read,
 * write, clear and reader-search commands to that view. Init creates and initialises the view and
 * marks the module initialised. It then, on a background task, binds the view's NFC sensor events
 * and searches for a card reader if none is set. UnLoad undoes that binding. Each forwarding call
 * casts View to an interface or base class, so it relies on CreateView having already run.
 */
using System;
using System.Windows.Forms;
using Veltetra.ECard.App;
using Veltetra.ECard.Controls;
using Veltetra.ECard.Core;
using Veltetra.ECard.Data;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Main;
using Veltetra.ECard.Sensors;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    public class NormalMakeCardModule : IMakeCardModule
    {
        #region IMakeCardModule Members

        public BaseAppContext AppContext { get; set; }

        public IModuleView View { get; set; }

        public string Name { get; set; }

        public Command[] Commands { get; set; }

        public ModuleEnum ModuleType { get; set; }

        /// <summary>
        /// Set only by Init; PresentView can create a view without setting this flag.
        /// </summary>
        private bool _Initialiezed = false;

        public NormalMakeCardModule(BaseAppContext appContenxt)
        {
            this.AppContext = appContenxt;
            this.Name = "制卡管理";
            this.ModuleType = ModuleEnum.NormalMakeCard;
        }

        public bool Initialiezed
        {
            get { return this._Initialiezed; }
        }

        public void Init(params object[] args)
        {
            this.CreateView();
            this.View.Init();
            this._Initialiezed = true;

            // Binding and reader search run off the calling thread. An exception from the search
            // is logged, but the Listen call sits outside the try block.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                this.Listen();
                try
                {
                    // Searches, passing null for the driver types, only when the controller has no
                    // reader yet, so an existing reader is kept.
                    if (SensorController.Controller.CardReader == null)
                        this.SearchCardReader(null);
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

        private void CreateView()
        {
            // The cross-project view is chosen only for open-platform users with the config flag
            // on; every other case gets NormalMakeCardView.
            if (AppContext.CurUser.IsOpenPlatform)
            {
                if (AppContext.Config.CrossProjectMakeCardEnabled)
                {
                    this.View = new CrossProjectNormalMakeCardView(this.AppContext);
                }
                else
                {
                    this.View = new NormalMakeCardView(this.AppContext);
                }
            }
            else
            {
                this.View = new NormalMakeCardView(this.AppContext);
            }
        }

        public void PresentView(DevExpress.XtraEditors.PanelControl viewContainer, params object[] args)
        {
            // Empties the container first so only this module's control remains, and creates the
            // view here if Init has not run.
            viewContainer.Controls.Clear();
            if (this.View == null)
            {
                this.CreateView();
            }
            try
            {
                // If View is not an XtraUserControl, the cast yields null and setting Dock throws,
                // which the catch below logs.
                DevExpress.XtraEditors.XtraUserControl control = this.View as DevExpress.XtraEditors.XtraUserControl;
                control.Dock = System.Windows.Forms.DockStyle.Fill;
                control.Visible = true;
                viewContainer.Controls.Add(control);
                
                
                var mainModule = this.AppContext.MainModule;
                // The read, write, clear and batch menu items are disabled each time this view is
                // presented.
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, false);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        public void PresentForm(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {

        }
        #endregion

        #region IMakeCardModule Members


        public void ReadCard()
        {
            IMakeCardModuleView view = this.View as IMakeCardModuleView;
            view.ReadCard();
        }

        public void MakeCard()
        {
            IMakeCardModuleView view = this.View as IMakeCardModuleView;
            view.MakeCard();
        }

        public void ClearCard()
        {
            IMakeCardModuleView view = this.View as IMakeCardModuleView;
            view.ClearCard();
        }

        public void SearchCardReader(CardReaderDriverType[] driverTypes)
        {
            IMakeCardModuleView view = this.View as IMakeCardModuleView;
            view.SearchCardReader(driverTypes);
        }

        public void UnListen()
        {
            // Listen and UnListen cast to BaseMakeCardView rather than IMakeCardModuleView to
            // reach the NFC binding methods.
            BaseMakeCardView view = this.View as BaseMakeCardView;
            view.UnBindSensorNfc();
        }

        public void Listen()
        {
            BaseMakeCardView view = this.View as BaseMakeCardView;
            view.BindSensorNfc();
        }
        #endregion
    }
}

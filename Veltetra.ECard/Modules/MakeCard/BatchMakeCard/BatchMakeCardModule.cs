/*
 * Batch card-making module that places a BatchMakeCardView in a panel and passes each card
 * operation to that view. Init starts a background task that binds the view to the NFC sensor and,
 * if no card reader is known yet, searches with the last configured driver type. UnLoad unbinds
 * the sensor. Every operation casts View, so PresentView must create the view before Init or any
 * operation is called.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Sensors;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    /// <summary>
    /// 批量制卡模块
    /// </summary>
    public class BatchMakeCardModule : IMakeCardModule, IModule
    {
        /// <summary>
        /// Set at the end of Init, right after the task starts, so true does not mean that
        /// listening or the reader search has finished.
        /// </summary>
        private bool _Initialiezed;

        public BatchMakeCardModule(BaseAppContext appContenxt)
        {
            this.AppContext = appContenxt;
            this.Name = "批量制卡";
            this.ModuleType = Veltetra.ECard.Core.ModuleEnum.BatchMakeCard;
        }

        public BaseAppContext AppContext { get; set; }

        public IModuleView View { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 模块功能命令
        /// </summary>
        public Command[] Commands { get; set; }

        public Veltetra.ECard.Core.ModuleEnum ModuleType { get; set; }

        public bool Initialiezed
        {
            get { return _Initialiezed; }
        }

        #region Init

        public void Init(params object[] args)
        {
            Task.Factory.StartNew(() =>
            {
                // Listen runs outside the try, so only exceptions from the reader search are
                // logged here.
                Listen();

                try
                {
                    if (SensorController.Controller.CardReader == null)
                    {
                        // Only one driver type is tried: the one saved in the config.
                        var driverTypes = new[] { AppContext.Config.LastDriverType };
                        SearchCardReader(driverTypes);
                    }
                }
                catch (Exception e)
                {
                    LogHelper.LogError(e);
                }
            });
            _Initialiezed = true;
        }

        #endregion Init

        /// <summary>
        /// 模块卸载时取消侦听
        /// </summary>
        public void UnLoad()
        {
            UnListen();
        }

        /// <summary>
        /// 呈现模块
        /// </summary>
        /// <param name="viewContainer">视图容器</param>
        /// <param name="args"></param>
        public void PresentView(PanelControl viewContainer, params object[] args)
        {
            // The panel is emptied on each call. The view is built on the first call and reused
            // after that. The parent form comes from FindForm and is cast to IBatchMakeCardView.
            viewContainer.Controls.Clear();
            if (View == null)
            {
                var pView = viewContainer.FindForm() as IBatchMakeCardView;
                View = new BatchMakeCardView(AppContext, pView);
            }
            try
            {
                // If View is not an XtraUserControl, uc is null, the exception is caught and
                // logged, and the panel stays empty.
                var uc = View as DevExpress.XtraEditors.XtraUserControl;
                uc.Dock = System.Windows.Forms.DockStyle.Fill;
                uc.Visible = true;
                viewContainer.Controls.Add(uc);
            }
            catch (Exception e)
            {
                LogHelper.LogError(e);
            }
        }

        /// <summary>
        /// 呈现模块
        /// </summary>
        public void PresentForm(XtraForm parent, bool showAsDialog)
        {

        }

        #region IMakeCardModule 实现

        /// <summary>
        /// 读卡
        /// </summary>
        public void ReadCard()
        {
            // Each operation casts View with `as`, so a view that lacks the interface throws a
            // NullReferenceException.
            var view = View as IMakeCardModuleView;
            view.ReadCard();
        }

        public void MakeCard()
        {
            var view = View as IMakeCardModuleView;
            view.MakeCard();
        }

        /// <summary>
        /// 清除卡片内的信息
        /// </summary>
        public void ClearCard()
        {
            var view = View as IMakeCardModuleView;
            view.ClearCard();
        }

        public void SearchCardReader(CardReaderDriverType[] driverTypes)
        {
            var view = View as IMakeCardModuleView;
            view.SearchCardReader(driverTypes);
        }

        public void UnListen()
        {
            // Listen and UnListen need View to derive from BaseMakeCardView, which owns the NFC
            // binding.
            var view = View as BaseMakeCardView;
            view.UnBindSensorNfc();
        }

        public void Listen()
        {
            var view = View as BaseMakeCardView;
            view.BindSensorNfc();
        }
        #endregion IMakeCardModule 实现
    }
}

/*
 * Ribbon window that hosts the batch card-making module. OnLoad fetches the module, clears its
 * View, presents a new view into the panel, then initializes the module and the view in that
 * order. The ribbon buttons forward to that view. The view calls back through the
 * IBatchMakeCardView setters to change the make-card caption, the user buttons' enable states and
 * the three status-bar texts, each routed through UpdateUI onto the UI thread. Closing offers to
 * stop a running batch, then unloads the module and clears its View.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    /// <summary>
    /// 批量制卡窗口：承载批量制卡模块的视图，提供开始/停止、上一个、下一个用户的按钮及读卡器状态栏
    /// </summary>
    public partial class RibbonBatchMakeCardView : RibbonForm, IBatchMakeCardView
    {
        private BatchMakeCardModule module;
        private BatchMakeCardView batchMakeCardView;

        public BaseAppContext AppContext { get; set; }

        public RibbonBatchMakeCardView(BaseAppContext appContext)
        {
            InitializeComponent();
            this.AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The view takes this window as its IBatchMakeCardView, so each window gets a new
            // view. It is presented before Init, whose listener needs the module's View.
            module = AppContext.ModuleManager.GetModule(ModuleEnum.BatchMakeCard) as BatchMakeCardModule;
            module.View = null;
            module.PresentView(plModuleContainer);
            module.Init();
            batchMakeCardView = module.View as BatchMakeCardView;
            batchMakeCardView.Init();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // A running batch is stopped first; the operator may keep the window open instead.
            if (batchMakeCardView != null && batchMakeCardView.IsMakingCard)
            {
                // Any answer other than Yes cancels the close and returns before UnLoad, so the
                // module keeps running with the window still open.
                if (PopupWindowsHelper.ShowYesNoDialog(this, "正在进行批量制卡，是否停止？") != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                // The batch is stopped before the module is unloaded below.
                batchMakeCardView.StopBatchMakingCard();
            }
            // module stays null when the window closes before OnLoad has run.
            if (module != null)
            {
                module.UnLoad();
                module.View = null;
            }
            base.OnClosing(e);
        }

        #region IBatchMakeCardView

        public void SetPreUserEnable(bool enabled)
        {
            UpdateUI(() => btnPreUser.Enabled = enabled);
        }

        public void SetNextUserEnable(bool enabled)
        {
            UpdateUI(() => btnNextUser.Enabled = enabled);
        }

        /// <summary>
        /// Switches the single make-card button to its stop caption; the enable flags come from the
        /// batch view.
        /// </summary>
        public void SetBeginMakingCard(bool preEnable, bool nxtEnable)
        {
            UpdateUI(() =>
            {
                btnMakeCard.Caption = "停止制卡";
                btnPreUser.Enabled = preEnable;
                btnNextUser.Enabled = nxtEnable;
            });
        }

        public void SetStopMakingCard(bool preEnable, bool nxtEnable)
        {
            UpdateUI(() =>
            {
                btnMakeCard.Caption = "开始制卡";
                btnPreUser.Enabled = preEnable;
                btnNextUser.Enabled = nxtEnable;
            });
        }

        public void SetCardReaderStatus(string message)
        {
            UpdateUI(() => txtCardReaderState.Caption = message);
        }

        public void SetCardReaderAction(string message)
        {
            UpdateUI(() => txtCardReaderAction.Caption = message);
        }

        public void SetCardMonitor(string message)
        {
            UpdateUI(() => txtCardMonitor.Caption = message);
        }

        #endregion

        /// <summary>
        /// The batch view calls in from its worker and reader threads as well.
        /// </summary>
        private void UpdateUI(Action action)
        {
            // Calls arriving after the window is disposed are dropped, because Invoke on a
            // disposed control throws.
            if (IsDisposed)
                return;
            // Invoke blocks the calling thread until the UI thread has run the action.
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }

        private void btnMakeCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // While a batch runs the same button offers to stop it.
            batchMakeCardView.BeginMakeCard();
        }

        private void btnPreUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The enable states of these buttons are set back by the batch view through
            // SetPreUserEnable and SetNextUserEnable.
            batchMakeCardView.PreUser();
        }

        private void btnNextUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            batchMakeCardView.NextUser();
        }
    }
}

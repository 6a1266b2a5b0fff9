using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Veltetra.ECard.Controls;
using Veltetra.ECard.DataEnviroment.Requests;

namespace Veltetra.ECard.Helpers {

    #region Enum

    /// <summary>
    ///     弹窗类型
    /// </summary>
    public enum DialogType {
        /// <summary>
        ///     没有弹出窗体
        /// </summary>
        None = 0,

        /// <summary>
        ///     消息弹窗
        /// </summary>
        Message = 1,

        /// <summary>
        ///     警告弹窗
        /// </summary>
        Waring = 2,

        /// <summary>
        ///     错误弹窗
        /// </summary>
        Error = 3,

        /// <summary>
        ///     选择弹窗
        /// </summary>
        Select = 4,

        /// <summary>
        ///     加载对话框
        /// </summary>
        Progress = 5
    }

    /// <summary>
    ///     弹窗提示信息的错误级别
    /// </summary>
    public enum MessageTitle {
        /// <summary>
        /// These values index into titles, so their order must stay in step with the array built in
        /// the static constructor.
        /// </summary>
        Normal = 0,
        Waring = 1,
        Error = 2,
        Select = 3
    }

    #endregion Enum

    /// <summary>
    /// showingType allows only one dialog at a time. A request made while another dialog is open is
    /// not shown and returns Cancel.
    /// </summary>
    public static class PopupWindowsHelper {

        #region Filed

        private static readonly object sync = new object();
        private static string[] titles = null;
        private static DialogType showingType = DialogType.None;
        private static SplashScreenManager splashManage = null;

        #endregion Filed

        #region Init

        static PopupWindowsHelper() {
            titles = new string[] { "消息", "警告", "错误", "选择" };
        }

        #endregion Init

        /// <summary>
        /// Marks a dialog of this type as showing when none is, in one step under the lock, so two
        /// threads cannot both pass the check. False means another dialog is open.
        /// </summary>
        private static bool TryMarkShowing(DialogType type) {
            lock (sync) {
                if (showingType != DialogType.None) {
                    return false;
                }
                showingType = type;
                return true;
            }
        }

        #region 弹窗

        /// <summary>
        ///     网络请求异常弹窗
        /// </summary>
        /// <param name="host"> 当前所在窗口 </param>
        /// <param name="response"> 请求返回 </param>
        /// <returns> 弹窗结果 </returns>
        public static DialogResult ShowWebRequestErrorMessage(XtraForm host, RequestResponse response) {
            string message = "";

            // Error codes 0, 1 and 2 get fixed texts. Any other code shows the server's own
            // message, always under the normal title.
            if (response == null) {
                message = "请求未响应！";
            }
            else if (response.ErrorCode == 0) {
                message = "请求错误！";
            }
            else if (response.ErrorCode == 1) {
                message = "请求请求返回空内容！";
            }
            else if (response.ErrorCode == 2) {
                message = "解析错误！";
            }
            else {
                message = response.Message;
            }

            return ShowMessageDialog(host, message, MessageTitle.Normal);
        }

        /// <summary>
        ///     展示网络消息的确认弹窗
        /// </summary>
        /// <param name="host"> 当前所在窗口 </param>
        /// <param name="message"> 弹窗展示的内容 </param>
        /// <param name="title"> 弹窗提示信息的错误级别 </param>
        /// <returns> 窗口返回结果 </returns>
        public static DialogResult ShowMessageDialog(XtraForm host, string message, MessageTitle title = MessageTitle.Normal) {
            // Cancel is also what a user's cancel returns, so callers cannot tell a skipped dialog
            // from a dismissed one.
            if (!TryMarkShowing(DialogType.Message)) {
                return DialogResult.Cancel;
            }

            try {

                int titleIndex = (int)title;
                return XtraMessageBox.Show(host, message, titles[titleIndex]);
            }
            catch {
                return DialogResult.Cancel;
            }
            finally {
                // The state is reset only if it still marks this dialog, so a state set by another
                // kind of dialog is left alone.
                if (showingType == DialogType.Message) {
                    showingType = DialogType.None;
                }
            }
        }

        /// <summary>
        ///     Yes\No对话框
        /// </summary>
        /// <param name="host"> 当前所在窗口 </param>
        /// <param name="message"> 弹窗展示的内容 </param>
        /// <returns> 对话框结果 </returns>
        public static DialogResult ShowYesNoDialog(XtraForm host, string message) {
            if (!TryMarkShowing(DialogType.Select)) {
                return DialogResult.Cancel;
            }

            try {

                int index = (int)MessageTitle.Select;
                return XtraMessageBox.Show(host, message, titles[index], MessageBoxButtons.YesNo);
            }
            catch {
                return DialogResult.Cancel;
            }
            finally {
                if (showingType == DialogType.Select) {
                    showingType = DialogType.None;
                }
            }
        }

        /// <summary>
        /// Same as the Yes/No dialog, but the caller chooses the buttons. It shares the Select
        /// state, so the two block each other.
        /// </summary>
        public static DialogResult ShowDialog(XtraForm host, string message, MessageBoxButtons buttons) {
            if (!TryMarkShowing(DialogType.Select)) {
                return DialogResult.Cancel;
            }

            try {

                int index = (int)MessageTitle.Select;
                return XtraMessageBox.Show(host, message, titles[index], buttons);
            }
            catch {
                return DialogResult.Cancel;
            }
            finally {
                if (showingType == DialogType.Select) {
                    showingType = DialogType.None;
                }
            }
        }

        #endregion 弹窗

        #region 加载窗口

        /// <summary>
        ///     展示加载窗口
        /// </summary>
        /// <param name="host"> 当前窗口 </param>
        /// <param name="title"> 标题 </param>
        /// <param name="info"> 描述 </param>
        /// <param name="lockParent"> 是否锁定父窗口 </param>
        private static void ShowLoadingDialog(XtraForm host, string title = "", string info = "", bool lockParent = true) {

            // When another dialog is open, no wait form is shown. The matching close then does
            // nothing, because the state is not Progress.
            // The state is set before Invoke, so a failure inside the call still leaves it as
            // Progress until CloseLoadingDialog resets it.
            if (!TryMarkShowing(DialogType.Progress)) {
                return;
            }

            try
            {
                // Invoke runs the wait form on the host's UI thread and blocks until it is shown.
                // This needs the host's window handle to exist.
                host.Invoke(new Action(() => {
                    // lockParent chooses whether the parent form is locked while the wait form is
                    // up.
                    SplashScreenManager.ShowForm(host, typeof(NfcWaitForm), false, true, false, lockParent ? ParentFormState.Locked : ParentFormState.Unlocked);
                    if (!string.IsNullOrWhiteSpace(title)) {
                        SplashScreenManager.Default.SetWaitFormCaption(title);
                    }

                    if (!string.IsNullOrWhiteSpace(info)) {
                        SplashScreenManager.Default.SetWaitFormDescription(info);
                    }
                }));
            }
            catch {

            }

        }

        /// <summary>
        ///     关闭加载窗口
        /// </summary>
        /// <param name="host"> 当前窗口 </param>
        private static void CloseLoadingDialog(XtraForm host) {
            try {
                if (showingType == DialogType.Progress) {
                    host.Invoke(new Action(() => {
                        if (SplashScreenManager.Default != null) {
                            SplashScreenManager.CloseForm();
                        }
                    }));
                }
            }
            catch {

            }
            finally {
                if (showingType == DialogType.Progress) {
                    showingType = DialogType.None;
                }
            }
        }

        /// <summary>
        /// The work runs on the calling thread while the wait form is shown. Its exceptions are
        /// written to Trace and not rethrown, and the wait form is always closed.
        /// </summary>
        public static void LoadingDialogAction(XtraForm host, Action work, string title = "", string info = "", bool lockParent = true) {
            try {
                ShowLoadingDialog(host, title, info, lockParent);
                if (work != null) {
                    work();
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.Message);
            }
            finally {
                CloseLoadingDialog(host);
            }
        }

        /// <summary>
        /// The text passed as info becomes the wait form's caption. A failing work returns
        /// default(TResult), which callers cannot tell apart from a real default result.
        /// </summary>
        public static TResult LoadingDialogAction<TResult>(XtraForm host, Func<TResult> work, string info = "") {
            try {
                ShowLoadingDialog(host, info, "");
                return work != null ? work() : default(TResult);
            }
            catch {
                return default(TResult);
            }
            finally {
                CloseLoadingDialog(host);
            }
        }

        #endregion 加载窗口
    }
}

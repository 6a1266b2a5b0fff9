/*
 * A module view that opens the PDF help manual in the program's base directory with the system's
 * own reader. The path is built once in the constructor and shown in a label. Both the button and
 * IModuleView.Show call OpenManual. OpenManual reports a missing file or a failed launch in a
 * dialog over AppContext.WorkForm.
 */
using System;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.Sys
{
    /// <summary>
    /// 帮助手册：用系统的PDF阅读器打开程序目录下的帮助手册
    /// </summary>
    public partial class PDFViewControl : XtraUserControl, IModuleView
    {
        /// <summary>
        /// 帮助手册文件名，放在程序目录下
        /// </summary>
        public const string ManualFileName = "帮助手册.pdf";

        public BaseAppContext AppContext { get; set; }

        public string FilePath { get; private set; }

        public PDFViewControl(BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
            // Config.BaseDir is read only here, so FilePath does not follow later changes to it.
            FilePath = Path.Combine(AppContext.Config.BaseDir, ManualFileName);
            lblFilePath.Text = FilePath;
        }

        /// <summary>
        /// Nothing to prepare; the file is checked again each time OpenManual runs.
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// 打开帮助手册
        /// </summary>
        public void OpenManual()
        {
            // Checked before launching so that a missing manual gets its own message rather than a
            // launch error.
            if (!File.Exists(FilePath))
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "未找到帮助手册：" + FilePath, MessageTitle.Error);
                return;
            }
            try
            {
                // Mono 6 no longer hands a document to the desktop's opener, so it is asked directly there
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + FilePath + "\"");
                else
                    Process.Start(new ProcessStartInfo(FilePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Any launch failure, such as no program being able to open the file, is logged
                // and then shown as a missing reader.
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "打开帮助手册失败，请确认已安装PDF阅读器！", MessageTitle.Error);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenManual();
        }

        #region IModuleView 成员

        /// <summary>
        /// 手册在系统阅读器中打开，不论是否对话模式
        /// </summary>
        public void Show(XtraForm parent, bool showAsDialog)
        {
            // parent and showAsDialog are ignored; nothing is embedded in the parent form.
            OpenManual();
        }

        public void Close()
        {
            // Only hides this control; a reader window that is already open stays open.
            this.Hide();
        }

        #endregion
    }
}

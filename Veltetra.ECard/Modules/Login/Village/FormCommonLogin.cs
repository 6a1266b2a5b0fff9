/*
 * Runs the modal login dialog for three account kinds, each on its own tab: village administrator
 * by numeric village code, open platform, and cpy. When it becomes visible it clears
 * AppContext.CurUser and has LoginViewModel fill the account combos from per-account files under
 * the user root directory. Picking an account reads that account's file and fills in the password
 * if it was remembered. Empty input is checked here; the login itself goes to the view model,
 * which sets CurUser. The form closes with DialogResult.Yes on success and clears CurUser on every
 * failure.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Login.Common;

namespace Veltetra.ECard.Modules.Login.Village
{
    /// <summary>
    /// 登陆窗口：小区管理员（小区编码）、开放平台、公司三种登陆。
    /// 登陆成功时以Yes关闭并设置了AppContext.CurUser，其他情况关闭时CurUser为null
    /// </summary>
    public partial class FormCommonLogin : XtraForm, IModuleView
    {
        /// <summary>
        /// Created once per form and given the same context, so the CurUser that its Try* methods
        /// set is the one this form resets.
        /// </summary>
        private LoginViewModel viewModel;

        public BaseAppContext AppContext { get; set; }

        public FormCommonLogin(BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
            viewModel = new LoginViewModel(appContext);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // 每次打开都是一次新的登陆，并填入最近使用的账号
                AppContext.CurUser = null;
                btnNetwork.Visible = AppContext.Config.CanSetNetwork;
                // These calls change the combo selections, which can run the SelectedIndexChanged
                // handlers below; those handlers refill the accounts and fill in the password.
                viewModel.LoadHistoryVillages(cbVillageCode, cbAccount);
                viewModel.LoadOpenHistoryVillages(cbOpenNames);
                viewModel.LoadCpyHistoryVillages(cbCpyNames);
            }
        }

        #region 历史账号

        private void cbVillageCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so a village code with no folder, such as one typed by hand, leaves
            // an empty account list instead of the previous village's accounts.
            cbAccount.Properties.Items.Clear();
            string villageDir = Path.Combine(AppContext.GetUserRootDir(), Convert.ToString(cbVillageCode.EditValue));
            if (!Directory.Exists(villageDir))
                return;
            // 与LoadHistoryVillages的顺序一致，默认账号的序号才对得上
            foreach (string userFile in Directory.GetFiles(villageDir))
            {
                // Every file in the folder is offered under its name without extension, matching
                // the "<account>.bin" names that the view model writes.
                cbAccount.Properties.Items.Add(Path.GetFileNameWithoutExtension(userFile));
            }
        }

        private void cbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPassword(Path.Combine(AppContext.GetUserRootDir(), Convert.ToString(cbVillageCode.EditValue)),
                cbAccount, txtPassword, chkRemember);
        }

        private void cbOpenNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPassword(Path.Combine(AppContext.GetUserRootDir(), "open"), cbOpenNames, txtOpenPassword, chkOpenRemember);
        }

        private void cbCpyNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPassword(Path.Combine(AppContext.GetUserRootDir(), "cpy"), cbCpyNames, txtCpyPassword, chkCpyRemember);
        }

        /// <summary>
        /// 读取保存的登陆信息，记住了密码时填入密码
        /// </summary>
        private void FillPassword(string userDir, ComboBoxEdit account, TextEdit password, CheckEdit remember)
        {
            LoginUser user = null;
            // For account "admin" under folder X this reads X\admin.bin; if the file is missing,
            // user stays null.
            string userFile = Path.Combine(userDir, Convert.ToString(account.EditValue) + ".bin");
            try
            {
                if (File.Exists(userFile))
                {
                    using (FileStream fs = new FileStream(userFile, FileMode.Open, FileAccess.Read))
                    {
                        // user is assigned before its password is decoded, so if decoding throws,
                        // the catch keeps the deserialized object with its stored password text.
                        user = new BinaryFormatter().Deserialize(fs) as LoginUser;
                        // 早先写入的明文密码解不开，保持原样
                        if (user != null)
                            user.Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(user.Password), null, DataProtectionScope.CurrentUser));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            // A null user (no file, or an unreadable file) and RememberMe false both clear the
            // password box and uncheck the remember box.
            bool remembered = user != null && user.RememberMe;
            password.Text = remembered ? user.Password : "";
            remember.Checked = remembered;
        }

        #endregion

        private void btnLogin_Click(object sender, EventArgs e)
        {
            bool success = false;
            string msg = "";
            // The selected tab page decides which controls are read and which view-model method is
            // called; any page other than the village and open pages is treated as the cpy login.
            if (tabLogin.SelectedTabPage == tabVillage)
            {
                int villageCode;
                string account = cbAccount.Text.Trim();
                // The village code must parse as an int; the account is trimmed, but passwords are
                // used exactly as typed.
                if (!int.TryParse(cbVillageCode.Text.Trim(), out villageCode))
                    msg = "请输入正确的小区编码！";
                else if (account.Length == 0 || txtPassword.Text.Length == 0)
                    msg = "请输入账号和密码！";
                else
                    success = viewModel.TryLogin(this, villageCode, account, txtPassword.Text, chkRemember.Checked).IsSuccess;
            }
            else if (tabLogin.SelectedTabPage == tabOpen)
            {
                string account = cbOpenNames.Text.Trim();
                if (account.Length == 0 || txtOpenPassword.Text.Length == 0)
                    msg = "请输入账号和密码！";
                else
                    success = viewModel.TryOpenLogin(this, account, txtOpenPassword.Text, chkOpenRemember.Checked, out msg);
            }
            else
            {
                string account = cbCpyNames.Text.Trim();
                if (account.Length == 0 || txtCpyPassword.Text.Length == 0)
                    msg = "请输入账号和密码！";
                else
                    success = viewModel.TryCpyLogin(this, account, txtCpyPassword.Text, chkCpyRemember.Checked, out msg);
            }

            // On a modal form, setting DialogResult closes the form and returns Yes from the
            // ShowDialog call in Show.
            if (success)
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            // 登陆失败时不保留用户（开放平台没有项目时已设置了CurUser）
            AppContext.CurUser = null;
            // For the village tab, and for failed requests on the other tabs, msg stays empty
            // because the view model already showed its own dialog, so no second one appears.
            if (!string.IsNullOrEmpty(msg))
                PopupWindowsHelper.ShowMessageDialog(this, msg, MessageTitle.Error);
        }

        /// <summary>
        /// 网络设置，保存后重新读取配置并重建数据代理
        /// </summary>
        private void btnNetwork_Click(object sender, EventArgs e)
        {
            using (InternetCheckForm form = new InternetCheckForm(AppContext.Network))
            {
                if (form.ShowDialog(this) == DialogResult.Yes)
                {
                    // The configuration is reloaded only when the network dialog returns Yes;
                    // cancelling leaves it as it was.
                    AppContext.ReLoadConfig();
                }
            }
        }

        #region IModuleView 成员

        /// <summary>
        /// Nothing to prepare; setup happens in the constructor and in OnVisibleChanged.
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// 登陆窗口总是模式显示，返回后由AppContext.CurUser判断是否登陆成功
        /// </summary>
        public void Show(XtraForm parent, bool showAsDialog)
        {
            // showAsDialog is ignored; parent becomes the owner, and the call blocks until the
            // form closes.
            ShowDialog(parent);
        }

        void IModuleView.Close()
        {
            // Explicit interface member that forwards to Form.Close, which ends the ShowDialog
            // loop.
            Close();
        }

        #endregion
    }
}

/*
 * Lets the user choose between a cloud connection and a manually entered intranet server, then
 * checks and stores that choice on a ClientNetworkConfig handed in by the caller. Two check boxes
 * work as a mutually exclusive pair: their handlers call SetCloud or SetIntranetOrLocal, which set
 * the controls and write NetworkType to the config straight away. OnLoad applies the stored type
 * once at startup. Saving reads the server and port boxes only in intranet mode, and closes the
 * dialog with Yes after SaveConfig. The test button pings the entered host and records the result
 * in TestPassed.
 */
using System;
using System.Configuration;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Utilitiy;

namespace Veltetra.ECard.Modules.Login.Common
{
    [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
    public partial class InternetCheckForm : DevExpress.XtraEditors.XtraForm
    {
        private ClientNetworkConfig networkInfo;
        /// <summary>
        /// The caller reads this after the dialog closes; it reflects every mode change, test
        /// result and save made here, since all of them write to the field.
        /// </summary>
        public ClientNetworkConfig NetworkInfo
        {
            get
            {
                return this.networkInfo;
            }
        }

        /// <summary>
        /// The config must not be null, because OnLoad reads its NetworkType without a check.
        /// </summary>
        public InternetCheckForm(ClientNetworkConfig networkInfo)
        {
            InitializeComponent();
            this.networkInfo = networkInfo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Any other type keeps the designer state: auto checked and inputs disabled.
            switch (networkInfo.NetworkType)
            {
                case NetworkType.Cloud:
                    SetCloud();
                    break;
                case NetworkType.IntranetLAN:
                    SetIntranetOrLocal();
                    break;
            }
        }

        private void btnSaveInternet_Click(object sender, EventArgs e)
        {
            // Cleared for non-intranet saves, so a Cloud save stores no client address. The intranet branch sets it
            // only after both checks pass.
            if (this.networkInfo.NetworkType != NetworkType.IntranetLAN)
            {
                this.networkInfo.ClientApiUri = "";
            }
            switch (this.networkInfo.NetworkType)
            {
                case NetworkType.Cloud:
                    // Cloud mode takes its address from the cloudApiRootUri app setting and fixes
                    // the port at 80; nothing typed in the boxes is used.
                    networkInfo.CloudApiUri = ConfigurationManager.AppSettings["cloudApiRootUri"];
                    networkInfo.ClientApiPort = 80;
                    break;
                case NetworkType.IntranetLAN:
                    {
                        string hostPattern = "^[a-zA-Z0-9][-a-zA-Z0-9]{0,62}(\\.[a-zA-Z0-9][-a-zA-Z0-9]{0,62})+$";
                        string server = this.txtServer.Text.Trim();
                        if (string.IsNullOrEmpty(server) || server.Length <= 0)
                        {
                            PopupWindowsHelper.ShowMessageDialog(this, "必须输入Ip或域名！", MessageTitle.Error);
                            return;
                        }
                        Regex regex = new Regex(hostPattern);
                        if (!regex.IsMatch(server))
                        {
                            PopupWindowsHelper.ShowMessageDialog(this, "无效的Ip或域名！", MessageTitle.Error);
                            return;
                        }
                        string portText = this.txtPort.Text.Trim();
                        // An empty port falls back to 80; any other text that int.TryParse accepts
                        // is stored, and anything else stops the save with an error dialog.
                        if (string.IsNullOrEmpty(portText) || portText.Length <= 0)
                        {
                            this.networkInfo.ClientApiPort = 80;
                        }
                        else
                        {
                            int port;
                            if (!int.TryParse(portText, out port))
                            {
                                PopupWindowsHelper.ShowMessageDialog(this, "无效的端口！", MessageTitle.Error);
                                return;
                            }
                            this.networkInfo.ClientApiPort = port;
                        }
                        // Stored last, so an early return on a bad port leaves the previous
                        // address in place.
                        this.networkInfo.ClientApiUri = server;
                    }
                    break;
            }

            this.networkInfo.SaveConfig();
            // Set only after SaveConfig returns, so a failed save does not report Yes.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btnTestInternet_Click(object sender, EventArgs e)
        {
            this.TestIntranet();
        }

        private void TestIntranet()
        {
            string server = this.txtServer.Text.Trim();
            server = server.Replace("http://", "").Replace("https://", "").TrimEnd(new char[] { '/' });

            // The result only drives the message and TestPassed; the save path here does not read
            // TestPassed.
            bool reachable = EnviromentCheck.PingIpOrDomainName(server);
            string message = reachable ? "连接服务器成功！" : "连接服务器失败！";

            PopupWindowsHelper.ShowMessageDialog(this, message, MessageTitle.Normal);
            // Set on every test, whether or not the settings are saved afterwards.
            this.networkInfo.TestPassed = reachable;
        }

        /// <summary>
        /// Runs on any change of the box, so clicking the checked box to clear it only checks it
        /// again.
        /// </summary>
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            SetIntranetOrLocal();
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetCloud();
        }

        private void SetCloud()
        {
            // Handlers are detached while the two check boxes are set in code, so the paired
            // handler does not fire and call back into the other setter.
            chkMaual.CheckedChanged -= new EventHandler(chkManual_CheckedChanged);
            chkDefault.CheckedChanged -= new EventHandler(chkAuto_CheckedChanged);

            chkDefault.CheckState = CheckState.Checked;
            chkMaual.CheckState = CheckState.Unchecked;
            lblAutoDescription.Enabled = true;
            txtServer.Enabled = false;
            txtPort.Enabled = false;
            btnTestInternet.Enabled = false;

            chkMaual.CheckedChanged += new EventHandler(chkManual_CheckedChanged);
            chkDefault.CheckedChanged += new EventHandler(chkAuto_CheckedChanged);

            // The mode is written to the config object as soon as it is toggled, before any save.
            this.networkInfo.NetworkType = NetworkType.Cloud;
        }

        private void SetIntranetOrLocal()
        {
            // Detached for the same reason as in SetCloud, so the pair stays mutually exclusive.
            chkMaual.CheckedChanged -= new EventHandler(chkManual_CheckedChanged);
            chkDefault.CheckedChanged -= new EventHandler(chkAuto_CheckedChanged);

            chkMaual.CheckState = CheckState.Checked;
            chkDefault.CheckState = CheckState.Unchecked;
            lblAutoDescription.Enabled = false;
            txtServer.Enabled = true;
            txtPort.Enabled = true;
            btnTestInternet.Enabled = true;

            // Every switch to manual mode reloads both boxes from the config, which replaces
            // whatever was typed before.
            if (networkInfo != null)
            {
                txtServer.Text = networkInfo.ClientApiUri;
                txtPort.Text = networkInfo.ClientApiPort.ToString();
            }

            chkMaual.CheckedChanged += new EventHandler(chkManual_CheckedChanged);
            chkDefault.CheckedChanged += new EventHandler(chkAuto_CheckedChanged);

            this.networkInfo.NetworkType = NetworkType.IntranetLAN;
        }
    }
}

/*
 * Shows the signed-in user, project details and card reader status in a small window. The
 * constructor keeps the app context; OnLoad picks which rows are visible and what the captions say
 * from the app type and project type, then calls Fill to copy values from the context and the
 * sensor controller into the labels. Show and the interface Close let a module host open the
 * window modal or modeless and close it. AppContext must be non-null before the form loads,
 * because OnLoad reads it unchecked.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;

using Veltetra.ECard.Modules;
using Veltetra.ECard.App;
using Veltetra.ECard.Sensors;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Controls
{
    public partial class VillageinfoView : XtraForm, IModuleView
    {
        public BaseAppContext AppContext { get; set; }
        public VillageinfoView(BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Access-control apps hide the code, property name and property phone rows; any other
            // app type shows all six, overriding the designer's default of hidden.
            if (AppContext.AppType == NfcAppType.AccessControl)
            {
                this.lblVCodeTitle.Visibility = this.lblVPNameTitle.Visibility = this.lblVPPhoneTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lblVCode.Visibility = this.lblVPName.Visibility = this.lblVPPhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lblVCodeTitle.Visibility = this.lblVPNameTitle.Visibility = this.lblVPPhoneTitle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lblVCode.Visibility = this.lblVPName.Visibility = this.lblVPPhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Only the three title captions change here; a type outside these cases keeps the
            // captions set in the designer.
            var type = this.AppContext.VillageInfo.Type;
            switch (type)
            {
                case VillageType.Village:
                    this.lblVNameTitle.Text = "小区名称";
                    this.lblVCodeTitle.Text = "小区代码";
                    this.lblVAddrTitle.Text = "小区地址";
                    break;
                case VillageType.Office:
                    this.lblVNameTitle.Text = "写字楼名称";
                    this.lblVCodeTitle.Text = "写字楼代码";
                    this.lblVAddrTitle.Text = "写字楼地址";
                    break;
                case VillageType.Company:
                    this.lblVNameTitle.Text = "公司名称";
                    this.lblVCodeTitle.Text = "公司代码";
                    this.lblVAddrTitle.Text = "公司地址";
                    break;
                default:
                    break;
            }

            Fill();
        }

        public void Init()
        {

        }

        public void Fill()
        {
            try
            {
                // An exception anywhere in this block is logged and not rethrown; labels already
                // filled keep their new text, later ones keep " ".
                this.lblUserName.Text = this.AppContext.CurUser.UserName + " ";
                this.lblIsSuper.Text = this.AppContext.CurUser.IsSuperAdmin ? "是" : "否 ";

                this.lblVName.Text = this.AppContext.VillageInfo.VillageName + " ";
                this.lblVCode.Text = this.AppContext.VillageInfo.VillageCode + " ";
                this.lblVAddr.Text = this.AppContext.VillageInfo.Address + " ";
                this.lblVPName.Text = this.AppContext.VillageInfo.PropertyName + " ";
                this.lblVPPhone.Text = this.AppContext.VillageInfo.PropertyPhonNum + " ";

                var cardReader = SensorController.Controller.CardReader;
                if (null != cardReader)
                {
                    // A null version shows the fallback text, while an empty one shows an empty
                    // label.
                    this.lblCardreaderVersion.Text = cardReader.Version??"无法识别版本信息 ";
                    if (string.IsNullOrEmpty(cardReader.Version) == false)
                    {
                        // Every "V" is removed before parsing: "V1.3.1" gives 1.3.1, which is
                        // above 1.3.0, so it is supported. "V1.3.0" is not, since the comparison
                        // is strict. A string Version cannot parse throws, leaving the support
                        // label unchanged.
                        var sVersion = cardReader.Version.Replace("V", "");
                        Version version = new Version(sVersion);
                        Version minVersion = new Version("1.3.0");
                        this.lblIdentitySupport.Text = version > minVersion ? "支持" : "不支持";
                    }
                    else
                    {
                        this.lblIdentitySupport.Text = "不支持";
                    }

                }
                else
                {
                    // Without a reader both rows are blanked.
                    this.lblCardreaderVersion.Text = " ";
                    this.lblIdentitySupport.Text = " ";
                }


            }
            catch (System.Exception ex)
            {
                LogHelper.LogError(ex);
            }

        }

        public void Show(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {
            if (showAsDialog)
            {
                // ShowDialog blocks until closed; the modeless branch ignores parent.
                this.ShowDialog(parent);
            }
            else
            {
                this.Show();
            }
        }

        void IModuleView.Close()
        {
            this.Close();
        }
    }
}

/*
 * Shows the fields of a read identity card beside the user record matched to it, and relabels the
 * user-section captions for the village type of the current context. Init must run first: it
 * stores the context that both SetDisplayInfo and SetMatchUserInfo read, then clears both halves
 * of the view. Fill and SetMatchUserInfo each store their argument in a property and redraw their
 * half, using a single space as the blank value. The two buttons only raise events, so the host
 * decides what rematching or registering does.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.Models;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.MakeCard.IdentityMakeCard
{
    public partial class IdentityInfoView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Can only fire while an identity is loaded, because Fill enables the button only for a
        /// non-null identity.
        /// </summary>
        public event EventHandler ReMatchUserRequest;
        public event EventHandler CreateNewUserRequest;

        /// <summary>
        /// Holds the identity last passed to Fill; Init resets it to null.
        /// </summary>
        public CardIdentityInfo UserIdentity { get; private set; }

        public MakeCardUserInfo UserInfo { get; private set; }

        /// <summary>
        /// Assigned only by Init; SetMatchUserInfo with a non-null user dereferences it, so calling
        /// it before Init throws.
        /// </summary>
        private BaseAppContext AppContext;

        public IdentityInfoView()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Overwrites the designer captions and tooltips for each known VillageType; any other type
        /// keeps the designer text. Office and Company swap the building and house captions, and
        /// Company shows a work area in the house row.
        /// </summary>
        private void SetDisplayInfo()
        {
            var villageType = AppContext.VillageInfo.Type;
            switch (villageType)
            { 
                case VillageType.Village: 
                    btnReMatchUser.ToolTip = "重新匹配住户";
                    btnRegistryUser.ToolTip = "新增住户";
                    lblUserRegionTitle.Text = "住户信息：";
                    lblBuildingTitle.Text = " 楼 栋  ";
                    lblHouseTitle.Text = " 房 号  ";
                    lblPhoneTitle.Text = " 手机号  ";
                    lblFloorTitle.Text = " 楼 层  "; 
                    break;
                case VillageType.Office:
                    btnReMatchUser.ToolTip = "重新匹配员工";
                    btnRegistryUser.ToolTip = "新增员工";
                    lblUserRegionTitle.Text = "员工信息：";
                    lblBuildingTitle.Text = " 区 域  ";
                    lblHouseTitle.Text = " 公 司  ";
                    lblPhoneTitle.Text = " 手机号  ";
                    lblFloorTitle.Text = " 楼 层  "; 
                    break;
                case VillageType.Company:
                    btnReMatchUser.ToolTip = "重新匹配员工";
                    btnRegistryUser.ToolTip = "新增员工";
                    lblUserRegionTitle.Text = "员工信息：";
                    lblBuildingTitle.Text = " 公 司  ";
                    lblHouseTitle.Text = " 区 域  ";
                    lblPhoneTitle.Text = " 手机号  ";
                    lblFloorTitle.Text = " 楼 层  "; 
                    break;
            }
        }

        /// <summary>
        /// The context is assigned before SetDisplayInfo because that method reads its VillageInfo.
        /// </summary>
        internal void Init(BaseAppContext appContext)
        {
            AppContext = appContext;

            SetDisplayInfo();

            UserIdentity = null;
            UserInfo = null;
            // Passing null blanks every identity label and disables both buttons.
            Fill(UserIdentity);
            SetMatchUserInfo(UserInfo);
        }

        public void Fill(CardIdentityInfo userIdentity)
        {
            UserIdentity = userIdentity;
            if (UserIdentity != null)
            {
                lblName.Text = UserIdentity.Name;
                lblSex.Text = UserIdentity.Sex;
                lblNation.Text = UserIdentity.Nation;
                lblBirthInfo.Text = UserIdentity.Birth;
                lblAddress.Text = UserIdentity.Address;
                lblIdentityInfo.Text = UserIdentity.CardNumber;
                btnRegistryUser.Enabled = true;
                btnReMatchUser.Enabled = true;
            }
            else
            {
                lblName.Text = " ";
                lblSex.Text = " ";
                lblNation.Text = " ";
                lblBirthInfo.Text = " ";
                lblAddress.Text = " ";
                lblIdentityInfo.Text = " ";
                btnRegistryUser.Enabled = false;
                btnReMatchUser.Enabled = false;
            }
        }

        private void btnReMatchUser_Click(object sender, EventArgs e)
        {
            if (ReMatchUserRequest != null)
            {
                // The null check skips raising the event when nothing has subscribed.
                ReMatchUserRequest(this, EventArgs.Empty);
            }
        }

        private void btnRegistryUser_Click(object sender, EventArgs e)
        {
            if (CreateNewUserRequest != null)
            {
                CreateNewUserRequest(this, EventArgs.Empty);
            }
        }

        internal void SetMatchUserInfo(MakeCardUserInfo userInfo)
        {
            UserInfo = userInfo;

            if (userInfo == null)
            {
                lblBuildingName.Text = " ";
                lblFloorName.Text = " ";
                lblHouseName.Text = " ";
                lblPhone.Text = " ";
            }
            else
            {
                // Appending a space keeps the label non-blank in layout terms; a null name becomes
                // just " ".
                lblBuildingName.Text = userInfo.BuildingName + " ";
                lblFloorName.Text = userInfo.FloorName + " ";
                lblPhone.Text = userInfo.ContactPhoneNum + " ";                
                // The house row depends on the type: Village and Office show HouseName, while
                // Company shows WorkAreaName.
                var villageType = AppContext.VillageInfo.Type;
                switch (villageType)
                {
                    case VillageType.Village: 
                        lblHouseName.Text = userInfo.HouseName+" ";
                        break;
                    case VillageType.Office:
                        lblHouseName.Text = userInfo.HouseName+" ";
                        break;
                    case VillageType.Company:
                        // A null or empty work area falls into the first branch and gets a fixed
                        // placeholder text; any other value is shown with a trailing space.
                        if (string.IsNullOrEmpty(userInfo.WorkAreaName) ||
                        userInfo.WorkAreaName.Length <= 0)
                        {
                            lblHouseName.Text = string.IsNullOrEmpty(userInfo.WorkAreaName) ? "公共区域" : userInfo.WorkAreaName;
                        }
                        else
                        {
                            lblHouseName.Text = userInfo.WorkAreaName + " ";
                        }
                        break;
                }
            }
        }
    }
}

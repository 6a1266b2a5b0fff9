/*
 * Edits a resident record and hands it to the host through WorkFinished. The constructor binds the
 * building list from the shared cache. Picking a building loads its floors, and picking a floor
 * loads its houses; each is fetched under a loading dialog only when the cache lacks it. Init
 * fills the fields from either an identity card read or an existing user. Save validates, copies
 * the fields into user and raises WorkFinished with true, while cancel raises it with false.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Utilitiy;

namespace Veltetra.ECard.Modules.UserManage.Village
{
    /// <summary>
    /// 新增/编辑小区住户；保存或取消后通过WorkFinished通知宿主窗口，提交由宿主完成
    /// </summary>
    public partial class VUserEditView : XtraUserControl
    {
        /// <summary>
        /// 正在编辑的用户；新增时Id为空
        /// </summary>
        protected MakeCardVUserInfo user;

        public BaseAppContext AppContext { get; set; }

        public event EventHandler<UserEditFinishedEventArgs<MakeCardVUserInfo>> WorkFinished;

        /// <summary>
        /// The constructor starts with a fresh user, so a view used for adding never carries an Id.
        /// </summary>
        public VUserEditView(BaseAppContext appContext)
        {
            AppContext = appContext;
            InitializeComponent();
            user = new MakeCardVUserInfo();
            cbBuilding.Properties.DataSource = VillagePropertyDataHelper.GetCacheData().Buildings;
        }

        /// <summary>
        /// 依照读取的身份证信息新增
        /// </summary>
        public void Init(CardIdentityInfo identityInfo)
        {
            // The user stays the fresh one from the constructor; only the name, sex and identity
            // fields are filled.
            SetUserByIdentityInfo(identityInfo);
        }

        /// <summary>
        /// 编辑已有用户
        /// </summary>
        public void Init(MakeCardVUserInfo editUser)
        {
            if (editUser == null)
                return;
            // Adopts the caller's object, so a later save writes into that same instance.
            user = editUser;
            txtName.Text = user.Name;
            // Any stored value other than 1 shows as the first option.
            rgSex.SelectedIndex = user.Sex == 1 ? 1 : 0;
            rgType.SelectedIndex = user.Type == 1 ? 1 : 0;
            txtPhone.Text = user.ContactPhoneNum;
            txtIdentityNo.Text = user.IdentityCard;
            // 依次触发楼层、房号的加载
            cbBuilding.EditValue = user.BuildingId;
            // Order matters: setting the building runs its handler, which clears the floor, and
            // setting the floor then clears the house, so each must follow its parent.
            cbFloor.EditValue = user.FloorId;
            cbHouse.EditValue = user.HouseId;
        }

        /// <summary>
        /// 以身份证信息填写姓名、性别、身份证号；未读取身份证时为null，不做处理
        /// </summary>
        public void SetUserByIdentityInfo(CardIdentityInfo identityInfo)
        {
            if (identityInfo == null)
                return;
            txtName.Text = identityInfo.Name;
            // Only an exact "女" selects the second option; anything else, including an empty sex,
            // selects the first.
            rgSex.SelectedIndex = "女".Equals(identityInfo.Sex) ? 1 : 0;
            txtIdentityNo.Text = identityInfo.CardNumber;
        }

        private void cbBuilding_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the floor also fires cbFloor_EditValueChanged, which empties the house list
            // and returns early.
            cbFloor.EditValue = null;
            cbFloor.Properties.DataSource = null;
            // A non-string EditValue counts as no selection.
            string buildingId = cbBuilding.EditValue as string;
            if (string.IsNullOrEmpty(buildingId))
                return;

            var cache = VillagePropertyDataHelper.GetCacheData();
            if (!cache.BuildingFloors.ContainsKey(buildingId))
            {
                // Falls back to the application's work form when the view is not hosted in an
                // XtraForm.
                PopupWindowsHelper.LoadingDialogAction(FindForm() as XtraForm ?? AppContext.WorkForm, () =>
                {
                    VillagePropertyDataHelper.LoadBuildingFloors(AppContext.VillageInfo.VillageId, buildingId);
                }, "正在加载楼层...");
            }
            List<MakeCardFloorInfo> floors;
            // If loading left no entry, the floor list stays empty rather than failing.
            if (cache.BuildingFloors.TryGetValue(buildingId, out floors))
                cbFloor.Properties.DataSource = floors;
        }

        private void cbFloor_EditValueChanged(object sender, EventArgs e)
        {
            cbHouse.EditValue = null;
            cbHouse.Properties.DataSource = null;
            string buildingId = cbBuilding.EditValue as string;
            string floorId = cbFloor.EditValue as string;
            if (string.IsNullOrEmpty(buildingId) || string.IsNullOrEmpty(floorId))
                return;

            var cache = VillagePropertyDataHelper.GetCacheData();
            // Houses are cached by floor id alone, though the loader also receives the building
            // id.
            if (!cache.FloorHouses.ContainsKey(floorId))
            {
                PopupWindowsHelper.LoadingDialogAction(FindForm() as XtraForm ?? AppContext.WorkForm, () =>
                {
                    VillagePropertyDataHelper.LoadFloorHouses(AppContext.VillageInfo.VillageId, buildingId, floorId);
                }, "正在加载房间...");
            }
            List<MakeCardHouseInfo> houses;
            if (cache.FloorHouses.TryGetValue(floorId, out houses))
                cbHouse.Properties.DataSource = houses;
        }

        /// <summary>
        /// 校验输入，返回错误提示，通过时返回空串
        /// </summary>
        private string ValidateInput()
        {
            // Checks run in form order, and only the first failure is returned.
            if (cbBuilding.EditValue == null)
                return "请选择【" + lblBuilding.Text + "】！";
            if (cbFloor.EditValue == null)
                return "请选择【" + lblFloor.Text + "】！";
            if (cbHouse.EditValue == null)
                return "请选择【" + lblHouse.Text + "】！";

            string name = txtName.Text.Trim();
            // An empty name gets its own message before the pattern check.
            if (name.Length <= 0)
                return "未填【姓名】！";
            // The name must be 1 to 64 Chinese characters, Latin letters or digits, so inner
            // spaces are rejected.
            if (!Regex.IsMatch(name, @"^[\u4e00-\u9fa5a-zA-Z0-9]{1,64}$"))
                return "错误的【姓名】！";

            string phone = txtPhone.Text.Trim();
            if (phone.Length <= 0)
                return "未填【联系电话】！";
            // Requires 11 digits beginning with 1 and then 3 to 9, e.g. "13800001111" passes and
            // "12800001111" fails.
            if (!Regex.IsMatch(phone, @"^[1]{1}[3456789]{1}[0-9]{1}\d{8}$"))
                return "错误的【联系电话】！";

            string identityNo = txtIdentityNo.Text.Trim();
            // The identity number is optional; when filled, it must be 15 digits or 17 digits
            // followed by a digit or x/X.
            if (identityNo.Length > 0 && !Regex.IsMatch(identityNo, @"^(\d{15}|\d{17}[0-9xX])$"))
                return "错误的【身份证号】！";

            return "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            XtraForm host = FindForm() as XtraForm;
            string msg = ValidateInput();
            if (msg.Length > 0)
            {
                PopupWindowsHelper.ShowMessageDialog(host, msg, MessageTitle.Error);
                return;
            }

            user.VillageId = AppContext.VillageInfo.VillageId;
            // ValidateInput has already rejected null selections, so ToString is never called on
            // null here.
            user.BuildingId = cbBuilding.EditValue.ToString();
            user.FloorId = cbFloor.EditValue.ToString();
            user.HouseId = cbHouse.EditValue.ToString();
            user.Name = txtName.Text.Trim();
            // The stored sex and type are the radio indexes, 0 or 1, matching how Init maps them
            // back.
            user.Sex = rgSex.SelectedIndex;
            user.Type = rgType.SelectedIndex;
            user.ContactPhoneNum = txtPhone.Text.Trim();
            user.IdentityCard = txtIdentityNo.Text.Trim();

            // 提交失败时提示原因，窗口保持打开
            try
            {
                // The host commits inside its WorkFinished handler, so exceptions from that
                // handler land in the catch below.
                OnWorkFinished(true);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(host, "保存失败：" + ex.Message, MessageTitle.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Form fields are not copied into user on cancel.
            OnWorkFinished(false);
        }

        private void OnWorkFinished(bool save)
        {
            // With no subscriber, both save and cancel do nothing further.
            if (WorkFinished != null)
                WorkFinished(this, new UserEditFinishedEventArgs<MakeCardVUserInfo>(user, save));
        }
    }
}

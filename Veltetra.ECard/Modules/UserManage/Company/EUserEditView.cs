/*
 * Edits one company employee on a form whose lookup lists come from the cached department, work
 * area and province data. A caller may prefill the fields from a stored record through Init or
 * from a read identity card through SetUserByIdentityInfo. Saving checks the inputs, copies them
 * into the held record and raises WorkFinished with save set to true. Cancelling raises it with
 * false and copies nothing. Persisting the record is left to the event handler, and an exception
 * thrown by that handler is logged and shown while the view stays open.
 */
using System;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Utilitiy;

namespace Veltetra.ECard.Modules.UserManage.Company
{
    /// <summary>
    /// 新增/编辑公司员工；保存或取消后通过WorkFinished通知宿主窗口，提交由宿主完成
    /// </summary>
    public partial class EUserEditView : XtraUserControl
    {
        /// <summary>
        /// 正在编辑的员工；新增时Id为空
        /// </summary>
        private MakeCardEUserInfo user;

        public BaseAppContext AppContext { get; set; }

        public event EventHandler<UserEditFinishedEventArgs<MakeCardEUserInfo>> WorkFinished;

        public EUserEditView(BaseAppContext appContext)
        {
            AppContext = appContext;
            InitializeComponent();
            user = new MakeCardEUserInfo();
            // All three lookups share one cache read; SetUserByIdentityInfo reads the cache again
            // for its province match.
            var cache = VillagePropertyDataHelper.GetCacheData();
            cbDepartment.Properties.DataSource = cache.Departments;
            cbWorkArea.Properties.DataSource = cache.WorkAreas;
            cbNativePlace.Properties.DataSource = cache.Provinces;
            deCheckInTime.DateTime = user.CheckInTime;
        }

        /// <summary>
        /// 编辑已有员工
        /// </summary>
        public void Init(MakeCardEUserInfo editUser)
        {
            if (editUser == null)
                return;
            user = editUser;
            txtName.Text = user.Name;
            // A stored sex of 1 selects the second radio item, and any other value shows as the
            // first, so a value of 2 displays as index 0.
            rgSex.SelectedIndex = user.Sex == 1 ? 1 : 0;
            txtPhone.Text = user.ContactPhoneNum;
            txtIdentityNo.Text = user.IdentityNumber;
            txtWorkNumber.Text = user.WorkNumber;
            cbDepartment.EditValue = user.DepartmentId;
            cbWorkArea.EditValue = user.WorkAreaId;
            // A native place id of 0 or below means none is set, which matches the 0 that saving
            // writes when the lookup is empty.
            if (user.NativePlaceId > 0)
                cbNativePlace.EditValue = user.NativePlaceId;
            deCheckInTime.DateTime = user.CheckInTime;
        }

        /// <summary>
        /// 以身份证信息填写姓名、性别、身份证号，籍贯取住址开头的省份；未读取身份证时为null，不做处理
        /// </summary>
        public void SetUserByIdentityInfo(CardIdentityInfo identityInfo)
        {
            if (identityInfo == null)
                return;
            txtName.Text = identityInfo.Name;
            rgSex.SelectedIndex = "女".Equals(identityInfo.Sex) ? 1 : 0;
            txtIdentityNo.Text = identityInfo.CardNumber;
            if (!string.IsNullOrEmpty(identityInfo.Address))
            {
                // The first province in cache order whose name starts the address wins; an address
                // matching no province leaves the native place lookup as it was.
                foreach (Province province in VillagePropertyDataHelper.GetCacheData().Provinces)
                {
                    if (!string.IsNullOrEmpty(province.Name) && identityInfo.Address.StartsWith(province.Name))
                    {
                        cbNativePlace.EditValue = province.Id;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 校验输入，返回错误提示，通过时返回空串
        /// </summary>
        private string ValidateInput()
        {
            string name = txtName.Text.Trim();
            if (name.Length <= 0)
                return "未填【姓名】！";
            // One to 64 CJK ideographs, ASCII letters or digits, so a name with an inner space
            // fails.
            if (!Regex.IsMatch(name, @"^[\u4e00-\u9fa5a-zA-Z0-9]{1,64}$"))
                return "错误的【姓名】！";

            string phone = txtPhone.Text.Trim();
            if (phone.Length <= 0)
                return "未填【联系电话】！";
            if (!Regex.IsMatch(phone, @"^[1]{1}[3456789]{1}[0-9]{1}\d{8}$"))
                return "错误的【联系电话】！";

            string identityNo = txtIdentityNo.Text.Trim();
            // The identity number is optional; when given it must be 15 digits, or 17 digits
            // followed by a digit, x or X.
            if (identityNo.Length > 0 && !Regex.IsMatch(identityNo, @"^(\d{15}|\d{17}[0-9xX])$"))
                return "错误的【身份证号】！";

            if (cbDepartment.EditValue == null)
                return "请选择【所属部门】！";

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

            // The village id comes from the context on every save and replaces whatever the edited
            // record held.
            user.VillageId = AppContext.VillageInfo.VillageId;
            user.Name = txtName.Text.Trim();
            user.Sex = rgSex.SelectedIndex;
            user.ContactPhoneNum = txtPhone.Text.Trim();
            user.IdentityNumber = txtIdentityNo.Text.Trim();
            user.WorkNumber = txtWorkNumber.Text.Trim();
            // ValidateInput has already rejected an empty department, so this ToString does not
            // meet a null value.
            user.DepartmentId = cbDepartment.EditValue.ToString();
            // Work area and native place are optional and become null and 0 when their lookups are
            // empty.
            user.WorkAreaId = cbWorkArea.EditValue == null ? null : cbWorkArea.EditValue.ToString();
            user.NativePlaceId = cbNativePlace.EditValue == null ? 0 : Convert.ToInt32(cbNativePlace.EditValue);
            // When the editor yields DateTime.MinValue, the record keeps its earlier check-in
            // time.
            if (deCheckInTime.DateTime != DateTime.MinValue)
                user.CheckInTime = deCheckInTime.DateTime;

            // 提交失败时提示原因，窗口保持打开
            try
            {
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
            OnWorkFinished(false);
        }

        private void OnWorkFinished(bool save)
        {
            // With no subscriber nothing is raised, so the filled record is not handed on.
            if (WorkFinished != null)
                WorkFinished(this, new UserEditFinishedEventArgs<MakeCardEUserInfo>(user, save));
        }
    }
}

/*
 * Reuses the resident edit form for office staff, relabelling its area, company and type fields.
 */
using Veltetra.ECard.App;
using Veltetra.ECard.Modules.UserManage.Village;

namespace Veltetra.ECard.Modules.UserManage.Office
{
    /// <summary>
    /// 新增/编辑写字楼员工；与住户共用同一套资料（区域、楼层、公司对应楼栋、楼层、房号），
    /// 人员类型为普通人员/管理员
    /// </summary>
    public partial class OfficeUserEditView : VUserEditView
    {
        public OfficeUserEditView(BaseAppContext appContext)
            : base(appContext)
        {
            // Runs after the base has created the controls.
            InitializeComponent();
        }
    }
}

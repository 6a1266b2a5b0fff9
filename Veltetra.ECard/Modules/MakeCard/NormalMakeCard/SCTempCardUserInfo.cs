/*
 * Temporary-card holder panel that passes false to its base, so the permanent validity option is
 * removed.
 */
namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// 智慧城市（CPU 卡）临时卡持卡人信息：字段与校验同 TempCardUserInfo
    /// </summary>
    public partial class SCTempCardUserInfo : TempCardUserInfo
    {
        public SCTempCardUserInfo()
            : base(false)
        {
            InitializeComponent();
        }
    }
}

/*
 * Reuses the temporary-card holder panel, passing true to its base constructor, and adds no fields
 * of its own.
 */
namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// 管理员卡持卡人信息：与临时卡相同的字段，有效期可选永久
    /// </summary>
    public partial class AdminCardUserInfo : TempCardUserInfo
    {
        public AdminCardUserInfo()
            : base(true)
        {
            InitializeComponent();
        }
    }
}

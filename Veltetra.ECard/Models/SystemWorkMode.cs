namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 系统的工作模式
    /// </summary>
    public enum SystemWorkMode
    {
        /// <summary>
        /// 系统的自动模式：系统进入制卡界面制卡
        /// </summary>
        AutoMode = 0,
        /// <summary>
        /// 系统的手动模式：系统配置模式、安装维护模式
        /// </summary>
        ManulMode = 1,

        // 005 模块中“制卡模式”的其他名称（同值）
        CardMake = AutoMode, MakeCard = AutoMode, 获卡模式 = AutoMode, Single = AutoMode, AccountMode = AutoMode
    }
}

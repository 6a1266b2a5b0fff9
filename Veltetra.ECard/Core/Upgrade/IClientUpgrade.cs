namespace Veltetra.ECard.Core.Upgrade
{
    /// <summary>
    /// 客户端升级
    /// </summary>
    public interface IClientUpgrade
    {
        /// <summary>
        /// 是否有新版本
        /// </summary>
        bool NeedUpgrade();

        /// <summary>
        /// 启动升级程序
        /// </summary>
        void RunUpgrade();
    }
}

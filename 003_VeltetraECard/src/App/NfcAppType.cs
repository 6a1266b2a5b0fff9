namespace Veltetra.ECard.App
{
    /// <summary>
    /// 应用（版本）类型，以整数上报给服务器
    /// </summary>
    public enum NfcAppType
    {
        /// <summary>
        /// 物业版
        /// </summary>
        Village = 0,
        /// <summary>
        /// 安装版
        /// </summary>
        Installer = 1,
        /// <summary>
        /// 智慧城市物业版
        /// </summary>
        SmartCity = 2
    }
}

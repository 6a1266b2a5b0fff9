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
        SmartCity = 2,

        // 005 模块中的其他名称（同值）：M1 卡/服务端为物业版，CPU 卡/柜机及离线主机（自主应用）为智慧城市版
        M1 = Village, Server = Village,
        CPU = SmartCity, Cabinet = SmartCity, SelfRelyApp = SmartCity,
        /// <summary>
        /// 门禁应用（不显示小区编号和物业信息）
        /// </summary>
        AccessControl = 3,
        /// <summary>
        /// 停车场应用（不显示挂失页）
        /// </summary>
        ParkingApp = 4
    }
}

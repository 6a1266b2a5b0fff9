namespace Veltetra.ECard.Models
{

    /// <summary>
    /// 面板类别
    /// </summary>
    public enum PanelType
    {
        /// <summary>
        /// 没得显示
        /// </summary>
        None,
        /// <summary>
        /// 提示没有接入读写器
        /// </summary>
        NoCardReader,
        /// <summary>
        /// 接入读写器，但是没有放入卡片
        /// </summary>
        NoCard,
        /// <summary>
        /// 有卡片放入，但是该卡片不属于该小区
        /// </summary>
        Conflict,
        /// <summary>
        /// 选择卡片的类型
        /// </summary>
        ChooseCardType,
        /// <summary>
        /// 选择卡片类型（SelectMakeCardTypeView 的名称）
        /// </summary>
        MakeCard4 = ChooseCardType,
        /// <summary>
        /// 制卡界面
        /// </summary>
        Edit
    }

    /// <summary>
    /// 网络类型
    /// </summary>
    public enum NetworkType
    {
        /// <summary>
        /// 外网
        /// </summary>
        Cloud,
        /// <summary>
        /// 内网
        /// </summary>
        Intranet,
        /// <summary>
        /// 未知
        /// </summary>
        None,
        /// <summary>
        /// 智慧城市
        /// </summary>
        SmartCity,

        // 同一网络的其他名称：在线/外网 = Cloud，离线/局域网/城域网 = Intranet（离线主机的本地服务），未知 = None
        Online = Cloud,
        ExtranetNetwork = Cloud,
        Offline = Intranet,
        IntranetLAN = Intranet,
        MetropolitanNetwork = Intranet,
        Unknow = None,
        Unkown = None
    }
}

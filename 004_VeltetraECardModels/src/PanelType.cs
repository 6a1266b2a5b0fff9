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
        None
    }
}

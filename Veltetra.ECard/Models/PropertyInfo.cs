namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 门禁资源实体类
    /// </summary>
    public abstract class PropertyInfo
    {
        /// <summary>
        /// 属性ID，如门禁ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 属性显示字段
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 数据编号
        /// </summary>
        public uint Code { get; set; }
    }

    /// <summary>
    /// 工作区域信息
    /// </summary>
    public class WorkArea : PropertyInfo
    {
    }
}

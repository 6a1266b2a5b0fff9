namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 省信息
    /// </summary>
    public class Province
    {
        /// <summary>
        /// 省的Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 省的名称
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// 市信息
    /// </summary>
    public class City
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 县信息
    /// </summary>
    public class Area
    {
        /// <summary>
        /// 县的Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 县的名称
        /// </summary>
        public string Name { get; set; }
    }

    public class Village
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }
    }

}

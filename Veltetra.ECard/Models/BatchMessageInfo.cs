namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 批量传图返回的响应实体
    /// </summary>
    public class BatchMessageInfo
    {
        /// <summary>状态是否成功标识</summary>
        public bool IsSuccess { get; set; }

        /// <summary>状态 成功或者失败</summary>
        public string Status { get; set; }

        /// <summary>用户姓名 如果_images的_name中不包含-而是其他特殊字符 则没有该字段</summary>
        public string UserName { get; set; }

        /// <summary>电话 如果_images的_name中不包含-而是其他特殊字符 则没有该字段</summary>
        public string Phone { get; set; }

        /// <summary>用户处于的栋如果_images的_name中不包含-而是其他特殊字符 则没有该字段</summary>
        public string Building { get; set; }

        /// <summary>用户处于的层如果_images的_name中不包含-而是其他特殊字符 则没有该字段</summary>
        public string Floor { get; set; }

        /// <summary>用户处于的户如果_images的_name中不包含-而是其他特殊字符 则没有该字段</summary>
        public string House { get; set; }

        /// <summary>对应的卡标识如果_images的_name中不包含-而是其他特殊字符 则没有该字段</summary>
        public string CardId { get; set; }

        /// <summary>工作区域</summary>
        public string WorkAreaName { get; set; }
    }
}

namespace Veltetra.ECard.Models
{
    public class LossCardModel
    {
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 卡片编号
        /// </summary>
        public string NfcCardId { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNo { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IdentityNo { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        public int UserCode { get; set; }
        /// <summary>
        /// 用户状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 卡片状态
        /// </summary>
        public int CardState { get; set; }
        /// <summary>
        /// 卡片类型
        /// </summary>
        public int BindType { get; set; }
        /// <summary>
        /// 挂失时间
        /// </summary>
        public object UpdateTime { get; set; }
    }
}

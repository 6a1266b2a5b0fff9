namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 卡片信息认证的结果
    /// </summary>
    public class ValidateCardResult
    {
        /// <summary>
        /// 卡片信息认证是否通过
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// 卡片信息认证不通过/通过的信息文本
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 卡片信息认证不通过的卡片编码
        /// </summary>
        public ValidateErrorCode ErrorCode { get; set; }
        /// <summary>
        /// 卡片信息认证通过时，返回的认证的信息
        /// </summary>
        public CardAuthModel AuthInfo { get; set; }

    }
}

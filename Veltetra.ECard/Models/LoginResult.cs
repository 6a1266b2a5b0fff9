namespace Veltetra.ECard.Models
{
    public class LoginResult
    {
        /// <summary>
        /// 表示是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 错误类型（允许小区为空时登录、用户名或密码错误、未知错误）
        /// </summary>
        public int ErrorType { get; set; }
        /// <summary>
        /// 提示消息
        /// </summary>
        public string Message { get; set; }
    }
}

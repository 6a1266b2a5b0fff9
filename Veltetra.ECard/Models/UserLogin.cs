namespace Veltetra.ECard.Models
{
    public class UserLogin
    {
        /// <summary>
        /// 登录的类型:0-》手机APP用户的登录 1-》市长互动后台OpenAPI用户
        /// </summary>
        public int LoginType { get; set; }
        /// <summary>
        /// 小区的编号
        /// </summary>
        public string VillageCode { get; set; }
        /// <summary>
        /// 用户的名称
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户的密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 临时Token-》调用OpenAPI的登录接口获取
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 用户登录的验证码
        /// </summary>
        public string VerifyCode { get; set; }
    }
}

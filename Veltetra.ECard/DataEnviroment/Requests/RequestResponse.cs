/*
 * Carries the outcome of one API call: a success flag, an error code, a message, the returned JSON
 * as a dynamic value and the requested address.
 */
namespace Veltetra.ECard.DataEnviroment.Requests
{
    /// <summary>
    /// api请求结果
    /// </summary>
    public class RequestResponse
    {
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Stays 0 when no code is set.
        /// </summary>
        public int ErrorCode { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// 返回数据（json对象）
        /// </summary>
        public dynamic Data { get; set; }

        /// <summary>
        /// 请求地址
        /// </summary>
        public string Location { get; set; }
    }
}

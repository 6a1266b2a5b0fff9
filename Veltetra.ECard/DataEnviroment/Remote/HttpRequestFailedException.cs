using System;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    /// <summary>
    /// Http请求失败，请求返回不能解析
    /// </summary>
    public class HttpRequestFailedException : Exception
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="exceptionInfo"></param>
        public HttpRequestFailedException(string exceptionInfo)
            : base(exceptionInfo)
        {
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="info"></param>
        /// <param name="exc"></param>
        public HttpRequestFailedException(string info, Exception exc)
            : base(info, exc)
        {
        }
    }
}

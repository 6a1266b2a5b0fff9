/*
 * Declares the client info channel: reporting the environment together with an exception text, and
 * a yes-or-no network route check.
 */
using Veltetra.ECard.App;

namespace Veltetra.ECard.DataEnviroment.DataChannels
{
    /// <summary>
    /// 客户端信息
    /// </summary>
    public interface IClientInfoChannel
    {
        void ReportClientEnviroment(BaseAppContext appContext, string exception);
        bool CheckNetRoute();
    }
}

/*
 * Offline client-info channel: ReportClientEnviroment accepts the context and exception text and
 * does nothing with them, while CheckNetRoute always throws NotImplementedException.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.Local
{
    public class LocalClientInfoChannel : IClientInfoChannel
    {

        public void ReportClientEnviroment(Veltetra.ECard.App.BaseAppContext appContext, string exception)
        {
            //do nothing
        }

        public bool CheckNetRoute()
        {
            throw new NotImplementedException();
        }
    }
}

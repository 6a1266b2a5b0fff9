/*
 * Relays pushes from a SignalR hub named "DataSync" to two callbacks supplied by the caller: one
 * for progress objects and one for text messages. The constructor only stores the server URL and
 * the callbacks. StartConnection builds the connection, subscribes to "ProgressInfo" and
 * "MessageInfo", and blocks until the connection has started. CloseConnection stops the connection
 * and releases everything, and it swallows any exception.
 */
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Diagnostics;
using Veltetra.ECard.Modules.DataSync;

namespace Veltetra.ECard.Modules.Singalr
{
    public class SignalrClient
    {
        private string clientName = "";

        private string server = "";

        private System.Action<SyncDataProgressInfo> progressCallback;

        private System.Action<string> messageChangedCallback;
        private bool done;

        private HubConnection connection;

        private IDisposable dataSyncProgressHandler;
        private IDisposable dataSyncMessageHandler;

        public SignalrClient(string clientName, string server, System.Action<SyncDataProgressInfo> progressCallback, System.Action<string> messageChangedCallback)
        {
            this.clientName = clientName;
            this.server = server;

            this.progressCallback = progressCallback;
            this.messageChangedCallback = messageChangedCallback;
        }
        public void StartConnection()
        {
            connection = new HubConnection(server);
            var dataSync = connection.CreateHubProxy("DataSync");

            // The proxy and both handlers are set up before Start, because the client picks up its
            // hubs when it starts. The returned subscriptions are kept so CloseConnection can
            // detach them.
            dataSyncProgressHandler = dataSync.On<SyncDataProgressInfo>("ProgressInfo", progress =>
                {
                    Trace.WriteLine("接收到进度信息...");
                    // Either callback may be null. In that case the push is only written to the
                    // trace.
                    if(progressCallback!=null)
                        progressCallback(progress);
                });

            dataSyncMessageHandler = dataSync.On<string>("MessageInfo", message =>
            {
                Trace.WriteLine("接收到消息...");
                if (messageChangedCallback != null)
                    messageChangedCallback(message);
            });


            // Wait blocks the calling thread until the start finishes. A failed start surfaces
            // here as an AggregateException.
            connection.Start().Wait();
        }

        public void CloseConnection()
        {
            try
            {
                // Calling this before StartConnection throws on the null connection, and the empty
                // catch silently ignores it, as it does any other error.
                connection.Stop();
                dataSyncProgressHandler.Dispose();
                dataSyncMessageHandler.Dispose();
                connection.Dispose();
            }
            catch (Exception ex) { }
        }

    }
}

/*
 * Checks ApiRequestHelper against a real HTTP listener on the loopback address. ServeOnce records
 * the path and body of one request while the helper posts to it, so the tests can assert the
 * mapped route, the signed form body and the parsed reply. Context builds the minimal
 * TestAppContext that the helper reads its version, network and village from. The last test starts
 * no listener and only inspects the Location that the helper reports.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.Models;
using Veltetra.ECard.Models.Sync;
using Xunit;

namespace Veltetra.ECard.Tests
{
    public class ApiRequestHelperTests
    {
        /// <summary>
        /// Every served request gets this JSON back. Its Data.Id value "v1" is what the first test
        /// reads through response.Data.Id.
        /// </summary>
        const string Reply = "{\"IsSuccess\":true,\"ErrorCode\":0,\"Message\":\"ok\",\"Data\":{\"Id\":\"v1\"}}";

        /// <summary>
        /// Serves one request on a free local port and hands back its path and body.
        /// </summary>
        static Task<string[]> ServeOnce(out int port)
        {
            // Binding to port 0 lets the OS choose a free port. The probe is stopped at once so
            // that HttpListener can take the same port number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            // The listener is started before the task is returned, so it is already accepting when
            // the caller sends its request.
            listener.Start();
            return Task.Run(() =>
            {
                // GetContext blocks the pool thread until a request arrives, and only that one
                // request is handled.
                var ctx = listener.GetContext();
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var bytes = Encoding.UTF8.GetBytes(Reply);
                ctx.Response.ContentLength64 = bytes.Length;
                // KeepAlive false and Close end the client's connection, and Stop releases the
                // port, so each call serves exactly one exchange.
                ctx.Response.KeepAlive = false;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                listener.Stop();
                // Index 0 of the result is the request path and index 1 is the raw form body.
                return new[] { ctx.Request.Url.AbsolutePath, body };
            });
        }

        static TestAppContext Context(string cloudApiUri)
        {
            var ctx = new TestAppContext();
            // InstallVersion is sent as the Version parameter, which the assertions below expect
            // as 1.0.0 both in the signed string and in the body.
            ctx.Config = new AppConfig { InstallVersion = "1.0.0" };
            ctx.Network = new ClientNetworkConfig { NetworkType = NetworkType.Cloud, CloudApiUri = cloudApiUri };
            ctx.VillageInfo = new VillagePropertyData { VillageId = "v1" };
            return ctx;
        }

        [Fact]
        public void PostSendsSortedEscapedParametersWithTheirSignature()
        {
            int port;
            var served = ServeOnce(out port);
            // A null cloud URI is passed here, so the request must go to the local root built from
            // the chosen port.
            ApiRequestHelper.InitApiRootUri(Context(null), "http://127.0.0.1:" + port + "/", null);

            var response = ApiRequestHelper.InnerRequest("GetProvinces", HttpRequestType.Post,
                new Dictionary<string, object> { { "villageId", "v 1" }, { "BuildingId", "b&2" } });

            // The server task is given ten seconds to finish. If it times out, the helper's
            // message is shown as the reason.
            Assert.True(served.Wait(10000), response.Message);
            var path = served.Result[0];
            var body = served.Result[1];
            // CurrTime is set by the helper at send time, so the test reads it back from the body
            // instead of predicting it.
            var currTime = HttpUtility.ParseQueryString(body)["CurrTime"];
            // The expected signing string holds every parameter, CurrTime and Version included, in
            // key order and unescaped. For example, BuildingId=b&2 comes first and villageId=v 1
            // comes last.
            var signed = "BuildingId=b&2&CurrTime=" + currTime + "&Version=1.0.0&villageId=v 1";
            string md5;
            using (var m = MD5.Create())
                md5 = string.Concat(m.ComputeHash(Encoding.UTF8.GetBytes(signed.ToLower() + "YOUR_SIGN_KEY")).Select(b => b.ToString("x2")));
            Assert.Equal("/Region/Provinces", path);
            // signData comes first, then the same pairs URL-encoded: b&2 becomes b%262 and v 1
            // becomes v%201, while the signature was taken over the unescaped values.
            Assert.Equal("signData=" + md5 + "&BuildingId=b%262&CurrTime=" + currTime + "&Version=1.0.0&villageId=v%201", body);
            Assert.True(response.IsSuccess, response.Message);
            Assert.Equal("v1", (string)response.Data.Id);
        }

        [Fact]
        public void CloudUploadReachesAWellFormedUrlWhenTheCloudRootHasNoSlash()
        {
            int port;
            var served = ServeOnce(out port);
            // The cloud address is given with no scheme and no trailing slash. The proxy must
            // still build a URL that reaches the listener.
            var proxy = new RemoteDataProxy(Context("127.0.0.1:" + port));

            // An empty household batch still makes the proxy send one request, and the path of
            // that request is checked below.
            var response = proxy.DataSyncProxy.SyncUserData("v1", new HouseholdsInfoModel[0], 1);

            Assert.True(served.Wait(10000), response.Message);
            Assert.Equal("/UserCard/BatchSyncHouseHolds", served.Result[0]);
            Assert.True(response.IsSuccess, response.Message);
        }

        [Fact]
        public void AnHttpsCloudAddressKeepsItsScheme()
        {
            var network = new ClientNetworkConfig { NetworkType = NetworkType.Cloud, CloudApiUri = "https://127.0.0.1:1" };
            // GetFullApiPath keeps the https scheme and only appends the trailing slash.
            Assert.Equal("https://127.0.0.1:1/", network.GetFullApiPath());

            // Port 1 is used, and only response.Location is read afterwards, so whether the
            // request succeeds is not checked.
            ApiRequestHelper.InitApiRootUri(Context(null), "http://127.0.0.1:1/", network.CloudApiUri);
            var response = ApiRequestHelper.InnerRequest("BatchSyncHouseHolds", HttpRequestType.Post, new Dictionary<string, object>());

            // The cloud URI given as the third argument takes precedence over the http local root,
            // and its https scheme is kept in the final URL.
            Assert.Equal("https://127.0.0.1:1/UserCard/BatchSyncHouseHolds", response.Location);
        }
    }
}

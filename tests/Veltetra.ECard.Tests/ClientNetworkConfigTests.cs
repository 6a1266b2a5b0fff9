/*
 * Checks that a config set only to the cloud network type, with no host given, still yields the
 * expected full API path and cloud host name.
 */
using Veltetra.ECard.Models;
using Xunit;

namespace Veltetra.ECard.Tests
{
    public class ClientNetworkConfigTests
    {
        [Fact]
        public void CloudPathWithoutHostFallsBackToTheDefaultHost()
        {
            var config = new ClientNetworkConfig { NetworkType = NetworkType.Cloud };

            Assert.Equal("http://api.cloud.example/", config.GetFullApiPath());
            Assert.Equal("api.cloud.example", config.CloudApiUri);
        }
    }
}

/*
 * Serves a country lookup reply from a local server used as the proxy and checks what
 * GetCountryByIP makes of it.
 */
using Xunit;

namespace ZennoVio.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void CountryLookupNamesTheCountryOfTheAnsweredCode()
        {
            // The reply carries the code "NG", which GetCountryByIP turns into the country name.
            using (var lookup = new LocalServer((request, stream) => LocalServer.Reply(stream, "application/json", "{\"ip\": \"127.0.0.1\", \"country\": \"NG\"}")).AsProxy())
            {
                Assert.Equal("Nigeria", Utils.GetCountryByIP());
                // The request that passed through the local proxy was for ipinfo.io.
                Assert.Contains("ipinfo.io", lookup.Requests[0]);
            }
        }
    }
}

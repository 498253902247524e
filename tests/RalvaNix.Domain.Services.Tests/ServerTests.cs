/*
 * Tests the store-search service over both store API versions, and the captcha validation service,
 * against the local servers of ServersFixture. Stores writes the requested version into the
 * FakeSite setting that StoreService is given, so each test picks V1 or V2 through configuration.
 * Both providers are always built and share an HTTP client setup with zero retries.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using AutoMapper;
using Jalvetix.HttpClient;
using Microsoft.Extensions.Logging;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Stores;
using RalvaNix.Infrastructure.ReCaptcha;
using RalvaNix.Infrastructure.Stores;
using RalvaNix.Infrastructure.StoresV2;
using Xunit;

namespace RalvaNix.Tests
{
    [Collection("Servers")]
    public class ServerTests
    {
        private readonly ServersFixture servers;

        public ServerTests(ServersFixture servers) => this.servers = servers;

        /// <summary>
        /// A LoggerFactory with no providers added discards everything logged.
        /// </summary>
        private static ILogger<T> Log<T>() => new Logger<T>(new LoggerFactory());

        /// <summary>
        /// RetryCount 0 keeps each failing call to a single request.
        /// </summary>
        private static IHttpClient Http() => new Jalvetix.HttpClient.HttpClient(Log<Jalvetix.HttpClient.HttpClient>(), new JsonMediaTypeFormatter(), new HttpClientSettings { RetryCount = 0 });

        /// <summary>
        /// The default key is the one the local server accepts, and the wrong-key test overrides
        /// it.
        /// </summary>
        private StoreProvider V1(string key = "stores-v1-local-key") => new StoreProvider(Http(),
            new MapperConfiguration(c => c.AddProfile<RalvaNix.Infrastructure.Stores.StoresMappingProfile>()).CreateMapper(),
            new StoresApiOptions { ApiUrl = servers.Url + "/stores/v1", ApiKey = key }, Log<StoreProvider>());

        private StoreListProvider V2() => new StoreListProvider(Http(),
            new MapperConfiguration(c => c.AddProfile<RalvaNix.Infrastructure.StoresV2.StoresMappingProfile>()).CreateMapper(),
            new StoresV2ApiOptions { ApiUrl = servers.Url + "/stores/v2", ApiToken = "stores-v2-local-token", ApiSiteId = "dorbebex-be" }, Log<StoreListProvider>());

        private StoreService Stores(string version)
        {
            var site = new FakeSite();
            site.Settings["dorbebex_StoresApiVersion"] = version;
            return new StoreService(site, V1(), V2());
        }

        private ReCaptchaService ReCaptcha(string secret) => new ReCaptchaService(new ReCaptchaProvider(Log<ReCaptchaProvider>(),
            new ReCaptchaProviderOptions { ApiUrl = servers.Url + "/recaptcha/api/siteverify", ApiSecret = secret, ApiSiteKey = "bakerysolutions-local-sitekey" }));

        /// <summary>
        /// Fetches a fresh token for the site key from the server with a plain GET.
        /// </summary>
        private string Token() => new WebClient().DownloadString(servers.Url + "/recaptcha/token?sitekey=bakerysolutions-local-sitekey");

        [Fact]
        public void ReCaptchaTokenIsValidOnce()
        {
            var service = ReCaptcha("bakerysolutions-local-secret");
            var token = Token();

            Assert.True(service.ValidateReCaptchaToken(token));
            // The second validation of the same token is expected to fail.
            Assert.False(service.ValidateReCaptchaToken(token));
        }

        [Fact]
        public void ReCaptchaWithAnotherSecretOrNoTokenFails()
        {
            Assert.False(ReCaptcha("wrong-secret").ValidateReCaptchaToken(Token()));
            // A null token gives false rather than an exception.
            Assert.False(ReCaptcha("bakerysolutions-local-secret").ValidateReCaptchaToken(null));
        }

        [Fact]
        public void V1StoresNearAPointComeNearestFirstWithTheirServices()
        {
            var stores = Stores("V1").SearchStores(51.05, 3.72, 3, null, "nl");

            // Three stores are expected, ordered by increasing Distance from the given point.
            Assert.Equal(new[] { "D001", "D005", "D011" }, stores.Select(x => x.ExternalId));
            Assert.True(stores[0].Distance < stores[1].Distance && stores[1].Distance < stores[2].Distance);
            Assert.Equal(new[] { "wifi", "terrace" }, stores[0].Services.Select(x => x.ExternalId));
            Assert.Equal("Gratis wifi", stores[0].Services[0].Title);
            Assert.Equal("marker_cafe", stores[0].Marker.ExternalId);
        }

        [Fact]
        public void V1StoreSearchKeepsTheStatusServicesAndAreaAsked()
        {
            var service = Stores("V1");

            // The area is four comma-separated coordinates, and itemList filters by service.
            // Results are sorted by id before comparing because their order is not asserted.
            // Adding the OPEN status drops D009 from the same search.
            Assert.Equal(new[] { "D001", "D003", "D005", "D009" }, service.SearchStores(null, null, null, "51.30,3.00,50.90,5.50", "nl", itemList: "terrace").Select(x => x.ExternalId).OrderBy(x => x));
            Assert.Equal(new[] { "D001", "D003", "D005" }, service.SearchStores(null, null, null, "51.30,3.00,50.90,5.50", "nl", "OPEN", "terrace").Select(x => x.ExternalId).OrderBy(x => x));
            // With no point and no area, the externalIdList alone selects the store.
            Assert.Equal("D004", service.SearchStores(null, null, null, null, "fr", externalIdList: "D004").Single().ExternalId);
        }

        [Fact]
        public async Task V1SearchWithAWrongKeyGivesNoStores()
        {
            // Called on the provider directly. A rejected key is expected to yield an empty
            // result, not an exception.
            Assert.Empty(await V1("wrong-key").SearchStores(51.05, 3.72, 3, null, "nl"));
        }

        [Fact]
        public void V2StoreByExternalIdIsInTheAskedLanguage()
        {
            // In French the store name is expected in its French form.
            var store = Stores("V2").GetStoreByExternalId("D002", "fr");

            Assert.Equal("Dorbebex Bruxelles Rue Neuve", store.Name);
            Assert.Equal("OPEN", store.Status);
            Assert.False(string.IsNullOrEmpty(store.Phone));
            Assert.EndsWith("@dorbebex.test", store.Email);
            Assert.Equal(new[] { "wifi", "breakfast" }, store.Services.Select(x => x.ExternalId));
            Assert.Equal("http://127.0.0.1:8080/order/D001", Stores("V2").GetStoreByExternalId("D001", "nl").EshopUrl);
        }
    }
}

/*
 * Tests the OData interaction client and the CPI contact client against the local servers of
 * ServersFixture. What reached the servers is checked in the JSON-lines records they write. Both
 * clients map through HybrisMappingProfile and log into one FakeLogger per test instance.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AutoMapper;
using RalvaNix.Domain.Tracking;
using RalvaNix.Hybris.Client;
using RalvaNix.Hybris.Client.Dto;
using Xunit;

namespace RalvaNix.Tests
{
    [Collection("Servers")]
    public class HybrisTests
    {
        private readonly ServersFixture servers;
        /// <summary>
        /// Built from this one profile only, shared by both client kinds.
        /// </summary>
        private readonly IMapper mapper = new MapperConfiguration(c => c.AddProfile<HybrisMappingProfile>()).CreateMapper();
        private readonly FakeLogger logger = new FakeLogger();

        public HybrisTests(ServersFixture servers) => this.servers = servers;

        /// <summary>
        /// Only the password varies between tests, so the wrong-credential case reuses the same URL
        /// and session cookie name.
        /// </summary>
        private ODataHybrisClient OData(string password)
        {
            var options = new HybrisApiOptions
            {
                ODataApiUrl = servers.Url + "/hybris/sap/opu/odata/sap/API_MKT_INTERACTION_SRV",
                UserName = "KENTICO_RFC",
                Password = password,
                SessionCookieName = "SAP_SESSIONID_HMP_100"
            };
            // The same options object goes to both the client and its authentication client.
            return new ODataHybrisClient(logger, options, mapper, new HybrisAuthenticationClient(options));
        }

        /// <summary>
        /// Carries one credential pair for each flavour. The BakerySolutions event is expected to
        /// arrive under the second pair.
        /// </summary>
        private CPIHybrisContactClient Cpi() => new CPIHybrisContactClient(logger, new CPIHybrisApiOptions
        {
            CPIApiUrl = servers.Url + "/cpi",
            UserName = "CPI_DORBEBEX",
            Password = "cpi-dorbebex-pw",
            UserNameBakerySolutions = "CPI_BAKERYSOLUTIONS",
            PasswordBakerySolutions = "cpi-bakerysolutions-pw"
        }, mapper);

        [Fact]
        public async Task PageVisitIsSentAsInteractionAfterTheCsrfHandshake()
        {
            // Tests in the collection share one record file, so a random id (100000 to 999998)
            // singles out this test's record. Single fails if none matches, or if more than one
            // does.
            var contactId = new Random().Next(100000, 999999);

            Assert.True(await OData("hybris-local-pw").CreatePageVisitEventAsync(new PageVisitEvent { ContactId = contactId, SiteName = "Dorbebex", Url = "/nl/producten", TimeStampUtc = DateTime.UtcNow }));

            var record = servers.Records("hybris-odata.jsonl").Single(x => x.Contains($"\"InteractionContactId\":\"{contactId}\""));
            Assert.Contains("\"InteractionType\":\"CLICK_THROUGH\"", record);
            Assert.Contains("\"MarketingArea\":\"1000\"", record);
        }

        [Fact]
        public async Task InteractionWithWrongCredentialsFailsAtTheHandshake()
        {
            // A rejected handshake surfaces as a thrown HttpRequestException, not as a false
            // result.
            await Assert.ThrowsAsync<HttpRequestException>(() => OData("wrong").CreatePageVisitEventAsync(new PageVisitEvent { ContactId = 1, SiteName = "Dorbebex", TimeStampUtc = DateTime.UtcNow }));
        }

        [Fact]
        public async Task ContactFormEventsArePostedToCpiWithTheFlavoursUser()
        {
            var client = Cpi();

            // The birthday is expected in the record as a date only, in year-month-day form.
            Assert.True(await client.CreateContactFormEvent(new ContactFormEvent { ContactId = 41, Email = "a@b.test", FirstName = "An", Birthday = new DateTime(1990, 1, 2), Language = "nl", IsMarketingConsentAgreed = true }));
            Assert.True(await client.CreateContactFormEventBakerySolutions(new ContactFormEventBakerySolutions { ContactId = 42, Email = "c@d.test", Culture = "nl-BE", Country = "be", FormDisplayName = "Contact", CreatedWhen = DateTime.UtcNow }));

            var records = servers.Records("cpi-contact.jsonl");
            var dorbebex = records.Single(x => x.Contains("\"ContactID\":\"41\""));
            Assert.Contains("\"user\":\"CPI_DORBEBEX\"", dorbebex);
            Assert.Contains("\"BirthDate\":\"1990-01-02\"", dorbebex);
            Assert.Contains("\"MarketingPermissions\"", dorbebex);
            Assert.Contains("\"user\":\"CPI_BAKERYSOLUTIONS\"", records.Single(x => x.Contains("\"ContactID\":\"42\"")));
        }

        [Fact]
        public async Task ContactRejectedByCpiIsReportedAsNotSent()
        {
            // Only the first flavour's user is set, with a wrong password. The BakerySolutions
            // pair is left null.
            var client = new CPIHybrisContactClient(logger, new CPIHybrisApiOptions { CPIApiUrl = servers.Url + "/cpi", UserName = "CPI_DORBEBEX", Password = "wrong" }, mapper);

            Assert.False(await client.CreateNewsletterFormEvent(new NewsletterFormEvent { ContactId = 43, Email = "e@f.test" }));
            // Rejection is reported by a false result together with at least one error line in the
            // logger.
            Assert.Contains(logger.Lines, x => x.StartsWith("E "));
        }
    }
}

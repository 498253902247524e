/*
 * Posts without a body to two API actions on localhost through the shared WebApi fixture, then
 * checks the JSON answers and a cookie set on the ASP.NET response.
 */
using System.Net;
using Xunit;

namespace RalvaNix.WebAPI.Tests
{
    [Collection("WebApi")]
    public class ConsentTests
    {
        private readonly WebApiFixture api;

        public ConsentTests(WebApiFixture api) => this.api = api;

        [Fact]
        public void TrackingConsentSetsTheCookieLevel()
        {
            var (status, body) = api.Send("POST", "http://localhost/api/Consent/TrackingConsent");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"]);
            // The cookie is read from LastResponse, the HttpContext response, and not from the Web
            // API message.
            Assert.Equal("200", api.LastResponse.Cookies["CookieLevel"].Value);
        }

        [Fact]
        public void AnalyticDataDescribesTheVisitor()
        {
            var (status, body) = api.Send("POST", "http://localhost/api/Analytic/Index");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.Equal("general_data", (string)body["payload"]["event"]);
            // No cookie is given, so Send takes the culture from the localhost site's default; the
            // test expects en.
            Assert.Equal("en", (string)body["payload"]["language"]);
        }
    }
}

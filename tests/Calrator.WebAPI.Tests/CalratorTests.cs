/*
 * Sends requests through the shared CalratorFixture and checks each answer's status and JSON body.
 * The cases are recipe listing, newsletter subscription, the Swagger document and cookie consent.
 * The subscription test also reads the saved form item back, and the consent test reads the cookie
 * from the fixture's last response. The tests share one application start, so data saved by one
 * test stays visible to later ones.
 */
using System.Linq;
using System.Net;
using CMS.OnlineForms;
using Xunit;

namespace Calrator.WebAPI.Tests
{
    [Collection("Calrator")]
    public class CalratorTests
    {
        private readonly CalratorFixture api;

        public CalratorTests(CalratorFixture api) => this.api = api;

        [Fact]
        public void RecipeListingPagesTheRecipes()
        {
            var (status, body) = api.Send("GET", "http://calrator.localhost/api/Listing/Index?source=Recipes&page=1&pageSize=10&parentNodeId=8001");

            // Passing the body as the message puts the response text in the failure report. The
            // null-conditional keeps a missing body from throwing before the assertion.
            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            var items = body["payload"]["items"];
            // Titles are sorted before comparing, so the test does not depend on the order the
            // listing returns.
            Assert.Equal(new[] { "Brussels waffles", "Pancakes" }, items.Select(x => (string)x["title"]).OrderBy(x => x));
            Assert.Contains(items, x => (string)x["link"]["url"] == "/nl/recipes/waffles");
        }

        [Fact]
        public void NewsletterRegistrationIsSaved()
        {
            var (status, body) = api.Send("POST", "http://calrator.localhost/api/CalratorNewsletter/Subscribe", new { email = "lies@example.com", gdpr = true });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"], body.ToString());
            // Checks the stored record in the newsletter form, so a success flag alone can't pass
            // the test.
            Assert.Contains(BizFormItemProvider.GetItems("BizForm.CalratorNewsletterForm").ToList(), x => (string)x.GetValue("Email") == "lies@example.com");
        }

        [Fact]
        public void NewsletterRegistrationWithoutAnAddressIsRejected()
        {
            var (status, body) = api.Send("POST", "http://calrator.localhost/api/CalratorNewsletter/Subscribe", new { gdpr = true });

            Assert.Equal(HttpStatusCode.BadRequest, status);
            // The first model error must be keyed to Email on the bound argument named model.
            Assert.Equal("model.Email", (string)body["modelErrors"][0]["key"]);
        }

        [Fact]
        public void SwaggerDocumentListsCalratorsApi()
        {
            var (status, body) = api.Send("GET", "http://calrator.localhost/swagger/docs/v1");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.NotNull(body["paths"]["/api/CalratorNewsletter/Subscribe"]);
        }

        [Fact]
        public void CookieConsentSetsTheCookieLevel()
        {
            var (status, body) = api.Send("POST", "http://calrator.localhost/api/CookieConsent/TrackingConsent");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            // Reads the cookie from LastResponse, so this relies on Send keeping the response of
            // the most recent call.
            Assert.Equal("200", api.LastResponse.Cookies["CookieLevel"].Value);
        }
    }
}

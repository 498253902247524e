/*
 * Sends JSON requests through the shared WebApiFixture to controller URLs on several site hosts,
 * then checks the status and the payload each site builds from its data. Every status check passes
 * the response body as the failure message, so a failed call shows what the API returned. The
 * related-pages test changes stored data, because the relations its Create calls add persist and
 * MoveDown then reorders them.
 */
using System.Linq;
using System.Net;
using CMS.DocumentEngine;
using Xunit;

namespace RalvaNix.WebAPI.Tests
{
    /// <summary>
    /// Every test class in the "WebApi" collection shares one WebApiFixture instance.
    /// Parallelization is off for the assembly, so these tests run one at a time against the same
    /// application state.
    /// </summary>
    [Collection("WebApi")]
    public class PageTests
    {
        private readonly WebApiFixture api;

        public PageTests(WebApiFixture api) => this.api = api;

        [Fact]
        public void BusinessTypeChoiceLeadsToItsHomePage()
        {
            var (status, body) = api.Send("POST", "http://bakerysolutions.localhost/api/BusinessType/SetBusinessType", new { businessType = "1" });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.Equal("/nl/artisan-bakers", (string)body["payload"]["redirectURL"]);
            // The chosen business type is also kept in a cookie on the last response, and its
            // value is the string that was sent.
            Assert.Equal("1", api.LastResponse.Cookies["BusinessType"]?.Value);
        }

        [Fact]
        public void DownloadsListWithoutAPathIsEmpty()
        {
            // An empty path gives an empty list with a total of zero, not an error.
            var (status, body) = api.Send("POST", "http://donutsb2b.localhost/api/DownloadsList/Index", new { path = "", page = 1 });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.Empty(body["payload"]["items"]);
            Assert.Equal(0, (int)body["payload"]["totalRecords"]);
        }

        [Fact]
        public void SiteSearchFindsPagesByTerm()
        {
            var (status, body) = api.Send("POST", "http://bakerysolutions.localhost/api/BakerySolutionsSearch/Pages", new { search = "sourdough", offset = 0, limit = 10 });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            // Single fails if the term matches no page or more than one.
            var item = body["payload"]["items"].Single();
            Assert.Equal("Sourdough", (string)item["name"]);
            Assert.Equal("/nl/insights/sourdough", (string)item["url"]);
        }

        [Fact]
        public void ArticlesUnderANodeComeAsAlternatingPanels()
        {
            var (status, body) = api.Send("GET", "http://ralvanix.localhost/api/Article/Index?category=5001&offset=0&limit=10");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            var items = body["payload"]["items"].ToList();
            Assert.Equal(new[] { "A new bakery", "A good harvest" }, items.Select(x => (string)x["title"]));
            // Layouts alternate by position: the first article is text then image, the second
            // image then text.
            Assert.Equal(new[] { "text-image", "image-text" }, items.Select(x => (string)x["layout"]));
            Assert.Equal("/nl/news/bakery", (string)items[0]["buttons"][0]["link"]["url"]);
        }

        [Fact]
        public void TeaserPanelRelationsAreCreatedAndMoved()
        {
            // Both relations must exist before MoveDown runs. Their Create responses are not
            // checked, so a failure there shows up only in the final order.
            foreach (var documentId in new[] { 2005, 2006 })
            {
                var node = DocumentHelper.GetDocument(documentId, null).NodeGUID;
                api.Send("POST", "http://localhost/api/RelatedPages/Create", new { documentId = 2001, relatedPageNodeGuid = node, relationshipName = "home-news" });
            }

            var (status, body) = api.Send("POST", "http://localhost/api/RelatedPages/MoveDown", new { leftDocumentId = 2001, rightDocumentId = 2005, relationshipName = "home-news" });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            // Moving 2005 down past its neighbour leaves 2006 first and 2005 second.
            Assert.Equal(new[] { 2006, 2005 }, body["payload"]["relatedPages"].Select(x => (int)x["documentId"]));
            Assert.Equal("/en/news/sourdough-trends", (string)body["payload"]["relatedPages"][0]["url"]);
        }
    }
}

/*
 * Calls the product endpoints of several site hosts through the shared WebApiFixture and checks
 * the catalogue, filtered listing, likes, related products and store search against the site data.
 * The like test reads the database before and after its request, so it changes stored data and
 * asserts only the difference.
 */
using System.Linq;
using System.Net;
using RalvaNix;
using Xunit;

namespace RalvaNix.WebAPI.Tests
{
    [Collection("WebApi")]
    public class ProductTests
    {
        private readonly WebApiFixture api;

        public ProductTests(WebApiFixture api) => this.api = api;

        [Fact]
        public void CatalogueListsTheSiteProductsInItsCulture()
        {
            var (status, body) = api.Send("GET", "http://localhost/api/Products/GetProducts");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.True((bool)body["success"]);
            // The catalogue response has no payload wrapper: success and items sit at the top
            // level.
            Assert.Contains(body["items"], x => (string)x["id"] == "ZX1001" && (string)x["name"] == "Butter croissant" && (string)x["category"] == "Viennoiserie");
        }

        [Fact]
        public void ProductListingSkipsAFilterValueThatNamesNoBrand()
        {
            // A brand filter value that matches no brand is ignored instead of emptying the list,
            // so ZX1001 still appears.
            var (status, body) = api.Send("POST", "http://bakerysolutions.localhost/api/ProductListing/Index", new { page = 1, pageSize = 5, merken = "verdwenen-merk" });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            Assert.Contains(body["payload"]["items"], x => (string)x["id"] == "ZX1001");
        }

        [Fact]
        public void LikeCountsOnTheProductTextOfTheCulture()
        {
            // The list is queried again on each call. Single requires exactly one text row for
            // product 201 in nl-BE.
            int Likes() => ProductTextInfoProvider.GetProductTexts().ToList().Single(x => x.ProductID == 201 && x.Culture == "nl-BE").Likes;
            var before = Likes();

            var (status, body) = api.Send("POST", "http://donuts.localhost/api/Like/Index", new { productId = 201, like = true });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            // Comparing with the count read beforehand keeps the check true however many likes
            // earlier runs left behind.
            Assert.Equal(before + 1, Likes());
        }

        [Fact]
        public void RelatedProductsOfAPageGroupComeInOrder()
        {
            // The group GUID selects which of page 2001's related products are returned.
            var (status, body) = api.Send("POST", "http://dorbebex.localhost/api/RelatedProduct/Get", new { pageId = 2001, group = "2a1e0000-0000-4000-8000-000000000060" });

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            // The codes are compared in order.
            Assert.Equal(new[] { "ZX1001", "ZX1003" }, body["payload"]["items"].Select(x => (string)x["code"]));
        }

        [Fact]
        public void StoresNearAPointComeFromTheStoreLocator()
        {
            var (status, body) = api.Send("GET", "http://dorbebex.localhost/api/Store/Search?latitude=51.05&longitude=3.72&size=3");

            Assert.True(status == HttpStatusCode.OK, body?.ToString());
            // size=3 caps the result, and the data holds at least three stores near the point.
            Assert.Equal(3, body["payload"]["items"].Count());
        }
    }
}

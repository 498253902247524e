/*
 * Returns product filter groups and the matching products for categories and filters read from the
 * query string. The "category" key holds a comma-separated category list, and every other query
 * key is a filter whose value is also comma-separated. Both parsed sets are passed to the filter
 * facade and to the category product facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

using RalvaNix.Application.Web.Products;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Products;

using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Products
{
    /// <summary>
    /// Gets products of the specified categories
    /// </summary>
    public class ProductCategoryController : ApiController
    {
        /// <summary>
        /// Compared with == against query keys, so matching is case-sensitive and a key written
        /// "Category" would be parsed as a filter.
        /// </summary>
        public const string CategoryParameterKey = "category";

        private readonly ProductFilterFacade filterFacade;
        private readonly CategoryProductFacade categoryProductFacade;

        public ProductCategoryController(ProductFilterFacade filterFacade, CategoryProductFacade categoryProductFacade)
        {
            this.filterFacade = filterFacade ?? throw new ArgumentNullException(nameof(filterFacade));
            this.categoryProductFacade = categoryProductFacade ?? throw new ArgumentNullException(nameof(categoryProductFacade));
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, "Gets product category.", typeof(Response<ProductCategoryResponse>))]
        public Response<ProductCategoryResponse> Index()
        {
            var payload = this.PreparePayload();
            return new Response<ProductCategoryResponse>(true, null, payload);
        }

        private ProductCategoryResponse PreparePayload()
        {
            var parameters = this.Request.GetQueryNameValuePairs();

            var categoriesIds = this.GetSelectedCategories(parameters);
            var filtersIds = this.GetSelectedFilters(parameters);

            return new ProductCategoryResponse
            {
                Filters = this.filterFacade.GetProductFilterGroups(categoriesIds, filtersIds),
                Products = this.categoryProductFacade.GetCategoryProducts(categoriesIds, filtersIds),
            };
        }

        private IEnumerable<string> GetSelectedCategories(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            if (parameters == null)
            {
                return Enumerable.Empty<string>();
            }

            // Only the first "category" pair is used. If there is none, the default pair has a
            // null Value, so the method returns null rather than an empty sequence.
            var categoryParameter = parameters.FirstOrDefault(x => x.Key == CategoryParameterKey);

            // Empty entries are dropped, so "a,,b," gives "a" and "b".
            return categoryParameter.Value?.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private IEnumerable<KeyValuePair<string, IEnumerable<string>>> GetSelectedFilters(
            IEnumerable<KeyValuePair<string, string>> parameters)
        {
            if (parameters == null)
            {
                return Enumerable.Empty<KeyValuePair<string, IEnumerable<string>>>();
            }

            // Each remaining pair becomes one filter, so "color=red,,blue" becomes ("color",
            // ["red", "blue"]). Repeated keys produce separate pairs that share the same key.
            return parameters
                .Where(x => x.Key != CategoryParameterKey)
                .Select(x => new KeyValuePair<string, IEnumerable<string>>(x.Key, x.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)));
        }
    }
}

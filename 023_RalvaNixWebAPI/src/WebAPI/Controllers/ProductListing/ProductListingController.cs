/*
 * Turns a POST body into a filtered, paged product list. Index reads the raw body once as a string
 * and deserializes it twice: once into the typed request (page, size, category levels, search) and
 * once into a flat string map whose keys are slugified facet labels and whose values are
 * comma-separated slugs. Each facet helper turns those slugs into ids from the listing data, and
 * the category is resolved by matching a pipe-joined alias path against the flattened category
 * tree. All ids go to the product facade, and AutoMapper maps the resulting page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Products;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.ProductListing;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;
using RalvaNix.Application.Web.BakerySolutions.Facades;
using RalvaNix.Application.Web.Facades;
using AutoMapper;
using RalvaNix.Application.Web.BakerySolutions.Models.Pages.ProductListing;

namespace RalvaNix.WebAPI.Controllers.ProductListing
{
    public class ProductListingController : ApiController
    {
        private readonly ProductFacade productFacade;
        private readonly ProductListingFacade productListingFacade;
        private readonly CategoryFacade categoryFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public ProductListingController(ProductFacade productFacade, ProductListingFacade productListingFacade, CategoryFacade categoryFacade, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.productFacade = productFacade;
            this.productListingFacade = productListingFacade;
            this.categoryFacade = categoryFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }


        [HttpPost]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = "Accepts the tracking consent.", Type = typeof(Response<ProductListingResponse>))]
        public Response<ProductListingResponse> Index()
        {
            // The body is read only once here, and both deserializations below reuse this string.
            var requestContent = GetContent();
            ProductListingRequest request = GetProductListingRequest(requestContent);
            // The same JSON is read again as a flat map, so each facet is found by a top-level key
            // rather than a typed property.
            Dictionary<string, string> slugs = GetSlugs(requestContent);
            var productListingData = productListingFacade.GetProductListingData();
            // For example, if the claims label slugifies to "claims" and the body has "claims":
            // "a,b", this yields the ids of the first claim whose localized title slugifies to "a"
            // and the first whose title slugifies to "b".
            IEnumerable<int> claimIds = GetClaimIds(productListingData.Claims.ProductParameters, slugs);
            IEnumerable<int> bakingTechnologyIds = GetBakingTechnologyIds(productListingData.BakingTechnologies, slugs);
            IEnumerable<int> brandIds = GetBrandIds(productListingData.Brands, slugs);
            IEnumerable<int> businessTypeIds = GetBusinessTypeIds(productListingData.BusinessTypes, slugs);
            IEnumerable<int> conceptIds = GetConceptIds(productListingData.Concepts, slugs);
            string searchTerm = request.Search;
            var categoryIds = GetCategoryIds(request);
            // The facet id sequences are deferred LINQ queries, so their slug matching runs only
            // when the product facade enumerates them.
            var pagedProducts = productFacade.GetProducts(request.Page, request.PageSize, categoryIds, claimIds, bakingTechnologyIds, brandIds, businessTypeIds, conceptIds, searchTerm);

            var response = new ProductListingResponse()
            {
                Items = mapper.Map<List<ProductListingItemViewModel>>(pagedProducts.Data, opts =>
                 {
                     // Each item's mapping can reach the two facades through the mapping context
                     // under these string keys.
                     opts.Items["SiteFacade"] = siteFacade;
                     opts.Items["UrlFacade"] = urlFacade;
                 }),
                Pagination = mapper.Map<ProductListingPaginationViewModel>(pagedProducts.Pagination)
            };

            return new Response<ProductListingResponse>(true, null, response);
        }

        /// <summary>
        /// Returns at most one id: the category whose full alias path equals the request's path.
        /// Descendants of that category are not added, and an unmatched path gives an empty list.
        /// </summary>
        private List<int> GetCategoryIds(ProductListingRequest request)
        {
            var categories = categoryFacade.GetCategories(false);

            List<int> categoryIds = new List<int>();
            string categoryAliasPath = GetCategoryAliasPath(request);
            var dict = GetCategoriesWithAliasPath(categories);

            ProductCategory category;
            if (dict.TryGetValue(categoryAliasPath, out category))
            {
                categoryIds.Add(category.Id);
            }

            return categoryIds;
        }

        /// <summary>
        /// Depth-first walk that adds the id of every node at any depth whose alias equals the
        /// given one. A null child list ends that branch.
        /// </summary>
        private void GetCategoryIdsInternal(string categoryAlias, List<Domain.Common.TreeElementData<ProductCategory>> trees, List<int> categoryIds)
        {
            if (trees == null) return;
            foreach (var category in trees)
            {
                if (category.Data.Alias == categoryAlias)
                {
                    categoryIds.Add(category.Data.Id);
                }

                GetCategoryIdsInternal(categoryAlias, category.Children, categoryIds);
            }
        }

        /// <summary>
        /// Flattens the tree into a map from alias path to category. For example, root "bread" with
        /// child "rye" and grandchild "sour" gives the keys "bread", "bread|rye" and
        /// "bread|rye|sour". The top-level list must not be null, but child lists may be.
        /// </summary>
        private Dictionary<string, ProductCategory> GetCategoriesWithAliasPath(List<Domain.Common.TreeElementData<ProductCategory>> trees, string parentAlias = "", string separator = "|")
        {
            var result = new Dictionary<string, ProductCategory>();
            foreach (var category in trees)
            {
                // A blank parent means a top-level node, so its path gets no leading separator.
                var aliasPath = parentAlias + (string.IsNullOrWhiteSpace(parentAlias) ? string.Empty : separator) + category.Data.Alias;
                // When a path appears twice, the first one added is kept. A parent is added before
                // its subtree, and siblings are added in list order.
                if (!result.ContainsKey(aliasPath))
                    result.Add(aliasPath, category.Data);
                if (category.Children?.Count > 0)
                {
                    GetCategoriesWithAliasPath(category.Children, aliasPath, separator)
                        .ForEach(x =>
                        {
                            // Entries from the subtree are merged under the same first-wins rule.
                            if (!result.ContainsKey(x.Key))
                                result.Add(x.Key, x.Value);
                        });
                }
            }

            return result;
        }

        /// <summary>
        /// The most specific level wins: segment, then subcategory, then category. Returns null
        /// when all three are blank.
        /// </summary>
        private string GetCategoryAlias(ProductListingRequest request)
        {
            if (!string.IsNullOrWhiteSpace(request.Segment))
                return request.Segment;
            if (!string.IsNullOrWhiteSpace(request.Subcategory))
                return request.Subcategory;
            if (!string.IsNullOrWhiteSpace(request.Category))
                return request.Category;

            return null;
        }

        /// <summary>
        /// Builds the key in the same format as GetCategoriesWithAliasPath, so both must use the
        /// same separator. For example, Category "bread", Subcategory "rye" and a blank Segment
        /// give "bread|rye". With a blank Category but a set Subcategory, the path begins with the
        /// separator.
        /// </summary>
        private string GetCategoryAliasPath(ProductListingRequest request, string separator = "|")
        {
            var sb = new System.Text.StringBuilder();
            if (!string.IsNullOrWhiteSpace(request.Category))
                sb.Append(request.Category);
            if (!string.IsNullOrWhiteSpace(request.Subcategory))
            {
                sb.Append(separator);
                sb.Append(request.Subcategory);
            }
            if (!string.IsNullOrWhiteSpace(request.Segment))
            {
                sb.Append(separator);
                sb.Append(request.Segment);
            }

            return sb.ToString();
        }

        private string GetContent()
        {
            // Blocks on the asynchronous read and returns the whole body as one string.
            var content = Task.Run(async () => await Request.Content.ReadAsStringAsync()).Result;

            return content;
        }

        private ProductListingRequest GetProductListingRequest(string content)
        {
            var request = JsonConvert.DeserializeObject<ProductListingRequest>(content);

            return request;
        }

        private Dictionary<string, string> GetSlugs(string requestContent)
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(requestContent);
        }

        private IEnumerable<int> GetClaimIds(List<ProductParameter> claims, Dictionary<string, string> slugs)
        {
            // The map key is this resource string slugified, not a fixed name. The client must
            // therefore send the key that matches the site's configured label.
            var slug = siteFacade.GetResourceString("BakerySolutions.ProductListing.Claims").Slugify();
            if (slugs.ContainsKey(slug) && !string.IsNullOrWhiteSpace(slugs[slug]))
            {
                // Empty entries are dropped, so "a,,b" gives two slugs. Take(1) gives each slug at
                // most one id, and unmatched slugs add nothing. Repeated slugs repeat their id,
                // and the output follows the input order.
                return slugs[slug].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .SelectMany(x => claims.Where(y => siteFacade.GetLocalizedString(y.Title).Slugify() == x).Take(1)).Select(x => x.Id);
            }

            return Enumerable.Empty<int>();
        }

        private IEnumerable<int> GetBakingTechnologyIds(List<BakingTechnology> bakingTechnologies, Dictionary<string, string> slugs)
        {
            // Same slug-to-id matching as the claims, applied to baking technologies by their
            // localized titles.
            var slug = siteFacade.GetResourceString("BakerySolutions.ProductListing.BakingTechnology").Slugify();
            if (slugs.ContainsKey(slug) && !string.IsNullOrWhiteSpace(slugs[slug]))
            {
                return slugs[slug].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .SelectMany(x => bakingTechnologies.Where(y => siteFacade.GetLocalizedString(y.Title).Slugify() == x).Take(1))
                    .Select(x => x.Id);
            }

            return Enumerable.Empty<int>();
        }

        private IEnumerable<int> GetBrandIds(List<global::RalvaNix.Domain.BakerySolutions.CodeBooks.BrandCodebookItem> brands, Dictionary<string, string> slugs)
        {
            // Same slug-to-id matching, applied to brands by their localized titles.
            var slug = siteFacade.GetResourceString("BakerySolutions.ProductListing.Brands").Slugify();
            if (slugs.ContainsKey(slug) && !string.IsNullOrWhiteSpace(slugs[slug]))
            {
                return slugs[slug].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .SelectMany(x => brands.Where(y => siteFacade.GetLocalizedString(y.Title).Slugify() == x).Take(1))
                    .Select(x => x.Id);
            }

            return Enumerable.Empty<int>();
        }

        private IEnumerable<int> GetBusinessTypeIds(List<global::RalvaNix.Domain.BusinessType.BusinessType> businessTypes, Dictionary<string, string> slugs)
        {
            // Same slug-to-id matching, but business types are compared by their localized
            // DisplayName instead of a title.
            var slug = siteFacade.GetResourceString("BakerySolutions.ProductListing.BusinessTypes").Slugify();
            if (slugs.ContainsKey(slug) && !string.IsNullOrWhiteSpace(slugs[slug]))
            {
                return slugs[slug].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .SelectMany(x => businessTypes.Where(y => siteFacade.GetLocalizedString(y.DisplayName).Slugify() == x).Take(1))
                    .Select(x => x.Id);
            }

            return Enumerable.Empty<int>();
        }

        private IEnumerable<int> GetConceptIds(List<ProductConcept> concepts, Dictionary<string, string> slugs)
        {
            // Same slug-to-id matching, applied to concepts by their localized titles.
            var slug = siteFacade.GetResourceString("BakerySolutions.ProductListing.Concepts").Slugify();
            if (slugs.ContainsKey(slug) && !string.IsNullOrWhiteSpace(slugs[slug]))
            {
                return slugs[slug].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .SelectMany(x => concepts.Where(y => siteFacade.GetLocalizedString(y.Title).Slugify() == x).Take(1))
                    .Select(x => x.Id);
            }

            return Enumerable.Empty<int>();
        }
    }
}

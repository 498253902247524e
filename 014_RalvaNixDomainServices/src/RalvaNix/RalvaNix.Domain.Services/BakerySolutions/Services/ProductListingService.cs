/*
 * Assembles what a product listing page needs: the listing itself, plus the brand, baking
 * technology, business type, concept and claim lists that go with it. The listing is found by
 * document id or by site and culture. The two id-based overloads of GetProductListingData only
 * resolve the listing and hand it to the overload that takes a ProductListing. That overload
 * queries each repository and copies the results into lists on the aggregate. Brands and baking
 * technologies are not filtered, while business types are narrowed to the listing's culture and
 * concepts to its site.
 */
using System.Linq;
using RalvaNix.Domain.Abstractions.BakerySolutions.CodeBooks;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.Abstractions.Repositories.BusinessType;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.BusinessType;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class ProductListingService
    {
        private readonly IProductListingRepository productListingRepository;
        private readonly IProductParameterGroupRepository productParameterGroupRepository;
        private readonly IProductParameterRepository productParameterRepository;
        private readonly IBrandCodebookItemRepository brandsRepository;
        private readonly IBakingTechnologyRepository bakingTechnologyRepository;
        private readonly IBusinessTypeRepository businessTypeRepository;
        private readonly IProductConceptRepository conceptRepository;

        public ProductListingService(IProductListingRepository productListingRepository
            , IProductParameterGroupRepository productParameterGroupRepository
            , IProductParameterRepository productParameterRepository
            , IBusinessTypeRepository businessTypeRepository
            , IBrandCodebookItemRepository brandsRepository
            , IBakingTechnologyRepository bakingTechnologyRepository
            , IProductConceptRepository conceptRepository)
        {
            this.productListingRepository = productListingRepository;
            this.productParameterGroupRepository = productParameterGroupRepository;
            this.productParameterRepository = productParameterRepository;
            this.brandsRepository = brandsRepository;
            this.bakingTechnologyRepository = bakingTechnologyRepository;
            this.businessTypeRepository = businessTypeRepository;
            this.conceptRepository = conceptRepository;
        }

        public ProductListing GetProductListing(int documentId)
        {
            return productListingRepository.Get(documentId);
        }

        public ProductListing GetProductListing(int siteId, string culture)
        {
            return productListingRepository.GetSingle(siteId, culture);
        }

        public ProductListingAggregate GetProductListingData(int documentId)
        {
            var productListing = GetProductListing(documentId);

            return GetProductListingData(productListing);
        }

        public ProductListingAggregate GetProductListingData(int siteId, string culture)
        {
            var productListing = GetProductListing(siteId, culture);

            return GetProductListingData(productListing);
        }

        /// <summary>
        /// Requires a non-null productListing, because its Culture and SiteId drive the business
        /// type and concept filters below.
        /// </summary>
        public ProductListingAggregate GetProductListingData(ProductListing productListing)
        {
            // ToList runs each query here, so the aggregate carries finished lists rather than
            // queries that would run again on every enumeration.
            var brands = brandsRepository.GetAll().ToList();
            var bakingTechnologies = bakingTechnologyRepository.GetAll().ToList();
            // Keeps only business types whose CultureCode equals the listing's culture and whose
            // group name the repository does not treat as general. For a listing in "en-US", a
            // type coded "de-DE", or any type in a general group, is dropped.
            var businessTypes = businessTypeRepository.GetAll().Where(x => x.CultureCode == productListing.Culture && !businessTypeRepository.IsGeneralBusinessTypeGroupName(x.GroupName)).ToList();
            var concepts = conceptRepository.GetAll().Where(x => x.SiteId == productListing.SiteId).ToList();

            // The claims group is found by its fixed name, and its Id then selects the parameters.
            // That group must therefore exist for this method to succeed.
            var claimGroup = productParameterGroupRepository.GetProductParameterGroupByName(ProductParameterGroupNames.Claims);
            var claims = productParameterRepository.GetProductParametersByGroupId(claimGroup.Id).ToList();
            var claimAggregate = new ProductParameterGroupAggregate
            {
                ProductParameterGroup = claimGroup,
                ProductParameters = claims
            };

            return new ProductListingAggregate
            {
                ProductListing = productListing,
                Brands = brands,
                BusinessTypes = businessTypes,
                BakingTechnologies = bakingTechnologies,
                Claims = claimAggregate,
                Concepts = concepts
            };
        }
    }
}

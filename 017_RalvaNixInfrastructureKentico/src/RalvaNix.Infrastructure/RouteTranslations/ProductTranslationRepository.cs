/*
 * Builds route translations for products on the current site, one batch per culture.
 * GetRouteTranslations wraps GetRouteTranslationsInternal in the CMS cache, keyed by the product
 * class name and the current site ID, and cleared through that class's "|all" dependency. The
 * internal method picks a culture map, loads the products for each culture and maps them with
 * AutoMapper into one list.
 */
using System.Collections.Generic;
using System.Linq;

using AutoMapper;

using CMS.Helpers;

using RalvaNix;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.DomainCultures;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;

using static RalvaNix.Infrastructure.Kentico.ClassTypeInfoCache;
using ISystemProductRepository = Jalvetix.RouteTranslations.Abstractions.IRouteTranslationRepository;

namespace Jalvetix.RouteTranslations.Kentico
{
    public class ProductTranslationRepository : ISystemProductRepository
    {
        /// <summary>
        /// Read once in the constructor, so this instance keeps the value it got at construction.
        /// </summary>
        private readonly int cacheMinutes;

        protected readonly string className;
        private readonly ProductService productService;

        private readonly ISiteProvider siteProvider;
        private readonly ISiteCultureProvider siteCultureProvider;
        private readonly IDomainCultureRepository domainCultureRepository;

        private readonly IMapper mapper;

        public ProductTranslationRepository(ProductService productService, ISiteCultureProvider siteCultureProvider, ISiteProvider siteProvider, IDomainCultureRepository domainCultureRepository, IMapper mapper)
        {
            this.productService = productService;
            this.siteProvider = siteProvider;
            this.siteCultureProvider = siteCultureProvider;
            this.domainCultureRepository = domainCultureRepository;
            this.mapper = mapper;

            cacheMinutes = CacheHelper.CacheMinutes();
            // The ProductInfo class name is used both as part of the cache key and to build the
            // dependency key, so touching that dependency drops the cached list.
            className = GetClassTypeClassName<ProductInfo>();
        }

        public IEnumerable<RouteTranslation> GetRouteTranslations()
        {
            // create cache settings
            var cs = new CacheSettings(cacheMinutes, "RepCache_GetRouteTranslations", className, siteProvider.GetCurrentSiteId())
            {
                CacheDependency = CacheHelper.GetCacheDependency(className.ToLower() + "|all")
            };

            // return cached collection of info objects
            return CacheHelper.Cache(GetRouteTranslationsInternal, cs);
        }


        private IEnumerable<RouteTranslation> GetRouteTranslationsInternal()
        {
            var retval = new List<RouteTranslation>();

            var siteName = siteProvider.GetCurrentSiteName();
            var siteId = siteProvider.GetCurrentSiteId();

            // The key is the culture used to query products, and the value is the culture handed
            // to the mapper. For the two named sites, this site's domain cultures map Culture to
            // UICulture. For other sites, each site culture maps to itself, for example en-US to
            // en-US. ToDictionary throws if a key repeats.
            var cultures =
                siteName == "Dorbebex" || siteName == "Zaltetix"
                    ? domainCultureRepository.GetAll().Where(x => x.SiteId == siteId).ToDictionary(x => x.Culture, y => y.UICulture)
                    : siteCultureProvider.GetSiteCultures(siteId).ToDictionary(x => x.Name, y => y.Name);



            foreach (var culture in cultures)
            {
                // Products with a null Culture are dropped before mapping.
                var products = productService.GetAllProducts(siteId, culture.Key, false).Where(x=>x.Culture != null);
                // culture.Value reaches the mapping profile through the resolution context items
                // under "culture".
                var translations = mapper.Map<IEnumerable<RouteTranslation>>(products,
                    opts => { opts.Items["culture"] = culture.Value; });
                retval.AddRange(translations);
            }
            return retval;
        }
    }
}

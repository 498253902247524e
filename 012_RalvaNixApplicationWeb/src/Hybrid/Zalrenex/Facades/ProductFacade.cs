/*
 * Loads product aggregates for a site and culture from ProductAggregateService and maps them to
 * ProductViewModel with AutoMapper. UrlFacade and SiteFacade are passed in the mapping context
 * Items under the same literal keys that the category and overview profiles read.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Products;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class ProductFacade
    {
        private readonly ProductAggregateService service;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public ProductFacade(
            ProductAggregateService service,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.service = service;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public IEnumerable<ProductViewModel> GetProducts(int siteId, string culture)
        {
            IEnumerable<ProductAggregate> source = this.service.GetProducts(siteId, culture);

            return this.mapper.Map<IEnumerable<ProductViewModel>>(source, opts =>
            {
                // These keys are plain strings, not shared constants, so renaming one here without
                // renaming it in the resolvers breaks their lookups.
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["SiteFacade"] = this.siteFacade;
            });
        }

    }
}

/*
 * Exposes the full product listing as view models: GetProducts loads every product page record
 * from ProductPageService and maps the list with AutoMapper, handing the URL provider to the
 * mapping.
 */
using AutoMapper;

using RalvaNix.Application.Models.Products;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;

using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Products
{
    /// <summary>
    /// Product page listing Facade
    /// </summary>
    public class ProductPageFacade
    {
        private readonly ProductPageService productService;
        private readonly IUrlProvider urlProvider;

        /// <summary>
        /// AutoMapper
        /// </summary>
        private readonly IMapper mapper = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="productService"></param>
        /// <param name="urlProvider"></param>
        /// <param name="mapper"></param>
        public ProductPageFacade(
            ProductPageService productService,
            IUrlProvider urlProvider,
            IMapper mapper)
        {
            // Each dependency is required; a null argument throws ArgumentNullException here
            // rather than causing a failure later inside GetProducts.
            this.productService = productService ?? throw new ArgumentNullException(nameof(productService));
            this.urlProvider = urlProvider ?? throw new ArgumentNullException(nameof(urlProvider));
            this.mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// Gets all products with mapping to models
        /// </summary>
        /// <returns></returns>
        public IList<ProductPageModel> GetProducts()
        {
            List<ProductPageInfo> products = this.productService.GetAllProducts();
            // The URL provider is passed in the per-call Items dictionary under the key
            // UrlProvider, so the mapping can build product links for each item.
            return this.mapper.Map< IList<ProductPageModel>>(products, opts =>
            {
                opts.Items["UrlProvider"] = this.urlProvider;
            });
        }
    }
}

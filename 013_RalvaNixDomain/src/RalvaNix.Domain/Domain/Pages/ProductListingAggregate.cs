/*
 * Gathers a product listing page with claims and the codebook lists of baking technologies,
 * business types, brands and concepts.
 */
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.BusinessType;
using RalvaNix.Domain.Products;
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class ProductListingAggregate
    {
        public ProductListing ProductListing { get; set; }
        public ProductParameterGroupAggregate Claims { get; set; }
        public List<BakingTechnology> BakingTechnologies { get; set; }
        /// <summary>
        /// Qualified as BusinessType.BusinessType because the bare name here resolves to the
        /// RalvaNix.Domain.BusinessType namespace.
        /// </summary>
        public List<BusinessType.BusinessType> BusinessTypes { get; set; }
        public List<BrandCodebookItem> Brands { get; set; }
        public List<ProductConcept> Concepts { get; set; }
    }
}

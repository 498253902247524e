/*
 * Maps ConceptItem custom table items to ProductConcept through the generic table item repository,
 * adding nothing beyond the constructor.
 */
using AutoMapper;

using CMS.CustomTables.Types.RalvaNix;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class ProductConceptRepository : TableItemRepository<ConceptItem, ProductConcept>, IProductConceptRepository
    {
        public ProductConceptRepository(IMapper mapper)
            : base(mapper)
        {
        }
    }
}

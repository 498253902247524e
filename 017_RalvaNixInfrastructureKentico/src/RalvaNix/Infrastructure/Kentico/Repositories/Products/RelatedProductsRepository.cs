/*
 * Maps RelatedProducts pages to the domain RelatedProducts model through the page repository base,
 * passing the mapper and two true flags.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Dorbebex;

using RalvaNix.Domain.Abstractions.Repositories.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class RelatedProductsRepository : BasePageRepository<RelatedProducts, Domain.Products.RelatedProducts>, IRelatedProductsRepository
    {
        public RelatedProductsRepository(IMapper mapper)
            : base(mapper, true, true)
        {
        }
    }
}

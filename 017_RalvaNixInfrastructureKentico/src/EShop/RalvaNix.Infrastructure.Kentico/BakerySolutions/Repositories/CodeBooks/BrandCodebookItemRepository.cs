/*
 * Serves brand codebook items through IBrandCodebookItemRepository with no members of its own. All
 * behaviour comes from TableItemRepository over BrandItem rows, using the injected IMapper.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.CodeBooks;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.CodeBooks
{
    public class BrandCodebookItemRepository : TableItemRepository<CMS.CustomTables.Types.RalvaNix.BrandItem, BrandCodebookItem>, IBrandCodebookItemRepository
    {
        public BrandCodebookItemRepository(IMapper mapper) : base(mapper) { }
    }
}

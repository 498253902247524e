/*
 * Repository of BrandCodebookItem entries that adds nothing beyond the generic IRepository
 * contract.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.CodeBooks;

namespace RalvaNix.Domain.Abstractions.BakerySolutions.CodeBooks
{
    public interface IBrandCodebookItemRepository : IRepository<BrandCodebookItem>
    {
    }
}

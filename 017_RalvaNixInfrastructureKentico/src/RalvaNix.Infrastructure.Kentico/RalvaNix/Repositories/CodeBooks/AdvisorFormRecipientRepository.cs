/*
 * Advisor-form recipient repository that reuses TableItemRepository for the custom-table item type
 * and its domain type, passing only the mapper to the base.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.RalvaNix.CodeBooks;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks
{
    public class AdvisorFormRecipientRepository : TableItemRepository<CMS.CustomTables.Types.RalvaNix.AdvisorFormRecipientItem, Domain.RalvaNix.CodeBooks.AdvisorFormRecipient>, IAdvisorFormRecipientRepository
    {
        public AdvisorFormRecipientRepository(IMapper mapper) : base(mapper) { }
    }
}

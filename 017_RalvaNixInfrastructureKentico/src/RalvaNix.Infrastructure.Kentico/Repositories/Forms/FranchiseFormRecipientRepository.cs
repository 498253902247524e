/*
 * Serves FranchiseFormRecipient domain objects from FranchiseFormRecipientItem custom table rows
 * by deriving from TableItemRepository with the injected mapper. It implements
 * IFranchiseFormRecipientRepository and adds nothing of its own.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    using global::RalvaNix.Domain.Abstractions.Forms;
    using CMS.CustomTables.Types.Dorbebex;
    using global::RalvaNix.Domain.Forms;
    using AutoMapper;

    public class FranchiseFormRecipientRepository : TableItemRepository<FranchiseFormRecipientItem, FranchiseFormRecipient>, IFranchiseFormRecipientRepository
    {
        public FranchiseFormRecipientRepository(IMapper mapper)
            : base(mapper)
        {
        }
    }
}

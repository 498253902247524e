namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    using RalvaNix.Domain.Abstractions.Forms;
    using CMS.CustomTables.Types.Dorbebex;
    using RalvaNix.Domain.Forms;
    using AutoMapper;

    public class FranchiseFormRecipientRepository : TableItemRepository<FranchiseFormRecipientItem, FranchiseFormRecipient>, IFranchiseFormRecipientRepository
    {
        public FranchiseFormRecipientRepository(IMapper mapper)
            : base(mapper)
        {
        }
    }
}

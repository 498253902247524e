namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    using RalvaNix.Domain.Abstractions.Repositories.Forms;
    using CMS.CustomTables.Types.Dorbebex;
    using AutoMapper;
    using RalvaNix.Domain.Forms;

    public class FranchiseFormSubjectRepository : TableItemRepository<FranchiseFormSubjectItem, FranchiseFormSubject>, IFranchiseFormSubjectRepository
    {
        public FranchiseFormSubjectRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}

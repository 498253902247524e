/*
 * Serves FranchiseFormSubject domain objects from FranchiseFormSubjectItem custom table rows by
 * deriving from TableItemRepository with the injected mapper. It implements
 * IFranchiseFormSubjectRepository and declares no further members.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    using global::RalvaNix.Domain.Abstractions.Repositories.Forms;
    using CMS.CustomTables.Types.Dorbebex;
    using AutoMapper;
    using global::RalvaNix.Domain.Forms;

    public class FranchiseFormSubjectRepository : TableItemRepository<FranchiseFormSubjectItem, FranchiseFormSubject>, IFranchiseFormSubjectRepository
    {
        public FranchiseFormSubjectRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}

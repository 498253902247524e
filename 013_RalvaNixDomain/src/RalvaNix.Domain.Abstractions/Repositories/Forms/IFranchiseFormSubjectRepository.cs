/*
 * Gives FranchiseFormSubject records the general create, read and delete operations and adds
 * nothing.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Abstractions.Repositories.Forms
{
    public interface IFranchiseFormSubjectRepository : IRepository<FranchiseFormSubject>
    {
    }
}

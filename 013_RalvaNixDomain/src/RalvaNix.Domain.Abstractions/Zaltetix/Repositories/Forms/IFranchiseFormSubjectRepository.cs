/*
 * Gives the Zaltetix FranchiseFormSubject type the general create, read and delete operations,
 * adding nothing.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zaltetix.Forms;

namespace RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Forms
{
    public interface IFranchiseFormSubjectRepository : IRepository<FranchiseFormSubject>
    {
    }
}

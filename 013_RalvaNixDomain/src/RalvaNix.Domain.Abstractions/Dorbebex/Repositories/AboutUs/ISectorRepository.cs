/*
 * Page repository for the Dorbebex Sector type, with no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.AboutUs;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs
{
    public interface ISectorRepository : IBasePageRepository<Sector>
    {
    }
}

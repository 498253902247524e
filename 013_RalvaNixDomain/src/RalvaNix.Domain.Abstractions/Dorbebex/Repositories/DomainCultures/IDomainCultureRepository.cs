/*
 * Repository of DomainCulture records that builds on IRepository, not on the page repository base.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.DomainCultures;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.DomainCultures
{
    public interface IDomainCultureRepository : IRepository<DomainCulture>
    {
    }
}

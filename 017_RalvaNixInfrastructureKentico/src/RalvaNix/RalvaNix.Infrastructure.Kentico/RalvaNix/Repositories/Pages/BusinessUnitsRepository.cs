/*
 * Exposes BusinessUnits pages through IBusinessUnitsRepository without adding any queries of its
 * own. All its behaviour comes from CachedPageRepository, which receives the injected mapper.
 */
using AutoMapper;

using CM = CMS.DocumentEngine.Types.RalvaNix;
using DO = RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    using global::RalvaNix.Domain.Abstractions.RalvaNix.Pages;
    using global::RalvaNix.Infrastructure.Kentico.Repositories;

    public class BusinessUnitsRepository : CachedPageRepository<CM.BusinessUnits, DO.BusinessUnits>, IBusinessUnitsRepository
    {
        public BusinessUnitsRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}

using AutoMapper;

using CM = CMS.DocumentEngine.Types.RalvaNix;
using DO = RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
    using RalvaNix.Infrastructure.Kentico.Repositories;

    public class BusinessUnitsRepository : CachedPageRepository<CM.BusinessUnits, DO.BusinessUnits>, IBusinessUnitsRepository
    {
        public BusinessUnitsRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}

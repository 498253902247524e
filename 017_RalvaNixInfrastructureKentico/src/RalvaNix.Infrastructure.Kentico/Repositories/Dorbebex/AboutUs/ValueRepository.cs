/*
 * Exposes Value pages through IValueRepository. All members are inherited from
 * CachedPageRepository, which receives the injected mapper for converting the page type into the
 * domain Value.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using PageType = RalvaNix.Domain.Dorbebex.AboutUs.Value;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.AboutUs
{ 
    public class ValueRepository : CachedPageRepository<Value, PageType>, IValueRepository
    {
        public ValueRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}

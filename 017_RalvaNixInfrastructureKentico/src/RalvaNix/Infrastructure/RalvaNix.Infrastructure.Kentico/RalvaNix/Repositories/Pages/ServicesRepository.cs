/*
 * Serves Services pages through IServicesRepository by closing CachedPageRepository over the
 * Kentico and domain Services types, passing the mapper and a fixed false flag.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ServicesRepository : CachedPageRepository<Services, Domain.RalvaNix.Pages.Services>, IServicesRepository
    {
        public ServicesRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

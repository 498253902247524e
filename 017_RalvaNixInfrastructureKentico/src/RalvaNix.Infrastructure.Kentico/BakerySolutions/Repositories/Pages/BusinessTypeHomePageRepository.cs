/*
 * Exposes business type home pages through IBusinessTypeHomePageRepository. Reading, caching and
 * mapping are all inherited from CachedPageRepository, which receives the injected mapper and
 * false.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BusinessTypeHomePageRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.BusinessTypeHomePage, BusinessTypeHomePage>,
        IBusinessTypeHomePageRepository
    {
        public BusinessTypeHomePageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

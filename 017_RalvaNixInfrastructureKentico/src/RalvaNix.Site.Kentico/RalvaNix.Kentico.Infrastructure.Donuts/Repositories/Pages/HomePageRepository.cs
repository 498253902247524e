/*
 * Serves HomePage pages through the shared CachedPageRepository, typed on the Kentico HomePage and
 * the domain HomePage, and passes it the injected mapper.
 */
namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    using AutoMapper;
    using CMS.DocumentEngine.Types.Donuts;
    using Domain.Abstractions.Donuts.Repositories.Pages;
    using Kentico.Repositories;

    public class HomePageRepository : CachedPageRepository<HomePage, Domain.Donuts.Pages.HomePage>, IHomePageRepository
    {
        public HomePageRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}

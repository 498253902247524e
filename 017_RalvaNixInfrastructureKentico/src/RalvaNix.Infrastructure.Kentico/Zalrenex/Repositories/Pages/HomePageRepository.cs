/*
 * Home page repository that adds nothing to CachedPageRepository and supplies only the CMS and
 * domain page types and the mapper.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using Page = RalvaNix.Domain.Zalrenex.Pages.HomePage;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class HomePageRepository : CachedPageRepository<HomePage, Page>, IHomePageRepository
    {
        public HomePageRepository(IMapper mapper) : base(mapper, false) { }
    }
}

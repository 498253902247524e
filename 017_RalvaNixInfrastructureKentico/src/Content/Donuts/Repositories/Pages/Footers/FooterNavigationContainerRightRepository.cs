/*
 * Exposes right footer navigation container pages through
 * IFooterNavigationContainerRightRepository; every operation is inherited from
 * CachedPageRepository over the Kentico page type and its domain type.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Footers
{
    public class FooterNavigationContainerRightRepository : CachedPageRepository<FooterNavigationContainerRight, Domain.Donuts.Pages.Footers.FooterNavigationContainerRight>, IFooterNavigationContainerRightRepository
    {
        /// <summary>
        /// The injected mapper and a false flag go straight to the base constructor.
        /// </summary>
        public FooterNavigationContainerRightRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

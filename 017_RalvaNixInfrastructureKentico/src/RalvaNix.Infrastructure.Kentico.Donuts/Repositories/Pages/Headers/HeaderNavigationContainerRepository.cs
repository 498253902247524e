/*
 * Gives the header navigation container page type a repository by closing CachedPageRepository
 * over the Kentico page class and its domain class, exposed through
 * IHeaderNavigationContainerRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Headers
{
    public class HeaderNavigationContainerRepository : CachedPageRepository<HeaderNavigationContainer,
            global::RalvaNix.Domain.Donuts.Pages.Headers.HeaderNavigationContainer>,
        IHeaderNavigationContainerRepository
    {
        /// <summary>
        /// HeadersMappingProfile defines maps in both directions for this pair of types; this
        /// constructor only forwards the mapper and a false flag.
        /// </summary>
        public HeaderNavigationContainerRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

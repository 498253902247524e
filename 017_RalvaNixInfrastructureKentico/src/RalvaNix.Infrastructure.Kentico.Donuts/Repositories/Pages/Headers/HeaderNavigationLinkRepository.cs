/*
 * Gives the header navigation link page type a repository by closing CachedPageRepository over the
 * Kentico page class and its domain class, exposed through IHeaderNavigationLinkRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Headers
{
    public class HeaderNavigationLinkRepository : CachedPageRepository<
            HeaderNavigationLink, global::RalvaNix.Domain.Donuts.Pages.Headers.HeaderNavigationLink>,
        IHeaderNavigationLinkRepository
    {
        /// <summary>
        /// HeadersMappingProfile maps Url and IsNew for this pair of types; the constructor only
        /// forwards the mapper and a false flag.
        /// </summary>
        public HeaderNavigationLinkRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

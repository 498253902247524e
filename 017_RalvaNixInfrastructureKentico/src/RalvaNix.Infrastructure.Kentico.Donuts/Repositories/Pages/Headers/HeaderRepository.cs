/*
 * Gives the header page type a repository by closing CachedPageRepository over the Kentico Header
 * and the domain Header, exposed as IHeaderRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Headers
{
    public class HeaderRepository :
        CachedPageRepository<Header, global::RalvaNix.Domain.Donuts.Pages.Headers.Header>,
        IHeaderRepository
    {
        /// <summary>
        /// Forwards the mapper and a fixed false flag to the base and nothing more.
        /// </summary>
        public HeaderRepository(IMapper mapper) : base(mapper, false) { }
    }
}

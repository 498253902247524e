/*
 * Gives the language switcher item page type a repository by closing CachedPageRepository over the
 * Kentico page class and its domain class, exposed through ILanguageSwitcherItemRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Headers
{
    public class LanguageSwitcherItemRepository : CachedPageRepository<LanguageSwitcherItem,
            global::RalvaNix.Domain.Donuts.Pages.Headers.LanguageSwitcherItem>,
        ILanguageSwitcherItemRepository
    {
        /// <summary>
        /// HeadersMappingProfile maps ContentCulture, Flag and GtmCode for this pair of types; the
        /// constructor only forwards the mapper and a false flag.
        /// </summary>
        public LanguageSwitcherItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

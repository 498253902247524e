/*
 * Gives the language switcher page type a repository by closing CachedPageRepository over the
 * Kentico page class and its domain class, exposed as ILanguageSwitcherRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Headers
{
    public class LanguageSwitcherRepository : CachedPageRepository<LanguageSwitcher,
            global::RalvaNix.Domain.Donuts.Pages.Headers.LanguageSwitcher>,
        ILanguageSwitcherRepository
    {
        /// <summary>
        /// Forwards the mapper and a fixed false flag to the base; HeadersMappingProfile maps only
        /// base fields for this pair.
        /// </summary>
        public LanguageSwitcherRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

/*
 * Exposes LanguageSwitcher pages as domain models through ILanguageSwitcherRepository, inheriting
 * all retrieval logic from the generic CachedPageRepository base.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Calrator;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using LanguageSwitcherDomainModel = RalvaNix.Domain.Calrator.Headers.LanguageSwitcher;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class LanguageSwitcherRepository : CachedPageRepository<LanguageSwitcher, LanguageSwitcherDomainModel>, ILanguageSwitcherRepository
    {
        /// <summary>
        /// Forwards the injected mapper and a false flag to the base constructor.
        /// </summary>
        public LanguageSwitcherRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}

/*
 * Exposes LanguageSwitcherItem pages as domain models through ILanguageSwitcherItemRepository,
 * with all retrieval behaviour inherited from the generic CachedPageRepository base.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Calrator;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using LanguageSwitcherItemDomainModel = RalvaNix.Domain.Calrator.Headers.LanguageSwitcherItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class LanguageSwitcherItemRepository : CachedPageRepository<LanguageSwitcherItem, LanguageSwitcherItemDomainModel>, ILanguageSwitcherItemRepository
    {
        /// <summary>
        /// Forwards the mapper and a false flag to the base; nothing else is configured here.
        /// </summary>
        public LanguageSwitcherItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}

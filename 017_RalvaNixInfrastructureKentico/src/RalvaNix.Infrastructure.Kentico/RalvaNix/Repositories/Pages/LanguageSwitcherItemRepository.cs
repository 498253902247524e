/*
 * Serves domain LanguageSwitcherItem pages through ILanguageSwitcherItemRepository. The class body
 * is empty, so reads and mapping come from CachedPageRepository, given the injected IMapper and a
 * false flag.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class LanguageSwitcherItemRepository : CachedPageRepository< CMS.DocumentEngine.Types.RalvaNix.LanguageSwitcherItem, LanguageSwitcherItem>,
                                    ILanguageSwitcherItemRepository
    {
        public LanguageSwitcherItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}

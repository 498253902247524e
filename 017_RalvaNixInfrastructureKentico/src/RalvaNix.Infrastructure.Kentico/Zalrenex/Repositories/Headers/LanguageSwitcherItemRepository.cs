/*
 * Gives ILanguageSwitcherItemRepository its implementation by closing CachedPageRepository over
 * the Kentico and domain LanguageSwitcherItem types; the base receives the injected mapper and
 * false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class LanguageSwitcherItemRepository : CachedPageRepository<LanguageSwitcherItem, Domain.Zalrenex.Headers.LanguageSwitcherItem>, ILanguageSwitcherItemRepository
    {
        public LanguageSwitcherItemRepository(IMapper mapper) : base(mapper, false) { }
    }
}

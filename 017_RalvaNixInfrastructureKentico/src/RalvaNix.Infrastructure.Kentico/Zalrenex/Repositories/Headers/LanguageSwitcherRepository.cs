/*
 * Implements ILanguageSwitcherRepository by closing CachedPageRepository over the Kentico and
 * domain LanguageSwitcher types, handing the injected mapper and false to the base constructor.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class LanguageSwitcherRepository : CachedPageRepository<LanguageSwitcher, Domain.Zalrenex.Headers.LanguageSwitcher>, ILanguageSwitcherRepository
    {
        public LanguageSwitcherRepository(IMapper mapper) : base(mapper, false) { }
    }
}

/*
 * Exposes EntryPageLogo pages through IEntryPageLogoRepository. All behaviour is inherited from
 * CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class EntryPageLogoRepository : CachedPageRepository<EntryPageLogo, Domain.BakerySolutions.Pages.EntryPageLogo>,
        IEntryPageLogoRepository
    {
        public EntryPageLogoRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

/*
 * Exposes EntryPage pages through IEntryPageRepository. All behaviour is inherited from
 * CachedPageRepository.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class EntryPageRepository : CachedPageRepository<EntryPage, Domain.BakerySolutions.Pages.EntryPage>,
        IEntryPageRepository
    {
        public EntryPageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

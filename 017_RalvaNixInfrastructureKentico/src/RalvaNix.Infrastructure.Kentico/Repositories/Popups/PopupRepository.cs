/*
 * Exposes Popup pages as RalvaNix Popup domain objects through CachedPageRepository, passing the
 * mapper and a false flag to its constructor. It adds no members.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Popups
{
    using CMS.DocumentEngine.Types.Donuts;
    using global::RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Popups;
    using AutoMapper;

    public class PopupRepository : CachedPageRepository<Popup, global::RalvaNix.Domain.Popups.Popup>, IPopupRepository
    {
        public PopupRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}

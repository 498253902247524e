/*
 * Page repository for the Popup type from RalvaNix.Domain.Popups, with no extra members.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Popups;

namespace RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Popups
{
    public interface IPopupRepository : IBasePageRepository<Popup>
    {
    }
}

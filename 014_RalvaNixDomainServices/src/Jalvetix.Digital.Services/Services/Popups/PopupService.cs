/*
 * Passes calls straight to the popup repository. It looks up one popup by document id, the single
 * popup under a given parent node within a site and culture, or the popups of a site and culture.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Popups;
using RalvaNix.Domain.Popups;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace RalvaNix.Domain.Services.Popups
{
    public class PopupService
    {
        private readonly IPopupRepository popupRepository;
        public PopupService(IPopupRepository popupRepository)
        {
            this.popupRepository = popupRepository;
        }

        public Popup GetPopup(int documentId)
        {
            return this.popupRepository.Get(documentId);
        }

        public Popup GetPopupByParent(int siteId, string culture, int nodeParentId)
        {
            // GetSingle gets a filter on NodeParentId; what happens when several popups match is
            // up to the repository.
            return this.popupRepository.GetSingle(siteId, culture, x => x.NodeParentId == nodeParentId);
        }

        public IEnumerable<Popup> GetPopups(int siteId, string culture)
        {
            return this.popupRepository.GetAll(siteId, culture);
        }
    }
}

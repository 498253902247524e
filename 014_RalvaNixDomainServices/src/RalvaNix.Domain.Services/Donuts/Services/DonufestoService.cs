/*
 * Reads the image-and-text items of the Donufesto page for one site and culture, limited to the
 * children of one parent node.
 */
using System.Collections.Generic;
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Donufesto;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Donuts.Pages.Donufesto;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class DonufestoService
    {
        private readonly IDonufestoImageAndTextItemRepository donufestoImageAndTextItemRepository;
        private readonly IPageInfoProvider pageInfoProvider;

        public DonufestoService(IDonufestoImageAndTextItemRepository donufestoImageAndTextItemRepository, IPageInfoProvider pageInfoProvider)
        {
            this.donufestoImageAndTextItemRepository = donufestoImageAndTextItemRepository;
            this.pageInfoProvider = pageInfoProvider;
        }

        /// <summary>
        /// Equality on NodeParentId returns only direct children, so for nodeParentId 7 only items
        /// whose parent is node 7 are included. ToList runs the read immediately, and a parent with
        /// no items gives an empty list.
        /// </summary>
        public IEnumerable<DonufestoImageAndTextItem> GetDonufestoImageAndTextItems(int siteId, string culture, int nodeParentId) =>
            donufestoImageAndTextItemRepository
                .GetAll(siteId, culture, x => x.NodeParentId == nodeParentId)
                .ToList();
    }
}

/*
 * Loads the product catalogue page for a site and culture, then attaches its footnotes. The
 * footnotes are the site-and-culture footnotes whose NodeParentId equals the catalogue's NodeId,
 * in ascending Order. If no catalogue is found, null is returned and no footnote query is made.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using global::RalvaNix.Domain.Abstractions;
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.FootNotes;
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Pages;
    using global::RalvaNix.Domain.Zalrenex.FootNotes;
    using global::RalvaNix.Domain.Zalrenex.Pages;
    using global::RalvaNix.Domain.Services.Exceptions;
    using System.Linq;

    public class ProductCatalogueService
    {
        private readonly IProductCatalogueRepository repository;
        private readonly IFootNoteRepository foteNoteRepository;

        public ProductCatalogueService(IProductCatalogueRepository repository, IFootNoteRepository foteNoteRepository)
        {
            this.repository = repository;
            this.foteNoteRepository = foteNoteRepository;
        }

        public ProductCatalogue GetProductCatalogue(int siteId, string culture)
        {
            var productCatalogue = this.repository.GetSingle(siteId, culture);

            if (productCatalogue != null)
            {
                // Filters and sorts the result of GetAll, then copies it into a list. Footnotes
                // that belong to other parent nodes are left out.
                productCatalogue.FootNotes = this.foteNoteRepository.GetAll(siteId, culture)
                                                                    .Where(x => x.NodeParentId == productCatalogue.NodeId)
                                                                    .OrderBy(z => z.Order)
                                                                    .ToList();
            }

            return productCatalogue;
        }
    }
}

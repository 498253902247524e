/*
 * Passes calls straight through to the categories item repository. One method reads a single item
 * by document ID, and the other reads items under a node alias path for a site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class CategoriesItemService
    {
        private readonly ICategoriesItemRepository categoriesItemRepository;

        public CategoriesItemService(ICategoriesItemRepository categoriesItemRepository)
        {
            this.categoriesItemRepository = categoriesItemRepository;
        }

        public CategoriesItem GetCategoriesItem(int documentId)
        {
            // Returns whatever the repository yields, with no null handling added here.
            return this.categoriesItemRepository.Get(documentId);
        }

        public IEnumerable<CategoriesItem> GetCategoriesItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
             return this.categoriesItemRepository.GetCategoriesItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}

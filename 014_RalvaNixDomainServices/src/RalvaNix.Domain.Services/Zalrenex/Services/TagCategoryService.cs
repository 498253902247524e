/*
 * Loads a site's tag categories and fills each category's TagIds from the tag-to-category link
 * records, returning the enriched categories.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.SystemTables.TagCategories;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.TagCategories;
using RalvaNix.Domain.Zalrenex.SystemTables;

namespace RalvaNix.Domain.Services.Zalrenex.Services {
    public class TagCategoryService {
        public const string ItemKey = "TagCategoryService";

        private readonly ITagCategoryRepository tagCategoryRepository;
        private readonly ITagHasCategoryRepository tagHasCategoryRepository;

        public TagCategoryService(ITagCategoryRepository tagCategoryRepository,
            ITagHasCategoryRepository tagHasCategoryRepository) {
            
            this.tagCategoryRepository = tagCategoryRepository;
            this.tagHasCategoryRepository = tagHasCategoryRepository;
        }

        public IEnumerable<TagCategory> GetAll(int siteID) {
            // The site filter is applied to GetAll's result, and ToList materialises it so the
            // objects updated below are the same instances returned.
            var tagCategories = tagCategoryRepository.GetAll().Where(i => i.TagCategorySiteID == siteID).ToList();
            // All link records are read once and scanned for each category. For example, links
            // (category 5, tag 10), (5, 12) and (7, 10) give category 5 TagIds [10, 12], and a
            // category with no links gets an empty list.
            var tagHasCategories = tagHasCategoryRepository.GetAll().ToList();

            foreach (var tagCategory in tagCategories) {
                tagCategory.TagIds = tagHasCategories.Where(i => i.TagCategoryID == tagCategory.TagCategoryID).Select(i => i.TagID).ToList();
            }

            return tagCategories;
        }
    }
}

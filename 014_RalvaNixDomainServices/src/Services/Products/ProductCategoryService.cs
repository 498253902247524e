/*
 * Reads and writes product categories and lays culture-specific titles and descriptions over them.
 * The constructor loads every category text and every category description into two dictionaries
 * keyed by lower-cased culture and category id, for example "en-gb_12". Most lookups then copy the
 * matching entries onto the categories the repository returns; a null or blank culture leaves the
 * categories as loaded. CreateOrUpdate saves a category with its text and refreshes the text
 * cache. GetProductCategoryTree builds a tree below a made-up root by querying the children of
 * each parent id in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductCategoryService
    {
        private readonly IProductCategoryRepository categoryRepository;
        private readonly IProductCategoryTextRepository categoryTextRepository;
        private readonly IRelatedProductCategoryRepository relatedCategoryRepository;
        private readonly IProductCategoryDescriptionRepository productCategoryDescriptionRepository;
        /// <summary>
        /// ToDictionary throws if two rows give the same key, such as texts with cultures "EN" and
        /// "en" for one category, so construction fails on such data. After construction only
        /// CreateOrUpdate writes to the text cache, and the description cache is never changed.
        /// </summary>
        private readonly Dictionary<string, ProductCategoryText> productCategoryTexts;
        private readonly Dictionary<string, ProductCategoryDescription> productCategoryDescriptions;


        public ProductCategoryService(
            IProductCategoryRepository categoryRepository, 
            IProductCategoryTextRepository categoryTextRepository,
            IRelatedProductCategoryRepository relatedCategoryRepository,
            IProductCategoryDescriptionRepository productCategoryDescriptionRepository)
        {
            this.categoryRepository = categoryRepository ?? throw new ArgumentNullException(nameof(categoryRepository));
            this.categoryTextRepository = categoryTextRepository ?? throw new ArgumentNullException(nameof(categoryTextRepository));
            this.relatedCategoryRepository = relatedCategoryRepository ?? throw new ArgumentNullException(nameof(relatedCategoryRepository));
            this.productCategoryDescriptionRepository = productCategoryDescriptionRepository;
            // Every new instance reads all texts and all descriptions from the repositories before
            // it can be used.
            productCategoryTexts = GetProductCategoryTextsAsDictionary();
            productCategoryDescriptions = GetProductCategoryDescriptionsAsDictionary();
        }

        #region INTERFACE
        public ProductCategory GetProductCategoryById(int id)
        {
            // With a null culture, FillText and SetCategoryDescription return at once, so the
            // repository entity comes back without any overlay; the other culture-less overloads
            // behave the same way.
            return GetProductCategoryById(id, null);
        }

        public ProductCategory GetProductCategoryById(int id, string culture)
        {
            var productCategory = categoryRepository.Get(id);
            FillText(productCategory, culture);
            SetCategoryDescription(productCategory, culture);
            return productCategory;
        }

        public ProductCategory GetProductCategoryByName(string name, int siteId)
        {
            return GetProductCategoryByName(name, siteId, null);
        }

        public ProductCategory GetProductCategoryByName(string name, int siteId, string culture)
        {
            var productCategory = categoryRepository.GetSingle(x => x.Name == name && x.SiteId == siteId);
            FillText(productCategory, culture);
            SetCategoryDescription(productCategory, culture);
            return productCategory;
        }

        public ProductCategory GetProductCategoryByDisplayName(string displayName)
        {
            return GetProductCategoryByDisplayName(displayName, null);
        }

        public ProductCategory GetProductCategoryByDisplayName(string displayName, string culture)
        {
            // Unlike the lookup by name, this one does not filter by site.
            var productCategory = categoryRepository.GetSingle(x => x.DisplayName == displayName);
            FillText(productCategory, culture);
            SetCategoryDescription(productCategory, culture);
            return productCategory;
        }

        /// <summary>
        /// This overload and GetProductCategoriesByParentId hand the culture to the repository and
        /// skip the cached text and description overlay that the other lookups apply.
        /// </summary>
        public ProductCategory GetProductCategoryById(int id, int siteId, string culture)
        {
            return categoryRepository.GetById(id, siteId, culture);
        }

        public IEnumerable<ProductCategory> GetProductCategoriesByParentId(int parentId, int siteId, string culture)
        {
            return categoryRepository.GetByParentId(parentId, siteId, culture).ToList();
        }

        public IEnumerable<ProductCategory> GetProductCategoriesByProductId(int productId, int siteId, string culture)
        {
            // ToList materializes the query, so the values written onto each element stay on the
            // objects that are returned.
            var categories = categoryRepository.GetByProductId(productId, siteId).ToList();
            FillTexts(categories, culture);
            SetCategoriesDescription(categories, culture);
            return categories;
        }

        public IEnumerable<ProductCategory> GetProductCategoriesByProductCode(string productCode, int siteId, string culture)
        {
            var categories = categoryRepository.GetByProductCode(productCode, siteId).ToList();
            FillTexts(categories, culture);
            SetCategoriesDescription(categories, culture);
            return categories;
        }


        public IEnumerable<ProductCategory> GetProductCategories(int siteId, string culture)
        {
            var categories = categoryRepository.GetAll(x => x.SiteId == siteId);
            FillTexts(categories, culture);
            SetCategoriesDescription(categories, culture);
            return categories;
        }

        public IEnumerable<ProductCategory> GetRelatedProductCategories(int pageId, string culture)
        {
            // Relation rows for the page are sorted by Order, and each one is resolved with its
            // own categoryRepository.Get call. FillText and SetCategoryDescription skip any null
            // that Get returns, so the null stays in the list.
            var categories = relatedCategoryRepository.GetAll(x => x.PageId == pageId).OrderBy(x => x.Order)
                .Select(x => categoryRepository.Get(x.ProductCategoryId)).ToList();
            FillTexts(categories, culture);
            SetCategoriesDescription(categories, culture);
            return categories;
        }

        public ProductCategory CreateOrUpdate(ProductCategory category)
        {
            Guard.Null(() => category);

            // The text is built from the incoming Title, Description and Culture before the save.
            // When a cached text exists for that id and culture, that object is reused and changed
            // in place. A blank Culture means only the category row is saved.
            ProductCategoryText text = null;
            if (!string.IsNullOrWhiteSpace(category.Culture))
            {
                text = GetProductCategoryText(category.Id, category.Culture) ?? new ProductCategoryText();
                text.Title = category.Title;
                text.Description = category.Description;
                text.Culture = category.Culture;
            }

            category = categoryRepository.CreateOrUpdate(category);
            if (text != null)
            {
                // The id is copied only after the category save, because a new category gets its
                // id from the repository's return value. The saved text then replaces the cache
                // entry under its lower-cased culture and that id.
                text.ProductCategoryId = category.Id;
                text = categoryTextRepository.CreateOrUpdate(text);
                productCategoryTexts[string.Format("{0}_{1}", text.Culture.ToLower(), text.ProductCategoryId)] = text;
            }

            return category;
        }

        public void Delete(ProductCategory category)
        {
            Guard.Null(() => category);

            categoryRepository.Delete(category);
        }

        public TreeElementData<ProductCategory> GetProductCategoryTree(int siteId, string culture, 
            bool skipEmptyCategories = false, TreeElementData<ProductCategory> element = null)
        {
            // Without an element, a made-up root with Id 0 at level 0 is created, so the first
            // query fetches the categories whose ParentId is 0.
            if (element == null)
            {
                element = new TreeElementData<ProductCategory>
                {
                    Level = 0,
                    Data = new ProductCategory()
                    {
                        Id = 0,
                        ParentId = 0,
                        Name = "zalrenex.allproducts",
                        DisplayName = "All products",
                        Title = "{$zalrenex.allproducts$}",
                        Culture = culture,
                        SiteId = siteId
                    }
                };
            }

            // With skipEmptyCategories true, only categories whose Products count is above 0 are
            // kept, and the subtree of a dropped category is never visited. Each child gets its
            // parent's level plus one: the root is 0, top categories are 1, and their children are
            // 2.
            element.Children = GetProductCategoriesByParentId(element.Data.Id, siteId, culture)
                .Where(x => !skipEmptyCategories || (skipEmptyCategories && x.Products > 0))
                .Select(x => new TreeElementData<ProductCategory>
                {
                    Data = x,
                    Level = element.Level + 1,
                    Parent = element
                }).ToList();

            // This is depth-first recursion: each child fills its own Children, which costs one
            // repository query per node.
            foreach(var child in element.Children)
            {
                GetProductCategoryTree(siteId, culture, skipEmptyCategories, child);
            }

            return element;
        }
        #endregion

        private void FillTexts(IEnumerable<ProductCategory> categories, string culture)
        {
            Guard.Null(() => categories);

            foreach (var category in categories)
            {
                FillText(category, culture);
            }
        }

        private void FillText(ProductCategory category, string culture)
        {
            // Nothing changes for a null category, a blank culture, or a culture with no cached
            // text; otherwise Title, NormalizedTitle, Description and Culture are all replaced
            // from the cache.
            if (category == null || string.IsNullOrWhiteSpace(culture))
            {
                return;
            }

            var text = GetProductCategoryText(category.Id, culture);
            if (text == null)
            {
                return;
            }

            category.Title = text.Title;
            category.NormalizedTitle = text.NormalizedTitle;
            category.Description = text.Description;
            category.Culture = text.Culture;
        }

        private void SetCategoriesDescription(IEnumerable<ProductCategory> categories, string culture)
        {
            Guard.Null(() => categories);

            foreach(var category in categories)
            {
                SetCategoryDescription(category, culture);
            }
        }

        private void SetCategoryDescription(ProductCategory category, string culture)
        {
            if (category == null || string.IsNullOrWhiteSpace(culture))
            {
                return;
            }

            var text = GetProductCategoryDescription(category.Id, culture);
            if (text == null)
            {
                return;
            }

            // Only DescriptionContent comes from this cache; Description itself is set by
            // FillText.
            category.DescriptionContent = text.Description;
        }

        private ProductCategoryText GetProductCategoryText(int categoryId, string culture)
        {
            ProductCategoryText text = null;
            // The culture is lower-cased to match the key format used when the caches are built,
            // so "EN-GB" and "en-gb" find the same entry. The callers shown here check the culture
            // for blank before calling.
            productCategoryTexts.TryGetValue(string.Format("{0}_{1}", culture.ToLower(), categoryId), out text);
            return text;
        }

        private ProductCategoryDescription GetProductCategoryDescription(int categoryId, string culture)
        {
            ProductCategoryDescription text = null;
            productCategoryDescriptions.TryGetValue(string.Format("{0}_{1}", culture.ToLower(), categoryId), out text);
            return text;
        }

        private Dictionary<string, ProductCategoryText> GetProductCategoryTextsAsDictionary()
        {
            return categoryTextRepository.GetAll()
                .ToDictionary(x => string.Format("{0}_{1}", x.Culture.ToLower(), x.ProductCategoryId), x => x);
        }

        private Dictionary<string, ProductCategoryDescription> GetProductCategoryDescriptionsAsDictionary()
        {
            return productCategoryDescriptionRepository.GetAll()
                .ToDictionary(x => string.Format("{0}_{1}", x.Culture.ToLower(), x.ProductCategoryId), x => x);
        }
    }
}

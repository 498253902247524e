/*
 * Reads spreadsheet rows that place existing products into a three-level category tree on the
 * "Zalrenex" site: a category, an optional subcategory and an optional segment. For each row the
 * product is looked up by code, and rows for unknown products are reported and skipped. Each level
 * is found or created by the slug of its en-GB name, gets titles for eleven cultures, and is
 * linked to the product. Events mark the start of a row, each step (as text with HTML markup) and
 * the completion of the row.
 */
using System;
using System.IO;
using System.Linq;
using Jalvetix.Common.Utils;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using CMS.SiteProvider;
using RalvaNix.Infrastructure.Import.Dto;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class ZalrenexProductCategoryImporter
    {
        /// <summary>
        /// Typed reader that maps spreadsheet rows to ZalrenexProductCategoryDto through the mapper
        /// passed to the constructor.
        /// </summary>
        private readonly ExcelDataReader<ZalrenexProductCategoryDto> dataReader;

        /// <summary>
        /// Resolved by name on every access, so each use runs a fresh lookup. If no site has that
        /// name, the first SiteID access throws.
        /// </summary>
        public SiteInfo Site { get { return SiteInfoProvider.GetSiteInfo("Zalrenex"); } }

        public ZalrenexProductCategoryImporter(IMapper mapper)
        {
            this.dataReader = new ExcelDataReader<ZalrenexProductCategoryDto>(mapper);
        }

        /// <summary>
        /// Raised before any lookup is made for the row.
        /// </summary>
        public event CategoryImportStarted CategoryImportStartedEvent;
        public delegate void CategoryImportStarted(ZalrenexProductCategoryDto dto);

        /// <summary>
        /// Raised only when a row completes. Rows skipped for an unknown product do not raise it.
        /// </summary>
        public event CategoryImported CategoryImportedEvent;
        public delegate void CategoryImported(ZalrenexProductCategoryDto dto);

        /// <summary>
        /// The messages contain &lt;strong&gt; tags, so handlers receive HTML fragments.
        /// </summary>
        public event CategoryItemImported CategoryItemImportedEvent;
        public delegate void CategoryItemImported(string information);

        /// <summary>
        /// Returns the number of rows read, which includes rows skipped for an unknown product. An
        /// exception stops the loop, and rows saved before it stay saved.
        /// </summary>
        public int Import(Stream stream)
        {
            int itemsImported = 0;

            var data = this.dataReader.Read(stream, 1);

            foreach (var dataItem in data)
            {
                this.ImportDataItem(dataItem);
                itemsImported++;
            }

            return itemsImported;
        }

        private void ImportDataItem(ZalrenexProductCategoryDto dataItem)
        {
            this.CategoryImportStartedEvent?.Invoke(dataItem);

            // When the product code is missing, the row ends after the message and no category is
            // created.
            var productInfo = ProductInfoProvider.GetProducts().WhereEquals(nameof(ProductInfo.Code), dataItem.ProductCode).FirstOrDefault();
            if (productInfo == null)
            {
                this.CategoryItemImportedEvent?.Invoke($"Product <strong>{dataItem.ProductCode}</strong> is not found.");
                return;
            }

            // The category comes first because the subcategory, and when there is no subcategory
            // the segment, uses it as parent.
            var categoryInfo = this.ImportCategory(dataItem);
            this.AddCategoryTexts(categoryInfo, dataItem);
            this.CategoryItemImportedEvent?.Invoke($"Category <strong>{categoryInfo.ProductCategoryDisplayName}</strong> is imported.");
            this.AddCategoryProduct(productInfo, categoryInfo);
            this.CategoryItemImportedEvent?.Invoke($"Product <strong>{productInfo.Name}</strong> is added to the <strong>{categoryInfo.ProductCategoryDisplayName}</strong> category.");

            var subCategoryInfo = this.ImportSubcategory(dataItem, categoryInfo);
            if (subCategoryInfo != null)
            {
                this.AddSubcategoryTexts(subCategoryInfo, dataItem);
                this.CategoryItemImportedEvent?.Invoke($"Subcategory <strong>{subCategoryInfo.ProductCategoryDisplayName}</strong> is imported.");
                this.AddCategoryProduct(productInfo, subCategoryInfo);
                this.CategoryItemImportedEvent?.Invoke($"Product <strong>{productInfo.Name}</strong> is added to the <strong>{subCategoryInfo.ProductCategoryDisplayName}</strong> subcategory.");
            }

            // The segment goes under the subcategory when there is one, otherwise directly under
            // the category. For example, a row with a category and a segment but a blank
            // subcategory puts the segment straight under the category.
            var segment = this.ImportSegment(dataItem, subCategoryInfo ?? categoryInfo);
            if (segment != null)
            {
                this.AddSegmentTexts(segment, dataItem);
                this.CategoryItemImportedEvent?.Invoke($"Segment <strong>{segment.ProductCategoryDisplayName}</strong> is imported.");
                this.AddCategoryProduct(productInfo, segment);
                this.CategoryItemImportedEvent?.Invoke($"Product <strong>{productInfo.Name}</strong> is added to the <strong>{segment.ProductCategoryDisplayName}</strong> segment.");
            }

            this.CategoryImportedEvent?.Invoke(dataItem);
        }

        /// <summary>
        /// Top-level category: looked up by slug and site, and created with parent 0 if absent. An
        /// existing category keeps its display name and parent; only its texts are rewritten
        /// afterwards.
        /// </summary>
        private ProductCategoryInfo ImportCategory(ZalrenexProductCategoryDto dataItem)
        {
            // The slug of the en-GB name is the key, so two rows whose en-GB names slugify to the
            // same value share one category.
            var normalizedName = dataItem.CategoryEnGB.Slugify();

            var categoryInfo = ProductCategoryInfoProvider.GetProductCategories().WhereEquals(nameof(ProductCategoryInfo.ProductCategoryName), normalizedName).WhereEquals(nameof(ProductCategoryInfo.ProductCategorySiteID), Site.SiteID).FirstOrDefault();

            if (categoryInfo == null)
            {
                categoryInfo = new ProductCategoryInfo
                {
                    ProductCategoryGuid = Guid.NewGuid(),
                    ProductCategoryDisplayName = dataItem.CategoryEnGB,
                    ProductCategoryParentID = 0,
                    ProductCategoryName = normalizedName,
                    ProductCategorySiteID = this.Site.SiteID
                };

                ProductCategoryInfoProvider.SetProductCategoryInfo(categoryInfo);
            }

            return categoryInfo;
        }

        /// <summary>
        /// The lookup uses only slug and site, not the parent. An existing category with the same
        /// slug is reused even if it sits under another parent, and the parent is applied only when
        /// the row is created. Returns null when the slug is blank, which skips every subcategory
        /// step.
        /// </summary>
        private ProductCategoryInfo ImportSubcategory(ZalrenexProductCategoryDto dataItem, ProductCategoryInfo parent)
        {
            var normalizedName = dataItem.SubCategoryEnGB.Slugify();

            if (string.IsNullOrWhiteSpace(normalizedName))
            {
                return null;
            }

            var subCategoryInfo = ProductCategoryInfoProvider.GetProductCategories().WhereEquals(nameof(ProductCategoryInfo.ProductCategoryName), normalizedName).WhereEquals(nameof(ProductCategoryInfo.ProductCategorySiteID), Site.SiteID).FirstOrDefault();

            if (subCategoryInfo == null)
            {
                subCategoryInfo = new ProductCategoryInfo
                {
                    ProductCategoryGuid = Guid.NewGuid(),
                    ProductCategoryDisplayName = dataItem.SubCategoryEnGB,
                    ProductCategoryParentID = parent.ProductCategoryID,
                    ProductCategoryName = normalizedName,
                    ProductCategorySiteID = this.Site.SiteID
                };

                ProductCategoryInfoProvider.SetProductCategoryInfo(subCategoryInfo);
            }

            return subCategoryInfo;
        }

        /// <summary>
        /// Third level, with the same rules as ImportSubcategory. The parent passed in is the
        /// subcategory or, when that is absent, the category.
        /// </summary>
        private ProductCategoryInfo ImportSegment(ZalrenexProductCategoryDto dataItem, ProductCategoryInfo parent)
        {
            var normalizedName = dataItem.SegmentEnGB.Slugify();

            if (string.IsNullOrWhiteSpace(normalizedName))
            {
                return null;
            }

            var segment = ProductCategoryInfoProvider.GetProductCategories().WhereEquals(nameof(ProductCategoryInfo.ProductCategoryName), normalizedName).WhereEquals(nameof(ProductCategoryInfo.ProductCategorySiteID), Site.SiteID).FirstOrDefault();

            if (segment == null)
            {
                segment = new ProductCategoryInfo
                {
                    ProductCategoryGuid = Guid.NewGuid(),
                    ProductCategoryDisplayName = dataItem.SegmentEnGB,
                    ProductCategoryParentID = parent.ProductCategoryID,
                    ProductCategoryName = normalizedName,
                    ProductCategorySiteID = this.Site.SiteID
                };

                ProductCategoryInfoProvider.SetProductCategoryInfo(segment);
            }

            return segment;
        }

        /// <summary>
        /// Adds the product-category link only when none exists, so re-imports add no duplicate
        /// links.
        /// </summary>
        private void AddCategoryProduct(ProductInfo productInfo, ProductCategoryInfo categoryInfo)
        {
            var productCategory = CategoryProductInfoProvider.GetProductProductCategories().WhereEquals(nameof(CategoryProductInfo.ProductID), productInfo.ProductID).WhereEquals(nameof(CategoryProductInfo.ProductCategoryID), categoryInfo.ProductCategoryID).FirstOrDefault();

            if (productCategory == null)
            {
                CategoryProductInfoProvider.SetCategoryProductInfo(new CategoryProductInfo
                {
                    CategoryProductGuid = Guid.NewGuid(),
                    ProductID = productInfo.ProductID,
                    ProductCategoryID = categoryInfo.ProductCategoryID
                });
            }
        }

        /// <summary>
        /// Writes a title for each of eleven cultures. The culture codes are literal strings with
        /// mixed casing, and AddCategoryText matches each one exactly as given.
        /// </summary>
        private void AddCategoryTexts(ProductCategoryInfo categoryInfo, ZalrenexProductCategoryDto dataItem)
        {
            this.AddCategoryText(categoryInfo, dataItem.CategoryCsCz, "cs-CZ");
            this.AddCategoryText(categoryInfo, dataItem.CategoryDaDk, "da-DK");
            this.AddCategoryText(categoryInfo, dataItem.CategoryNlBe, "nl-BE");
            this.AddCategoryText(categoryInfo, dataItem.CategoryNlNl, "nl-nl");
            this.AddCategoryText(categoryInfo, dataItem.CategoryEnGB, "en-GB");
            this.AddCategoryText(categoryInfo, dataItem.CategoryFrBe, "fr-BE");
            this.AddCategoryText(categoryInfo, dataItem.CategoryDeDe, "de-de");
            this.AddCategoryText(categoryInfo, dataItem.CategoryHuHu, "hu-hu");
            this.AddCategoryText(categoryInfo, dataItem.CategoryPlPl, "pl-pl");
            this.AddCategoryText(categoryInfo, dataItem.CategoryEsEs, "es-es");
            this.AddCategoryText(categoryInfo, dataItem.CategoryEn001, "en-001");
        }

        /// <summary>
        /// Same set of cultures, filled from the subcategory columns.
        /// </summary>
        private void AddSubcategoryTexts(ProductCategoryInfo categoryInfo, ZalrenexProductCategoryDto dataItem)
        {
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryCsCz, "cs-CZ");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryDaDk, "da-DK");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryNlBe, "nl-BE");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryNlNl, "nl-nl");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryEnGB, "en-GB");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryFrBe, "fr-BE");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryDeDe, "de-de");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryHuHu, "hu-hu");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryPlPl, "pl-pl");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryEsEs, "es-es");
            this.AddCategoryText(categoryInfo, dataItem.SubCategoryEn001, "en-001");
        }

        /// <summary>
        /// Same set of cultures, filled from the segment columns.
        /// </summary>
        private void AddSegmentTexts(ProductCategoryInfo categoryInfo, ZalrenexProductCategoryDto dataItem)
        {
            this.AddCategoryText(categoryInfo, dataItem.SegmentCsCz, "cs-CZ");
            this.AddCategoryText(categoryInfo, dataItem.SegmentDaDk, "da-DK");
            this.AddCategoryText(categoryInfo, dataItem.SegmentNlBe, "nl-BE");
            this.AddCategoryText(categoryInfo, dataItem.SegmentNlNl, "nl-nl");
            this.AddCategoryText(categoryInfo, dataItem.SegmentEnGB, "en-GB");
            this.AddCategoryText(categoryInfo, dataItem.SegmentFrBe, "fr-BE");
            this.AddCategoryText(categoryInfo, dataItem.SegmentDeDe, "de-de");
            this.AddCategoryText(categoryInfo, dataItem.SegmentHuHu, "hu-hu");
            this.AddCategoryText(categoryInfo, dataItem.SegmentPlPl, "pl-pl");
            this.AddCategoryText(categoryInfo, dataItem.SegmentEsEs, "es-es");
            this.AddCategoryText(categoryInfo, dataItem.SegmentEn001, "en-001");
        }

        /// <summary>
        /// Upserts the text for one category and culture, keyed by category ID and culture string.
        /// The title is always overwritten, even with null or empty, so a blank cell replaces an
        /// existing translation with a blank one.
        /// </summary>
        private void AddCategoryText(ProductCategoryInfo categoryInfo, string title, string culture)
        {
            var productCategoryText = ProductCategoryTextInfoProvider.GetProductCategoryTexts().WhereEquals(nameof(ProductCategoryTextInfo.ProductCategoryID), categoryInfo.ProductCategoryID).WhereEquals(nameof(ProductCategoryTextInfo.Culture), culture).FirstOrDefault();

            if (productCategoryText == null)
            {
                productCategoryText = new ProductCategoryTextInfo
                {
                    ProductCategoryTextGuid = Guid.NewGuid(),
                    ProductCategoryID = categoryInfo.ProductCategoryID,
                    Culture = culture
                };
            }

            productCategoryText.Title = title;

            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(productCategoryText);
        }
    }
}

/*
 * Imports product categories from a spreadsheet stream, creating or updating one category per row.
 * All rows are read first and then sorted by how many parent links each row has within the sheet.
 * That order saves parents before their children, so a child's parent lookup by display name can
 * find the parent. Each row is matched to an existing category by display name, filled from the
 * row, saved through the category service, and then announced through DataItemImportedEvent.
 */
using Jalvetix.Common.Utils;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using CMS.DataEngine;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Infrastructure.Import.Dto;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class ProductCategoryImporter
    {
        private readonly ProductCategoryService productCategoryService;
        private readonly ExcelDataReader<ProductCategoryDto> dataReader;

        /// <summary>
        /// Raised once per saved category, with the entity that the service returned, after it has
        /// been stored.
        /// </summary>
        public event DataItemImported DataItemImportedEvent;

        public ProductCategoryImporter(ProductCategoryService productCategoryService, IMapper mapper)
        {
            this.productCategoryService = productCategoryService ?? throw new ArgumentNullException(nameof(productCategoryService));
            this.dataReader = new ExcelDataReader<ProductCategoryDto>(mapper);
        }

        /// <summary>
        /// Returns the number of rows processed; every row that is read is counted, since each one
        /// is saved.
        /// </summary>
        public int Import(Stream stream)
        {
            int count = 0;
            // Kept as a list because GetDepth scans the full row set to follow each row's parent
            // chain.
            var dataItems = this.dataReader.Read(stream, 1).ToList();
            foreach (var dataItem in dataItems.OrderBy(x => GetDepth(x, dataItems)))
            {
                this.ImportDataItem(dataItem);
                count++;
            }
            return count;
        }

        private void ImportDataItem(ProductCategoryDto dataItem)
        {
            Guard.Null(() => dataItem);

            // Matching on display name makes a re-import update rows instead of duplicating them;
            // an unmatched row starts as a new category.
            var productCategory = productCategoryService.GetProductCategoryByDisplayName(dataItem.Name) ?? new ProductCategory();
            productCategory.DisplayName = dataItem.Name;
            productCategory.Name = InfoHelper.CODENAME_AUTOMATIC;
            productCategory.Title = dataItem.Name;
            // Resolves to 0 when the row has no parent name or no saved category has that display
            // name.
            productCategory.ParentId = this.GetParentId(dataItem.ParentName);
            productCategory.Title = dataItem.Title;
            productCategory.Culture = dataItem.Culture;

            productCategory = this.productCategoryService.CreateOrUpdate(productCategory);

            this.DataItemImportedEvent?.Invoke(productCategory);
        }

        /// <summary>
        /// Counts parent hops within the sheet: with A (no parent), B under A and C under B, the
        /// depths are 0, 1 and 2. A parent missing from the sheet still adds one hop. The row-count
        /// cap stops cyclic chains, so two rows that name each other both get depth 2.
        /// </summary>
        private static int GetDepth(ProductCategoryDto dataItem, List<ProductCategoryDto> dataItems)
        {
            int depth = 0;
            var current = dataItem;
            while (current != null && !string.IsNullOrWhiteSpace(current.ParentName) && depth < dataItems.Count)
            {
                var parentName = current.ParentName;
                current = dataItems.FirstOrDefault(x => string.Equals(x.Name, parentName, StringComparison.OrdinalIgnoreCase));
                depth++;
            }
            return depth;
        }

        private int GetParentId(string parentName)
        {
            if (string.IsNullOrWhiteSpace(parentName)) return 0;
            var parentProductCategory = productCategoryService.GetProductCategoryByDisplayName(parentName);
            return parentProductCategory?.Id ?? 0;
        }

        public delegate void DataItemImported(ProductCategory productCategory);
    }
}

/*
 * Imports per-culture product texts from a spreadsheet stream, one row per product code. Each row
 * raises ProductTextImportStartedEvent and is matched to a product by code. It then updates that
 * product's text for the given culture, or creates one. For the en-gb culture the row also sets
 * the product's new flag, and ProductTextImportedEvent fires only for rows whose product was
 * found.
 */
using Jalvetix.Common.Utils;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using CMS.DataEngine;
using RalvaNix.Infrastructure.Import.Dto;
using System;
using System.IO;
using System.Linq;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class ZalrenexProductTextImporter
    {
        private readonly ExcelDataReader<ZalrenexProductTextDto> dataReader;

        public ZalrenexProductTextImporter(IMapper mapper)
        {
            this.dataReader = new ExcelDataReader<ZalrenexProductTextDto>(mapper);
        }

        public event ProductTextImportStarted ProductTextImportStartedEvent;
        public event ProductTextImported ProductTextImportedEvent;

        /// <summary>
        /// Rows are processed as they are read, and the count includes rows skipped for an unknown
        /// product code. culture must be non-null, because it is lowercased for each row.
        /// </summary>
        public int Import(Stream stream, string culture)
        {
            int count = 0;
            foreach (var dataItem in this.dataReader.Read(stream, 1))
            {
                this.ImportDataItem(dataItem, culture);
                count++;
            }
            return count;
        }

        private void ImportDataItem(ZalrenexProductTextDto dataItem, string culture)
        {
            this.ProductTextImportStartedEvent?.Invoke(dataItem);

            var productInfo = ProductInfoProvider.GetProducts().WhereEquals("Code", dataItem.ProductCode).FirstOrDefault();
            // An unknown product code is skipped without an error and without the imported event.
            if (productInfo == null)
            {
                return;
            }
            // Looking up by product and culture keeps one text per pair; a newly created text gets
            // a fresh GUID.
            var productTextInfo = ProductTextInfoProvider.GetProductTexts().WhereEquals("ProductID", productInfo.ProductID).WhereEquals("Culture", culture).FirstOrDefault();
            if (productTextInfo == null)
            {
                productTextInfo = new ProductTextInfo
                {
                    ProductTextGuid = Guid.NewGuid(),
                    ProductID = productInfo.ProductID,
                    Culture = culture,
                };
            }
            // Falls back to the catalogue name when the row's name is blank.
            productTextInfo.Title = string.IsNullOrWhiteSpace(dataItem.Name) ? dataItem.CatalogueName : dataItem.Name;
            productTextInfo.LegalName = dataItem.LegalNames;
            productTextInfo.Oneliner = dataItem.Oneliner;
            productTextInfo.ShortDescription = dataItem.ShortDescription;
            productTextInfo.Description = dataItem.Description;

            ProductTextInfoProvider.SetProductTextInfo(productTextInfo);

            // Culture check ignores case, and only this culture writes IsNew. IsNew is true when
            // the Square column reads new in any case, so Square must be non-null for these rows.
            if (culture.ToLower() == "en-gb")
            {
                productInfo.IsNew = dataItem.Square.ToLower() == "new";
                ProductInfoProvider.SetProductInfo(productInfo);
            }

            this.ProductTextImportedEvent?.Invoke(productInfo);
        }

        public delegate void ProductTextImportStarted(ZalrenexProductTextDto productTextDto);

        public delegate void ProductTextImported(ProductInfo productInfo);
    }
}

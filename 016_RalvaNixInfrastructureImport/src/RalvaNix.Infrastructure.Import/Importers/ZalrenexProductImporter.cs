/*
 * Reads product rows from a spreadsheet stream and inserts or updates the matching CMS records for
 * the Zalrenex site. Import drives ImportDataItem once per row. Each row finds or creates the
 * product by code, then writes its parameter values, its site link, its concept and its baking
 * technology. The raw cell text is cleaned by GetTemperature, GetTime and GetBoolean before it is
 * stored. Events are raised at each stage so a caller can follow progress. The product is saved
 * before anything that uses its ProductID, and the parameter and site properties query the
 * database on every access instead of caching.
 */
using Jalvetix.Common.Utils;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using CMS.DataEngine;
using CMS.SiteProvider;
using RalvaNix.Infrastructure.Import.Dto;
using System;
using System.IO;
using System.Linq;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class ZalrenexProductImporter
    {
        /// <summary>
        /// Built once per importer with the supplied mapper, which turns spreadsheet rows into
        /// ZalrenexProductDto objects.
        /// </summary>
        private readonly ExcelDataReader<ZalrenexProductDto> dataReader;

        public ZalrenexProductImporter(IMapper mapper)
        {
            this.dataReader = new ExcelDataReader<ZalrenexProductDto>(mapper);
        }

        public event ProductImportStarted ProductImportStartedEvent;
        public event ProductImported ProductImportedEvent;
        public event ConceptImported ConceptImportedEvent;
        public event BakingTechnologyImported BakingTechnologyImportedEvent;
        public event ParameterImported ParameterImportedEvent;
        public event SiteImported SiteImportedEvent;

        #region Parameters
        /// <summary>
        /// Each parameter property runs a fresh query on every read, so one row costs twenty of
        /// these lookups. First throws when no parameter has the title, so a missing definition
        /// stops the current row and also ends the whole Import loop.
        /// </summary>
        public ProductParameterInfo Weight => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.Weight$}").First();

        public ProductParameterInfo Dimensions => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.Dimensions$}").First();

        public ProductParameterInfo Packaging => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.Packaging$}").First();

        public ProductParameterInfo PalletPackaging => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.PalletPackaging$}").First();

        public ProductParameterInfo DefrostingTemperature => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.DefrostingTemperature$}").First();

        public ProductParameterInfo DefrostingTime => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.DefrostingTime$}").First();

        public ProductParameterInfo BakingTemperature => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.BakingTemperature$}").First();

        public ProductParameterInfo BakingTime => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.BakingTime$}").First();

        public ProductParameterInfo MicrowaveTemperature => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.MicrowaveTemperature$}").First();

        public ProductParameterInfo MicrowaveTime => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.MicrowaveTime$}").First();

        public ProductParameterInfo GrillTemperature => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.GrillTemperature$}").First();

        public ProductParameterInfo GrillingTime => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.GrillingTime$}").First();

        public ProductParameterInfo LabelSourdough => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelSourdough$}").First();

        public ProductParameterInfo LabelStoneBaked => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelStoneBaked$}").First();

        public ProductParameterInfo LabelFibers => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelFibers$}").First();

        public ProductParameterInfo LabelOrganic => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelOrganic$}").First();

        public ProductParameterInfo LabelSuitableForVegetarian => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelSuitableForVegetarian$}").First();

        public ProductParameterInfo LabelSuitableForVegan => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelSuitableForVegan$}").First();

        public ProductParameterInfo LabelGlutenFree => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelGlutenFree$}").First();

        public ProductParameterInfo LabelLactoseFree => ProductParameterInfoProvider.GetProductParameters().WhereEquals("Title", "{$custom.LabelLactoseFree$}").First();

        #endregion Parameters

        /// <summary>
        /// Looked up by site name on every access. One row reads it up to four times (the query,
        /// the insert and the event).
        /// </summary>
        public SiteInfo Site => SiteInfoProvider.GetSiteInfo("Zalrenex");

        /// <summary>
        /// Returns how many rows were handled. An exception from any row propagates out of the
        /// loop, but rows already written stay saved.
        /// </summary>
        public int Import(Stream stream)
        {
            int count = 0;
            foreach (var dataItem in this.dataReader.Read(stream, 1))
            {
                this.ImportDataItem(dataItem);
                count++;
            }
            return count;
        }

        private void ImportDataItem(ZalrenexProductDto dataItem)
        {
            // Fires with the raw DTO before any lookup or write for the row.
            this.ProductImportStartedEvent?.Invoke(dataItem);

            // Products are matched by Code. Only a newly created product takes CatalogueName as
            // its name; an existing product keeps its current name.
            var productInfo = ProductInfoProvider.GetProducts().WhereEquals("Code", dataItem.ProductCode).FirstOrDefault();
            if (productInfo == null)
            {
                productInfo = new ProductInfo
                {
                    ProductGuid = Guid.NewGuid(),
                    Code = dataItem.ProductCode,
                    Name = dataItem.CatalogueName,
                };
                // Saving here gives the new product the ProductID that the parameter values, the
                // site link and the custom table links below all reference.
                ProductInfoProvider.SetProductInfo(productInfo);
            }
            // Trim removes any run of spaces and 'g' characters from both ends, so "250 g" becomes
            // "250". A cell of just "g" becomes empty and is skipped.
            this.ImportParameter(productInfo, this.Weight, dataItem.Weight?.Trim(new char[] { ' ', 'g' }));
            this.ImportParameter(productInfo, this.Dimensions, dataItem.Dimensions);
            this.ImportParameter(productInfo, this.Packaging, dataItem.Packaging);
            this.ImportParameter(productInfo, this.PalletPackaging, dataItem.Palletization);
            // Temperatures and times are cleaned by their helpers. A null cell stays null, and
            // ImportParameter then ignores it.
            this.ImportParameter(productInfo, this.DefrostingTemperature, this.GetTemperature(dataItem.DefrostTemp));
            this.ImportParameter(productInfo, this.DefrostingTime, this.GetTime(dataItem.DefrostTime));
            this.ImportParameter(productInfo, this.BakingTemperature, this.GetTemperature(dataItem.BakingTemp));
            this.ImportParameter(productInfo, this.BakingTime, this.GetTime(dataItem.BakingTime));
            this.ImportParameter(productInfo, this.GrillTemperature, this.GetTemperature(dataItem.GrillTemp));
            this.ImportParameter(productInfo, this.GrillingTime, this.GetTime(dataItem.GrillTime));
            this.ImportParameter(productInfo, this.MicrowaveTemperature, this.GetTemperature(dataItem.MicroTemp));
            this.ImportParameter(productInfo, this.MicrowaveTime, this.GetTime(dataItem.MicroTime));
            // Label cells become "True" only when they hold "x" in any case. Any other value
            // becomes empty and is skipped, so a blank cell never clears a "True" that is already
            // stored.
            this.ImportParameter(productInfo, this.LabelFibers, this.GetBoolean(dataItem.LabelFibers));
            this.ImportParameter(productInfo, this.LabelGlutenFree, this.GetBoolean(dataItem.LabelGlutenFree));
            this.ImportParameter(productInfo, this.LabelLactoseFree, this.GetBoolean(dataItem.LabelLactoseFree));
            this.ImportParameter(productInfo, this.LabelOrganic, this.GetBoolean(dataItem.LabelOrganic));
            this.ImportParameter(productInfo, this.LabelSourdough, this.GetBoolean(dataItem.LabelSourdough));
            this.ImportParameter(productInfo, this.LabelStoneBaked, this.GetBoolean(dataItem.LabelStoneBaked));
            this.ImportParameter(productInfo, this.LabelSuitableForVegan, this.GetBoolean(dataItem.LabelSuitableForVegan));
            this.ImportParameter(productInfo, this.LabelSuitableForVegetarian, this.GetBoolean(dataItem.LabelSuitableForVegetarian));

            // The product-site link is created only when none exists, so importing the same file
            // again adds no duplicate links.
            var productSiteInfo = ProductSiteInfoProvider.GetProductSites().WhereEquals("ProductId", productInfo.ProductID).WhereEquals("SiteId", this.Site.SiteID).FirstOrDefault();
            if (productSiteInfo == null)
            {
                ProductSiteInfoProvider.SetProductSiteInfo(new ProductSiteInfo { ProductId = productInfo.ProductID, SiteId = this.Site.SiteID });
            }
            // Raised for every row, whether the link was just created or was already there.
            this.SiteImportedEvent?.Invoke(this.Site, productInfo);

            // The concept and the baking technology each save the product again after setting
            // their own foreign key.
            this.ImportConcept(productInfo, dataItem.Concept);
            this.ImportBakingTechnology(productInfo, dataItem.BakingTechnology);
            this.ProductImportedEvent?.Invoke(productInfo);
        }

        /// <summary>
        /// Inserts or updates the single value of one parameter for one product, matched on the
        /// pair of ProductID and ProductParameterID.
        /// </summary>
        private void ImportParameter(ProductInfo productInfo, ProductParameterInfo parameterInfo, string value)
        {
            // Blank input leaves any stored value untouched instead of overwriting it with empty
            // text.
            if (productInfo == null || parameterInfo == null || string.IsNullOrWhiteSpace(value)) return;

            var productParameterValueInfo = ProductParameterValueInfoProvider.GetProductParameterValues().WhereEquals("ProductID", productInfo.ProductID).WhereEquals("ProductParameterID", parameterInfo.ProductParameterID).FirstOrDefault();
            if (productParameterValueInfo == null)
            {
                productParameterValueInfo = new ProductParameterValueInfo
                {
                    ProductID = productInfo.ProductID,
                    ProductParameterID = parameterInfo.ProductParameterID,
                    ProductParameterValueGuid = Guid.NewGuid(),
                };
            }
            // An existing value row is overwritten here, so the latest import wins.
            productParameterValueInfo.Value = value;
            ProductParameterValueInfoProvider.SetProductParameterValueInfo(productParameterValueInfo);
            // Fires only when a value was actually written.
            this.ParameterImportedEvent?.Invoke(parameterInfo, productParameterValueInfo);
        }

        private void ImportConcept(ProductInfo productInfo, string concept)
        {
            // A dash in the cell counts as "no concept", the same as an empty cell.
            if (string.IsNullOrWhiteSpace(concept) || concept == "-") return;
            // The slugified concept text is wrapped in the same "{$custom.…$}" form used for
            // parameter titles, and that title is the lookup key.
            var conceptTitle = "{$custom." + concept.Slugify() + "$}";
            var conceptItem = CMS.CustomTables.CustomTableItemProvider.GetItems<CMS.CustomTables.Types.RalvaNix.ConceptItem>().WhereEquals("ItemTitle", conceptTitle).FirstOrDefault();
            if (conceptItem == null)
            {
                // A newly created concept gets random GUID strings in its image fields.
                conceptItem = new CMS.CustomTables.Types.RalvaNix.ConceptItem
                {
                    ItemTitle = conceptTitle,
                    ItemGUID = Guid.NewGuid(),
                    ItemImage = Guid.NewGuid().ToString(),
                    ItemImageLarge = Guid.NewGuid().ToString(),
                };
                CMS.CustomTables.CustomTableItemProvider.SetItem(conceptItem);
            }

            // Sets the single ConceptID and replaces the ConceptIDs text with just this one ID,
            // dropping any list stored before.
            productInfo.ConceptID = conceptItem.ItemID;
            productInfo.ConceptIDs = conceptItem.ItemID.ToString();
            ProductInfoProvider.SetProductInfo(productInfo);
            this.ConceptImportedEvent?.Invoke(concept);
        }

        /// <summary>
        /// Follows the same pattern as ImportConcept, against the baking technology custom table,
        /// and sets only BakingTechnologyID.
        /// </summary>
        private void ImportBakingTechnology(ProductInfo productInfo, string bakingTechnology)
        {
            // A dash in the cell counts as "no baking technology".
            if (string.IsNullOrWhiteSpace(bakingTechnology) || bakingTechnology == "-") return;
            var bakingTechnologyTitle = "{$custom." + bakingTechnology.Slugify() + "$}";
            var bakingTechnologyItem = CMS.CustomTables.CustomTableItemProvider.GetItems<CMS.CustomTables.Types.Zalrenex.BakingTechnologyItem>().WhereEquals("ItemTitle", bakingTechnologyTitle).FirstOrDefault();
            if (bakingTechnologyItem == null)
            {
                bakingTechnologyItem = new CMS.CustomTables.Types.Zalrenex.BakingTechnologyItem
                {
                    ItemTitle = bakingTechnologyTitle,
                    ItemGUID = Guid.NewGuid(),
                };
                CMS.CustomTables.CustomTableItemProvider.SetItem(bakingTechnologyItem);
            }

            productInfo.BakingTechnologyID = bakingTechnologyItem.ItemID;
            ProductInfoProvider.SetProductInfo(productInfo);
            this.BakingTechnologyImportedEvent?.Invoke(bakingTechnology);
        }

        /// <summary>
        /// Removes any spaces, degree signs and 'C' characters from both ends, so "180 °C" becomes
        /// "180".
        /// </summary>
        private string GetTemperature(string value)
        {
            if(value == null) return null;
            return value?.Trim(new char[] { ' ', '°', 'C' });
        }

        /// <summary>
        /// Removes spaces and apostrophes from both ends, so "25'" becomes "25".
        /// </summary>
        private string GetTime(string value)
        {
            if (value == null) return null;
            return value?.Trim(new char[] { ' ', '\'' });
        }

        private string GetBoolean(string value)
        {
            // A null cell becomes empty text, which ImportParameter skips.
            if (value == null) return string.Empty;
            return value?.ToLower() == "x" ? "True" : string.Empty;
        }

        /// <summary>
        /// The event delegates, with each one carrying the object that was just processed at its
        /// stage.
        /// </summary>
        public delegate void ProductImportStarted(ZalrenexProductDto productDto);

        public delegate void ProductImported(ProductInfo productInfo);

        public delegate void ConceptImported(string concept);

        public delegate void BakingTechnologyImported(string bakingTechnology);

        public delegate void ParameterImported(ProductParameterInfo parameterInfo, ProductParameterValueInfo valueInfo);

        public delegate void SiteImported(SiteInfo siteInfo, ProductInfo productInfo);
    }
}

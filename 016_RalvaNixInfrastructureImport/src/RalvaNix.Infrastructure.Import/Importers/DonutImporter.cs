/*
 * Reads spreadsheet rows as DonutDto objects and writes each one into product tables: a product
 * record, its site link, a text record for one culture, and a set of parameter values. Rows whose
 * MotherOrBaby is "B" become packaging variants, and their ParentCode is the code of the last
 * non-"B" row seen. The rows must therefore arrive in order, with each master before its variants.
 * Every write is an upsert: an existing row is looked up by its natural key and updated, or else a
 * new object is created. An event reports each row once it is written.
 */
using System;
using System.IO;
using System.Linq;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using RalvaNix.Infrastructure.Import.Dto;
using CMS.Helpers;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class DonutImporter
    {
        /// <summary>
        /// Typed reader that maps spreadsheet rows to DonutDto through the mapper passed to the
        /// constructor.
        /// </summary>
        private readonly ExcelDataReader<DonutDto> dataReader;
        private readonly IMapper mapper;

        /// <summary>
        /// Code of the most recent master row. ImportDonut sets it and ImportPackagingVariant
        /// copies it into ParentCode. It starts empty and is never reset, so it carries over
        /// between ImportDonuts calls on the same instance, and a "B" row that comes before any
        /// master gets an empty parent code.
        /// </summary>
        private string masterCode;

        /// <summary>
        /// Raised once per row after all of that row's writes finish, with the text "Code Name".
        /// Handlers run synchronously inside the import loop.
        /// </summary>
        public event DataItemImported DataItemImportedEvent;
        public delegate void DataItemImported(string message);

        public DonutImporter(IMapper mapper)
        {
            this.dataReader = new ExcelDataReader<DonutDto>(mapper);
            this.mapper = mapper;
            this.masterCode = string.Empty;
        }

        /// <summary>
        /// Imports every row from the stream for the given site and culture and returns how many
        /// rows were processed. The count rises only after ImportDonut returns, so a failed lookup
        /// throws out of the loop and rows saved before it stay saved.
        /// </summary>
        public int ImportDonuts(Stream inputStream, int siteId, string culture)
        {
            int itemsImported = 0;
            var data = this.dataReader.Read(inputStream, 1);

            foreach (var donut in data)
            {
                this.ImportDonut(donut, siteId, culture);
                itemsImported++;
            }

            return itemsImported;
        }

        private void ImportDonut(DonutDto donut, int siteId, string culture)
        {
            // The comparison is exact and case-sensitive. Only "B" is a variant; "b", null or any
            // other value is treated as a master and replaces masterCode.
            if (donut.MotherOrBaby == "B")
            {
                this.ImportPackagingVariant(donut, siteId, culture);
            }
            else
            {
                // Set before the master is written so that the "B" rows following it point at this
                // code.
                this.masterCode = donut.Code;
                this.ImportMasterDonut(donut, siteId, culture);
            }


            this.DataItemImportedEvent?.Invoke($"{donut.Code} {donut.Name}");
        }

        private void ImportMasterDonut(DonutDto donut, int siteId, string culture)
        {
            // Looks the product up by code or starts a new one, so re-importing the same sheet
            // updates the row instead of duplicating it.
            var productInfo = ProductInfoProvider.GetProducts().WhereEquals(nameof(ProductInfo.Code), donut.Code).TopN(1).FirstOrDefault() ?? new ProductInfo();

            productInfo.Name = donut.Name;
            productInfo.Code = donut.Code;
            productInfo.IsMix = donut.Mix;
            // Every import re-enables the product, even if it had been disabled.
            productInfo.IsEnabled = true;

            ProductInfoProvider.SetProductInfo(productInfo);

            // The site link, text and parameter lookups all key on productInfo.ProductID, so they
            // run after SetProductInfo.
            this.AddDonutToSite(productInfo.ProductID, siteId);

            // Texts are keyed by product and culture. Importing the same sheet under another
            // culture adds a second text row rather than overwriting the first.
            var productTextInfo = ProductTextInfoProvider.GetProductTexts().WhereEquals(nameof(ProductTextInfo.ProductID), productInfo.ProductID).WhereEquals(nameof(ProductTextInfo.Culture), culture).TopN(1).FirstOrDefault() ?? new ProductTextInfo();
            productTextInfo.ProductID = productInfo.ProductID;
            productTextInfo.Culture = culture;
            productTextInfo.Title = donut.Name;
            productTextInfo.LegalName = donut.LegalName;
            productTextInfo.Oneliner = donut.Oneliner;
            productTextInfo.ShortDescription = donut.ShortDescription;
            productTextInfo.IsNew = donut.New;

            ProductTextInfoProvider.SetProductTextInfo(productTextInfo);

            // Free-valued parameters identified by fixed GUIDs. The cell text is stored as it is,
            // including when it is empty or null.
            this.ImportProductParameterValue(productInfo.ProductID, Guid.Parse("F6ADCE4B-4B84-4D76-BCCA-65DDCB310922"), donut.Weight);
            this.ImportProductParameterValue(productInfo.ProductID, Guid.Parse("458A4DA1-D030-41D1-A319-6D4F901BF06D"), donut.DefrostTemperature);
            this.ImportProductParameterValue(productInfo.ProductID, Guid.Parse("22B7955B-85F3-4719-A18C-6C1F7651BCCE"), donut.DefrostTime);

            // Case-insensitive match: "Yes" or "YES" adds the claim; anything else, including
            // null, adds nothing. An existing claim value is not removed when the cell no longer
            // says yes.
            if (donut.Vegan?.ToLower() == "yes")
            {
                // Claim parameters are found by group name and title rather than by GUID.
                this.ImportProductParameterValue(productInfo.ProductID, "Claims", "{$custom.LabelSuitableForVegan$}");
            }

            if (donut.Veggie?.ToLower() == "yes")
            {
                this.ImportProductParameterValue(productInfo.ProductID, "Claims", "{$custom.LabelSuitableForVegetarian$}");
            }

            // Option parameters: the cell text is matched against the localized titles in the
            // named group, and the matching option is flagged "True". An empty cell yields
            // Guid.Empty, which ImportProductParameterValue skips.
            var productParameterGuid = this.GetProductParameterGuid(donut.Coating, "Coating", culture);
            this.ImportProductParameterValue(productInfo.ProductID, productParameterGuid, "True");

            productParameterGuid = this.GetProductParameterGuid(donut.Topping, "Topping", culture);
            this.ImportProductParameterValue(productInfo.ProductID, productParameterGuid, "True");

            productParameterGuid = this.GetProductParameterGuid(donut.Filling, "Filling", culture);
            this.ImportProductParameterValue(productInfo.ProductID, productParameterGuid, "True");

            productParameterGuid = this.GetProductParameterGuid(donut.LimitedEdition, "LimitedEdition", culture);
            this.ImportProductParameterValue(productInfo.ProductID, productParameterGuid, "True");

            productParameterGuid = this.GetProductParameterGuid(donut.Size, "Size", culture);
            this.ImportProductParameterValue(productInfo.ProductID, productParameterGuid, "True");
        }

        /// <summary>
        /// Follows the same steps as ImportMasterDonut, but sets ParentCode from masterCode, leaves
        /// IsMix untouched, and writes packaging parameters instead of attributes and options.
        /// </summary>
        private void ImportPackagingVariant(DonutDto donut, int siteId, string culture)
        {
            var productInfo = ProductInfoProvider.GetProducts().WhereEquals(nameof(ProductInfo.Code), donut.Code).TopN(1).FirstOrDefault() ?? new ProductInfo();

            productInfo.Name = donut.Name;
            productInfo.Code = donut.Code;
            productInfo.ParentCode = this.masterCode;
            productInfo.IsEnabled = true;

            ProductInfoProvider.SetProductInfo(productInfo);

            this.AddDonutToSite(productInfo.ProductID, siteId);

            var productTextInfo = ProductTextInfoProvider.GetProductTexts().WhereEquals(nameof(ProductTextInfo.ProductID), productInfo.ProductID).WhereEquals(nameof(ProductTextInfo.Culture), culture).TopN(1).FirstOrDefault() ?? new ProductTextInfo();
            productTextInfo.ProductID = productInfo.ProductID;
            productTextInfo.Culture = culture;
            productTextInfo.Title = donut.Name;
            productTextInfo.LegalName = donut.LegalName;
            productTextInfo.Oneliner = donut.Oneliner;
            productTextInfo.ShortDescription = donut.ShortDescription;
            productTextInfo.IsNew = donut.New;

            ProductTextInfoProvider.SetProductTextInfo(productTextInfo);


            // Packaging figures, stored as raw cell text under fixed parameter GUIDs.
            this.ImportProductParameterValue(productInfo.ProductID, Guid.Parse("1F71D5AD-2D51-4EF7-973F-FCB0EDB2F59D"), donut.PiecesPerBox);
            this.ImportProductParameterValue(productInfo.ProductID, Guid.Parse("45079FC1-0AE6-46D6-B399-81C40A5F20AC"), donut.BoxesPerPallet);
            this.ImportProductParameterValue(productInfo.ProductID, Guid.Parse("2DE30585-BB0D-4207-A429-09717C9F5E6A"), donut.PackagingLabel);
        }

        /// <summary>
        /// Upserts one parameter value for a product. Guid.Empty means no option was selected, and
        /// nothing is written. First throws when no parameter has the GUID, which aborts the whole
        /// import.
        /// </summary>
        private void ImportProductParameterValue(int productId, Guid productParameterGuid, string value)
        {
            if (productParameterGuid == Guid.Empty)
            {
                return;
            }

            var productParameter = ProductParameterInfoProvider.GetProductParameters().WhereEquals(nameof(ProductParameterInfo.ProductParameterGuid), productParameterGuid).TopN(1).First();

            // There is one value row per product and parameter, so an existing row is overwritten
            // rather than duplicated.
            var productParameterValue = ProductParameterValueInfoProvider.GetProductParameterValues().WhereEquals(nameof(ProductParameterValueInfo.ProductID), productId).WhereEquals(nameof(ProductParameterValueInfo.ProductParameterID), productParameter.ProductParameterID).TopN(1).FirstOrDefault() ?? new ProductParameterValueInfo();
            productParameterValue.ProductID = productId;
            productParameterValue.ProductParameterID = productParameter.ProductParameterID;
            productParameterValue.Value = value;

            ProductParameterValueInfoProvider.SetProductParameterValueInfo(productParameterValue);
        }

        /// <summary>
        /// Marks the parameter with the given title inside the named group as set ("True") for the
        /// product. Both lookups use First, so an unknown group name or title throws.
        /// </summary>
        private void ImportProductParameterValue(int productId, string productParameterGroupName, string productParametertTitle)
        {
            if (string.IsNullOrEmpty(productParametertTitle))
            {
                return;
            }

            var productParameterGroup = ProductParameterGroupInfoProvider.GetProductParameterGroups().WhereEquals(nameof(ProductParameterGroupInfo.Name), productParameterGroupName).TopN(1).First();
            var productParameter = ProductParameterInfoProvider.GetProductParameters().WhereEquals(nameof(ProductParameterInfo.ProductParameterGroupID), productParameterGroup.ProductParameterGroupID).WhereEquals("Title", productParametertTitle).TopN(1).First();

            var productParameterValue = ProductParameterValueInfoProvider.GetProductParameterValues().WhereEquals(nameof(ProductParameterValueInfo.ProductID), productId).WhereEquals(nameof(ProductParameterValueInfo.ProductParameterID), productParameter.ProductParameterID).TopN(1).FirstOrDefault() ?? new ProductParameterValueInfo();
            productParameterValue.ProductID = productId;
            productParameterValue.ProductParameterID = productParameter.ProductParameterID;
            productParameterValue.Value = "True";

            ProductParameterValueInfoProvider.SetProductParameterValueInfo(productParameterValue);
        }

        /// <summary>
        /// Resolves a cell value to the GUID of the option in the named group whose title,
        /// localized for the culture, equals the value ignoring case. For example, the cell "Large"
        /// matches an option whose title localizes to "large". An empty value returns Guid.Empty; a
        /// non-empty value with no match makes First throw.
        /// </summary>
        private Guid GetProductParameterGuid(string value, string productParameterGroupName, string culture)
        {
            if (string.IsNullOrEmpty(value))
            {
                return Guid.Empty;
            }

            // Groups are filtered by a subquery on group IDs. The whole group is loaded with
            // ToList because each title has to pass through ResHelper.LocalizeString, so the
            // comparison runs in memory.
            var productParameterGuid = ProductParameterInfoProvider.GetProductParameters()
                              .WhereIn(nameof(ProductParameterInfo.ProductParameterGroupID), ProductParameterGroupInfoProvider.GetProductParameterGroups().WhereEquals(nameof(ProductParameterGroupInfo.Name), productParameterGroupName).Columns(nameof(ProductParameterGroupInfo.ProductParameterGroupID)))
                              .ToList().First(x => ResHelper.LocalizeString(x.Title, culture).ToLower() == value.ToLower()).ProductParameterGuid;

            return productParameterGuid;
        }

        /// <summary>
        /// Links the product to the site only when no link row exists yet, so re-imports add no
        /// duplicate links.
        /// </summary>
        private void AddDonutToSite(int productId, int siteId)
        {
            if (ProductSiteInfoProvider.GetProductSites().WhereEquals(nameof(ProductSiteInfo.ProductId), productId).WhereEquals(nameof(ProductSiteInfo.SiteId), siteId).TopN(1).FirstOrDefault() == null)
            {
                ProductSiteInfoProvider.SetProductSiteInfo(new ProductSiteInfo
                {
                    ProductId = productId,
                    SiteId = siteId
                });
            }
        }
    }
}

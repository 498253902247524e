/*
 * Imports bakery product data into the "BakerySolutions" site, either from an uploaded spreadsheet
 * stream or from the rows of the _bs_products database table; both sources are turned into
 * BakerySolutionsProductDto objects and handed to one shared import routine. That routine first
 * loads the site's existing category tree and products into dictionaries, then walks the DTOs in
 * order. For each row it creates any missing category, subcategory and segment, creates or updates
 * the product with its Dutch and French texts, brand, baking technology, concepts and parameter
 * values, and links it to its categories. Only after every row is processed does it delete
 * category links that no row asked for, so several rows for one product code add up. Progress
 * messages go out through DataItemImportedEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Jalvetix.Common.Utils;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using CMS.CustomTables;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Infrastructure.Import.Dto;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class BakerySolutionsProductImporter
    {
        /// <summary>
        /// Signature for progress listeners; each call carries one human-readable line about a
        /// product that was imported or removed from categories.
        /// </summary>
        public delegate void DataItemImported(string message);

        /// <summary>
        /// Raised once per product row that has a code, and once per product whose stale category
        /// links were deleted; null when nobody subscribed, so every raise uses ?.Invoke.
        /// </summary>
        public event DataItemImported DataItemImportedEvent;

        /// <summary>
        /// Passed to the spreadsheet reader as the row index to start reading from; it is a public
        /// field, so a caller can change it before calling the stream overload. The database
        /// overload ignores it.
        /// </summary>
        public int StartingRowIndex = 4;

        /// <summary>
        /// Spreadsheet reader built in the constructor with the same mapper, so the stream overload
        /// needs no other setup.
        /// </summary>
        private readonly ExcelDataReader<BakerySolutionsProductDto> dataReader;
        /// <summary>
        /// Supplies the category tree that GetCategoriesWithNamePath flattens into path keys.
        /// </summary>
        private readonly ProductCategoryService categoryService;
        /// <summary>
        /// Shared with the reader; also used to turn category tree data into ProductCategoryInfo
        /// objects.
        /// </summary>
        private readonly IMapper mapper;

        /// <summary>
        /// Both dependencies are used by every import: the mapper by the reader and the category
        /// lookup, and the category service for the existing tree at the start of each run.
        /// </summary>
        public BakerySolutionsProductImporter(IMapper mapper, ProductCategoryService categoryService)
        {
            dataReader = new ExcelDataReader<BakerySolutionsProductDto>(mapper);
            this.categoryService = categoryService;
            this.mapper = mapper;
        }

        /// <summary>
        /// Spreadsheet entry point. Rows whose ProductCode is null are dropped before import, but
        /// rows with an empty or whitespace code still get through and can create categories
        /// without creating a product. The filter is lazy, so the sheet is read as the import loop
        /// pulls rows.
        /// </summary>
        public void ImportBakerySolutionsProducts(Stream inputStream)
        {
            var data = dataReader.Read(inputStream, StartingRowIndex).Where(dto => dto.ProductCode != null);

            ImportBakerySolutionsProductsInternal(data);
        }

        /// <summary>
        /// Database entry point: reads every row of _bs_products, copies the named columns into
        /// DTOs and runs the same import as the stream overload. If the query returns no data the
        /// method returns without touching categories, products or links.
        /// </summary>
        public void ImportBakerySolutionsProducts()
        {
            var query = new QueryParameters("select * from _bs_products", null);
            var results = ConnectionHelper.GetConnection().ExecuteQuery(query);

            if (DataHelper.DataSourceIsEmpty(results))
            {
                return;
            }

            // The whole table is copied into a list before any import work starts, so the loop
            // below works on a fixed snapshot. Every column named here must exist in the result
            // set, because DataRow's string indexer throws when the column is missing. DTO fields
            // not set here, such as ConceptTartisticTartlets, stay null and are treated as
            // unchecked later.
            var dtos = new List<BakerySolutionsProductDto>();
            foreach (DataRow dataRow in results.Tables[0].Rows)
            {
                var dto = new BakerySolutionsProductDto
                          {
                              BakingTechnologyFr = GetValue("BAKINGTECHNOLOGYFR", dataRow),
                              BakingTechnologyNl = GetValue("BAKINGTECHNOLOGYNL", dataRow),
                              BakingTemp = GetValue("BakingTemp", dataRow),
                              BakingTime = GetValue("BakingTime", dataRow),
                              Brand = GetValue("Brand", dataRow),
                              CatalogueNameFr = GetValue("CATALOGUENAMEFR", dataRow),
                              CatalogueNameNl = GetValue("CATALOGUENAMENL", dataRow),
                              CategoryFr = GetValue("CATEGORYFR", dataRow),
                              CategoryNl = GetValue("CATEGORYNL", dataRow),
                              ConceptBelgiumsBestLoved = GetValue("BelgiumsBestLoved", dataRow),
                              ConceptDanishViennosierie = GetValue("Danishviennosierie", dataRow),
                              ConceptDeWarmsteBeet = GetValue("DeWarmsteBeet", dataRow),
                              ConceptImpuls = GetValue("Impuls", dataRow),
                              ConceptLeisureConcept = GetValue("Leisureconcept", dataRow),
                              ConceptLibaneseAndIndianFlatbreads = GetValue("LibaneseAndIndianflatbreads", dataRow),
                              ConceptPopsAndDrops = GetValue("PopsAndDrops", dataRow),
                              ConceptProefDeTijd = GetValue("ProefdeTijd", dataRow),
                              ConceptTasteOfItaly = GetValue("TasteofItaly", dataRow),
                              ConceptTreatYourCoffee = GetValue("TreatYourCoffee", dataRow),
                              ConceptTreatYourDrink = GetValue("TreatYourDrink", dataRow),
                              ConceptViveLaBaguette = GetValue("ViveLabaguette", dataRow),
                              DefrostTemp = GetValue("DefrostTemp", dataRow),
                              DefrostTime = GetValue("DefrostTime", dataRow),
                              DimensionInCatalogue = GetValue("Dimmensions", dataRow),
                              GrillTemp = GetValue("GrillTemp", dataRow),
                              GrillTime = GetValue("GrillTime", dataRow),
                              InOut = GetValue("INOUT", dataRow),
                              LabelFibers = GetValue("LABELFIBERS", dataRow),
                              LabelGlutenFree = GetValue("LABELGLUTENFREE", dataRow),
                              LabelLactoseFree = GetValue("LABELLACTOSEFREE", dataRow),
                              LabelOrganic = GetValue("LABELORGANIC", dataRow),
                              LabelSourceOfFibers = GetValue("LABELSOURCEOFFIBERS", dataRow),
                              LabelSourdough = GetValue("LABELSOURDOUGH", dataRow),
                              LabelStoneBaked = GetValue("LABELSTONEBAKED", dataRow),
                              LabelSuitableForVegan = GetValue("LABELSUITABLEFORVEGAN", dataRow),
                              LabelSuitableForVegetarian = GetValue("LABELSUITABLEFORVEGETARIAN", dataRow),
                              MicroTemp = GetValue("MicrowaveWatt", dataRow),
                              MicroTime = GetValue("MicrowaveTime", dataRow),
                              NewProducts = GetValue("Nieuweproducten", dataRow),
                              OnelinerFr = GetValue("ONELINERFR", dataRow),
                              OnelinerNl = GetValue("ONELINERNL", dataRow),
                              Packaging = GetValue("Packaging", dataRow),
                              Packshot = GetValue("PACKSHOT", dataRow),
                              Palletization = GetValue("Palletization", dataRow),
                              ProductCode = GetValue("PRODUCTCODE", dataRow),
                              SegmentFr = GetValue("SEGMENTFR", dataRow),
                              SegmentNl = GetValue("SEGMENTNL", dataRow),
                              SquareImprovedRecipeEn = GetValue("SQUAREIMPROVEDRECIPEEN", dataRow),
                              SquareImprovedRecipeNl = GetValue("SQUAREIMPROVEDRECIPENL", dataRow),
                              SquareNewFr = GetValue("SQUARENEWFR", dataRow),
                              SquareNewNl = GetValue("SQUARENEWNL", dataRow),
                              SquareNewPackagingEn = GetValue("SQUARENEWPACKAGINGEN", dataRow),
                              SquareNewPackagingFr = GetValue("SQUARENEWPACKAGINGFR", dataRow),
                              SquareNewPackagingNl = GetValue("SQUARENEWPACKAGINGNL", dataRow),
                              SquareOnRequestEn = GetValue("SQUAREONREQUESTEN", dataRow),
                              SquareOnRequestFr = GetValue("SQUAREONREQUESTFR", dataRow),
                              SquareOnRequestNl = GetValue("SQUAREONREQUESTNL", dataRow),
                              SubcategoryFr = GetValue("SUBCATEGORYFR", dataRow),
                              SubcategoryNl = GetValue("SUBCATEGORYNL", dataRow),
                              TypeArtisanBakery = GetValue("Artisanbakery", dataRow),
                              TypeCatering = GetValue("Catering", dataRow),
                              TypeHotel = GetValue("Hotel", dataRow),
                              TypeRestaurant = GetValue("Restaurant", dataRow),
                              TypeSandwichBar = GetValue("Sandwichbar", dataRow),
                              WeightInCatalogue = GetValue("Weight", dataRow)
                          };
                dtos.Add(dto);
            }
            
            // Unlike the stream overload, no ProductCode filter is applied; rows without a code
            // are still skipped at the product step inside the shared routine.
            ImportBakerySolutionsProductsInternal(dtos);
        }

        /// <summary>
        /// Shared import loop. It needs a site named "BakerySolutions"; if none is found, siteInfo
        /// is null and reading SiteID throws before anything is written. The category and product
        /// dictionaries are filled once and then kept up to date as new items are created, so a
        /// later row with the same path or code reuses the earlier object instead of creating a
        /// second one.
        /// </summary>
        private void ImportBakerySolutionsProductsInternal(IEnumerable<BakerySolutionsProductDto> dtos)
        {
            var siteInfo = SiteInfoProvider.GetSiteInfo("BakerySolutions");

            // Keys are Dutch display-name paths joined by "|", for example "Brood" and
            // "Brood|Stokbrood", the same form built from the DTO fields below, so existing
            // categories are found by name path.
            var categoriesDict = GetCategoriesWithNamePath(siteInfo.SiteID);
            // Existing products of this site keyed by code; the lookup is case-sensitive, so "AB1"
            // and "ab1" count as different products.
            var productsDict = GetProducts(siteInfo.SiteID);
		    // Collects, per product object, every category that any row assigned to it in this
		    // run; it is read only after the loop, to decide which older links to delete.
		    var productsCategoriesDict = new Dictionary<ProductInfo, List<ProductCategoryInfo>>();

            foreach (var dto in dtos)
            {
                // Reset per row, so a row without a subcategory or segment never inherits the
                // previous row's values.
                ProductCategoryInfo category = null;
                ProductCategoryInfo subcategory = null;
                ProductCategoryInfo segment = null;

                // Levels are nested: a subcategory is only looked at when a category is present,
                // and a segment only when a subcategory is present. With CategoryNl "Brood",
                // SubcategoryNl "Stokbrood" and SegmentNl "Wit", the keys checked are "Brood",
                // then "Brood|Stokbrood", then "Brood|Stokbrood|Wit", and any missing one is
                // created under the ID of the level above.
                if (!string.IsNullOrEmpty(dto.CategoryNl))
                {
                    var categoryName = dto.CategoryNl;
                    if (!categoriesDict.TryGetValue(categoryName, out category))
                    {
                        category = ImportCategory(dto, siteInfo);
                        // The new category is stored at once, so later rows with the same Dutch
                        // name reuse it instead of creating a duplicate.
                        categoriesDict.Add(categoryName, category);
                    }
                    if (!string.IsNullOrEmpty(dto.SubcategoryNl))
                    {
                        categoryName += "|" + dto.SubcategoryNl;
                        if (!categoriesDict.TryGetValue(categoryName, out subcategory))
                        {
                            subcategory = ImportSubcategory(dto, category.ProductCategoryID, siteInfo);
                            categoriesDict.Add(categoryName, subcategory);
                        }
                        if (!string.IsNullOrEmpty(dto.SegmentNl))
                        {
                            categoryName += "|" + dto.SegmentNl;
                            if (!categoriesDict.TryGetValue(categoryName, out segment))
                            {
                                segment = ImportSegment(dto, subcategory.ProductCategoryID, siteInfo);
                                categoriesDict.Add(categoryName, segment);
                            }
                        }
                    }
                }

                // Categories above are handled even for rows without a product code; only the
                // product work below needs the code.
                if (!string.IsNullOrWhiteSpace(dto.ProductCode))
                {
                    ProductInfo productInfo;
                    // existsProduct is used again further down: it decides whether a site link is
                    // created and whether the product is added to productsDict.
                    var existsProduct = productsDict.TryGetValue(dto.ProductCode, out productInfo);
                    if (!existsProduct)
                    {
                        // Defaults apply only to products created by this run; an existing product
                        // keeps its GUID, priority and enabled state.
                        productInfo = new ProductInfo
                        {
                            ProductGuid = Guid.NewGuid(),
                            Code = dto.ProductCode,
                            Priority = 10,
                            IsEnabled = true
                        };
                    }
                    // Name and the three flags are overwritten on every run, whether the product
                    // is new or existing. A flag is true only when the Dutch column holds "x" in
                    // either case; null, empty or any other text gives false.
                    productInfo.Name = dto.CatalogueNameNl;
                    productInfo.IsNew = string.Equals(dto.SquareNewNl, "x", StringComparison.OrdinalIgnoreCase);
                    productInfo.IsNewPackaging = string.Equals(dto.SquareNewPackagingNl, "x", StringComparison.OrdinalIgnoreCase);
                    productInfo.IsOnRequest = string.Equals(dto.SquareOnRequestNl, "x", StringComparison.OrdinalIgnoreCase);

                    // The Dutch baking technology text is matched case-insensitively against fixed
                    // phrases, each tied to one item GUID in the baking technology table. Two
                    // phrases share one GUID. Text outside the listed phrases, or a GUID missing
                    // from the table, leaves bakingTech null.
                    CustomTableItem bakingTech = null;
                    if (!string.IsNullOrWhiteSpace(dto.BakingTechnologyNl))
                    {
                        var bakingTechnologies = GetBakingTechnologies();
                        switch (dto.BakingTechnologyNl.ToLower())
                        {
                            case "afgebakken":
                                bakingTechnologies.TryGetValue(new Guid("8d36b3a7-4f26-4fbf-b0e4-aa23a9a99093"), out bakingTech);
                                break;
                            case "klaar om te bakken":
                                bakingTechnologies.TryGetValue(new Guid("57286846-3177-4fd2-b0b4-cf48f4a1c1de"), out bakingTech);
                                break;
                            case "klaar om te serveren":
                            case "ontdooien en opdienen":
                                bakingTechnologies.TryGetValue(new Guid("7570a454-7c78-4e0a-a1cd-0a1cd285c8b0"), out bakingTech);
                                break;
                            case "voorgebakken":
                                bakingTechnologies.TryGetValue(new Guid("5448cd67-e4f4-4f65-b34e-a45110d50365"), out bakingTech);
                                break;
                            case "warm opdienen":
                                bakingTechnologies.TryGetValue(new Guid("d523504a-99c2-4712-9b7e-7291a0b5561d"), out bakingTech);
                                break;
                        }
                    }
                    // No match stores 0, which clears any technology the product had before.
                    productInfo.BakingTechnologyID = bakingTech?.ItemID ?? 0;

                    // Brand codes are compared in lower case against three fixed codes, each tied
                    // to one brand item GUID; other codes leave brand null.
                    CustomTableItem brand = null;
                    if (!string.IsNullOrWhiteSpace(dto.Brand))
                    {
                        var brands = GetBrands();
                        switch (dto.Brand.ToLower())
                        {
                            case "dnwbh":
                                brands.TryGetValue(new Guid("86997117-B508-404B-B5AB-B2673A40A3DB"), out brand);
                                break;
                            case "ll":
                                brands.TryGetValue(new Guid("99FE705D-BB27-49CA-A63C-62241CFFA5CF"), out brand);
                                break;
                            case "pnc":
                                brands.TryGetValue(new Guid("B5972A28-4E6E-46D4-BE7A-0A94802EF5F1"), out brand);
                                break;
                        }
                    }

                    // Holds the single matched brand ID as text, or null when nothing matched,
                    // which clears any earlier brand.
                    productInfo.BrandIDs = brand?.ItemID.ToString();

                    // Only the concepts listed below are considered, each looked up by lower-cased
                    // title in the concept table. Checked concepts found there are collected
                    // without duplicates and stored as IDs joined with "|": IDs 3 and 7 give
                    // "3|7", and no checked concepts gives an empty string, which clears earlier
                    // concepts.
                    var conceptItemInfos = GetConcepts();
                    var productConcepts = new List<int>();
                    AddConceptToProduct(dto.ConceptDeWarmsteBeet, "De Warmste Beet", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptViveLaBaguette, "Vive La Baguette", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptTartisticTartlets, "Tartistic Tartlets", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptTreatYourCoffee, "Treat Your Coffee", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptTreatYourDrink, "Treat Your Drink", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptLibaneseAndIndianFlatbreads, "Lebanese & Indian Flatbread", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptProefDeTijd, "Proef de Tijd", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptPopsAndDrops, "Pops & Drops", conceptItemInfos, productConcepts);
                    AddConceptToProduct(dto.ConceptDanishViennosierie, "Danish Viennoiserie", conceptItemInfos, productConcepts);
                    productInfo.ConceptIDs = string.Join("|", productConcepts);

                    // Saved before the texts, site link and parameters, because all of those are
                    // keyed by productInfo.ProductID.
                    ProductInfoProvider.SetProductInfo(productInfo);

                    // Upsert of the Dutch text: the existing nl-BE row for the product is reused
                    // if found, otherwise a new one is made; title and one-liner are overwritten
                    // either way.
                    var translationInfo = ProductTextInfoProvider.GetProductTexts()
                                                                 .Where(i => i.ProductID == productInfo.ProductID && i.Culture == "nl-BE")
                                                                 .FirstOrDefault();
                    if (translationInfo == null)
                    {
                        translationInfo = new ProductTextInfo
                        {
                            ProductID = productInfo.ProductID,
                            Culture = "nl-BE"
                        };
                    }
                    translationInfo.Title = dto.CatalogueNameNl;
                    translationInfo.Oneliner = dto.OnelinerNl;

                    ProductTextInfoProvider.SetProductTextInfo(translationInfo);

                    // Same upsert for the French text under culture fr-BE, reusing the
                    // translationInfo variable.
                    translationInfo = ProductTextInfoProvider.GetProductTexts()
                                                                 .Where(i => i.ProductID == productInfo.ProductID && i.Culture == "fr-BE")
                                                                 .FirstOrDefault();
                    if (translationInfo == null)
                    {
                        translationInfo = new ProductTextInfo
                        {
                            ProductID = productInfo.ProductID,
                            Culture = "fr-BE"
                        };
                    }
                    translationInfo.Title = dto.CatalogueNameFr;
                    translationInfo.Oneliner = dto.OnelinerFr;

                    ProductTextInfoProvider.SetProductTextInfo(translationInfo);

                    // Only new products get a site link; existing ones were loaded through their
                    // link to this site, so they already have one.
                    if (!existsProduct)
                    {
                        var productSiteInfo = new ProductSiteInfo
                                              {
                                                  ProductId = productInfo.ProductID,
                                                  SiteId = siteInfo.SiteID
                                              };
                        ProductSiteInfoProvider.SetProductSiteInfo(productSiteInfo);
                    }

                    // Each value column below is written to the parameter whose GUID is given; if
                    // the GUID is not in the parameter table the value is skipped.
                    // AddProductParameter writes the value even when it is null or empty.
                    var parametersDict = GetParameters();
                    ProductParameterInfo productParameterInfo;
                    if (parametersDict.TryGetValue(new Guid("F6ADCE4B-4B84-4D76-BCCA-65DDCB310922"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.WeightInCatalogue);
                    }

                    if (parametersDict.TryGetValue(new Guid("88466286-8842-487E-BB2C-1CB4881BAE4E"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.DimensionInCatalogue);
                    }

                    if (parametersDict.TryGetValue(new Guid("1F71D5AD-2D51-4EF7-973F-FCB0EDB2F59D"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.Packaging);
                    }

                    if (parametersDict.TryGetValue(new Guid("45079FC1-0AE6-46D6-B399-81C40A5F20AC"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.Palletization);
                    }

                    if (parametersDict.TryGetValue(new Guid("458A4DA1-D030-41D1-A319-6D4F901BF06D"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.DefrostTemp);
                    }

                    if (parametersDict.TryGetValue(new Guid("22B7955B-85F3-4719-A18C-6C1F7651BCCE"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.DefrostTime);
                    }

                    if (parametersDict.TryGetValue(new Guid("D7016015-8BD7-496E-9B9B-A8373D319B27"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.BakingTemp);
                    }

                    if (parametersDict.TryGetValue(new Guid("7147AAAC-6995-46E1-9289-6C8B6A9C6C3B"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.BakingTime);
                    }

                    if (parametersDict.TryGetValue(new Guid("81539698-3627-49ED-949F-95BD4B725A62"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.GrillTemp);
                    }

                    if (parametersDict.TryGetValue(new Guid("AED81EF0-0482-4CC3-AA18-01707ADD4E7B"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.GrillTime);
                    }
                    
                    if (parametersDict.TryGetValue(new Guid("F7282BEE-DCAB-4520-A73B-20F987784032"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.MicroTemp);
                    }

                    if (parametersDict.TryGetValue(new Guid("99A0F680-B945-4ADF-93AF-1484F8D02C71"), out productParameterInfo))
                    {
                        AddProductParameter(productInfo, productParameterInfo, dto.MicroTime);
                    }

                    // Label columns are yes/no: "x" in either case stores the text "True",
                    // anything else, including null, deletes an existing value. This keeps the
                    // stored parameter in step with the sheet on every run.
                    if (parametersDict.TryGetValue(new Guid("124BB262-97BE-4C39-B64C-FC8D01389320"), out productParameterInfo))
                    {
                        if (dto.LabelSourdough?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("D39A0BC7-9850-49E5-AA64-BFD1C826CD03"), out productParameterInfo))
                    {
                        if (dto.LabelStoneBaked?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("9FCF9477-3977-4B31-98F3-8AE54B3CD9E9"), out productParameterInfo))
                    {
                        if (dto.LabelSourceOfFibers?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("B71D226C-F42A-4D07-849F-95A7ABE7448F"), out productParameterInfo))
                    {
                        if (dto.LabelFibers?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("56101B29-D6A1-4A4E-8B3A-D12281A6ADCA"), out productParameterInfo))
                    {
                        if (dto.LabelOrganic?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("7E51E5B5-9B50-4F71-B052-2CDFB9BF78D8"), out productParameterInfo))
                    {
                        if (dto.LabelSuitableForVegetarian?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("9E43B9B7-6631-4E89-82ED-26E84C99A944"), out productParameterInfo))
                    {
                        if (dto.LabelSuitableForVegan?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("D4F10D68-402C-4C29-8F80-D5A501713664"), out productParameterInfo))
                    {
                        if (dto.LabelGlutenFree?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    if (parametersDict.TryGetValue(new Guid("5ACD7E34-4E49-4DAA-B73C-9B2ADD43F30C"), out productParameterInfo))
                    {
                        if (dto.LabelLactoseFree?.ToLower() == "x")
                        {
                            AddProductParameter(productInfo, productParameterInfo, "True");
                        }
                        else
                        {
                            RemoveProductParameter(productInfo, productParameterInfo);
                        }
                    }

                    // Added only after all saves, so a later row with the same code finds this
                    // object and updates it instead of creating a second product.
                    if (!existsProduct)
                    {
                        productsDict.Add(dto.ProductCode, productInfo);
                    }

                    // The key is the ProductInfo object itself; since repeated codes reuse the
                    // same object from productsDict, all rows for one code share one list.
                    if (!productsCategoriesDict.ContainsKey(productInfo))
                    {
                        productsCategoriesDict.Add(productInfo, new List<ProductCategoryInfo>());
                    }

                    // Each assigned level gets its own link, so a product in a segment is also
                    // linked to the segment's subcategory and category.
                    if (category != null)
                    {
                        AddProductToCategory(productInfo, category);
                        productsCategoriesDict[productInfo].Add(category);
                    }
                    if (subcategory != null)
                    {
                        AddProductToCategory(productInfo, subcategory);
                        productsCategoriesDict[productInfo].Add(subcategory);
                    }
                    if (segment != null)
                    {
                        AddProductToCategory(productInfo, segment);
                        productsCategoriesDict[productInfo].Add(segment);
                    }

                    DataItemImportedEvent?.Invoke($"{dto.CatalogueNameNl} ({dto.ProductCode}) - imported.");
                }
            }
            // Runs after every row, so a product that appears in several rows keeps the links from
            // all of them. For a product whose rows named only "Brood" and "Brood|Stokbrood",
            // links to any other category are deleted. Products not present in this import are
            // left unchanged.
            foreach (var product in productsCategoriesDict)
            {
                RemoveProductFromCategories(product.Key, product.Value);
            }
        }

        /// <summary>
        /// Creates a top-level category (parent ID 0) from the row's Dutch name, with any hyphens
        /// in the slug stripped to form the code name, and writes its Dutch and French titles. The
        /// text rows read ProductCategoryID from the object after it is saved, so the save must
        /// come first.
        /// </summary>
        private ProductCategoryInfo ImportCategory(BakerySolutionsProductDto dto, SiteInfo siteInfo)
        {
            var categoryInfo = new ProductCategoryInfo
                               {
                                   ProductCategoryGuid = Guid.NewGuid(),
                                   ProductCategoryDisplayName = dto.CategoryNl,
                                   ProductCategoryName =  dto.CategoryNl.Slugify().Replace("-", string.Empty),
                                   ProductCategoryParentID = 0,
                                   ProductCategoryPriority = 10,
                                   ProductCategoryIsEnabled = true,
                                   ProductCategorySiteID = siteInfo.SiteID,
                                   ProductCategoryLastModified = DateTime.Now
                               };
            ProductCategoryInfoProvider.SetProductCategoryInfo(categoryInfo);

            var categoryTextInfoNl = new ProductCategoryTextInfo
                                   {
                                       ProductCategoryID = categoryInfo.ProductCategoryID,
                                       Title = dto.CategoryNl,
                                       Description = string.Empty,
                                       Culture = "nl-BE"
                                   };

            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(categoryTextInfoNl);

            var categoryTextInfoFr = new ProductCategoryTextInfo
                                     {
                                         ProductCategoryID = categoryInfo.ProductCategoryID,
                                         Title = dto.CategoryFr,
                                         Description = string.Empty,
                                         Culture = "fr-BE"
                                     };
            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(categoryTextInfoFr);

            return categoryInfo;
        }

        /// <summary>
        /// Same as ImportCategory but for the second level, placed under parentId and named from
        /// the subcategory columns.
        /// </summary>
        private ProductCategoryInfo ImportSubcategory(BakerySolutionsProductDto dto, int parentId, SiteInfo siteInfo)
        {
            var categoryInfo = new ProductCategoryInfo
                               {
                                   ProductCategoryGuid = Guid.NewGuid(),
                                   ProductCategoryDisplayName = dto.SubcategoryNl,
                                   ProductCategoryName =  dto.SubcategoryNl.Slugify().Replace("-", string.Empty),
                                   ProductCategoryParentID = parentId,
                                   ProductCategoryPriority = 10,
                                   ProductCategoryIsEnabled = true,
                                   ProductCategorySiteID = siteInfo.SiteID,
                                   ProductCategoryLastModified = DateTime.Now
                               };
            ProductCategoryInfoProvider.SetProductCategoryInfo(categoryInfo);

            var categoryTextInfoNl = new ProductCategoryTextInfo
                                   {
                                       ProductCategoryID = categoryInfo.ProductCategoryID,
                                       Title = dto.SubcategoryNl,
                                       Description = string.Empty,
                                       Culture = "nl-BE"
                                   };
            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(categoryTextInfoNl);

            var categoryTextInfoFr = new ProductCategoryTextInfo
                                     {
                                         ProductCategoryID = categoryInfo.ProductCategoryID,
                                         Title = dto.SubcategoryFr,
                                         Description = string.Empty,
                                         Culture = "fr-BE"
                                     };

            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(categoryTextInfoFr);

            return categoryInfo;
        }

        /// <summary>
        /// Same as ImportSubcategory but for the third level, named from the segment columns and
        /// placed under the subcategory's ID.
        /// </summary>
        private ProductCategoryInfo ImportSegment(BakerySolutionsProductDto dto, int parentId, SiteInfo siteInfo)
        {
            var categoryInfo = new ProductCategoryInfo
                               {
                                   ProductCategoryGuid = Guid.NewGuid(),
                                   ProductCategoryDisplayName = dto.SegmentNl,
                                   ProductCategoryName =  dto.SegmentNl.Slugify().Replace("-", string.Empty),
                                   ProductCategoryParentID = parentId,
                                   ProductCategoryPriority = 10,
                                   ProductCategoryIsEnabled = true,
                                   ProductCategorySiteID = siteInfo.SiteID,
                                   ProductCategoryLastModified = DateTime.Now
                               };
            ProductCategoryInfoProvider.SetProductCategoryInfo(categoryInfo);

            var categoryTextInfoNl = new ProductCategoryTextInfo
                                     {
                                         ProductCategoryID = categoryInfo.ProductCategoryID,
                                         Title = dto.SegmentNl,
                                         Description = string.Empty,
                                         Culture = "nl-BE"
                                     };
            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(categoryTextInfoNl);

            var categoryTextInfoFr = new ProductCategoryTextInfo
                                     {
                                         ProductCategoryID = categoryInfo.ProductCategoryID,
                                         Title = dto.SegmentFr,
                                         Description = string.Empty,
                                         Culture = "fr-BE"
                                     };
            ProductCategoryTextInfoProvider.SetProductCategoryTextInfo(categoryTextInfoFr);

            return categoryInfo;
        }

        /// <summary>
        /// Builds a dictionary of the site's categories keyed by their ancestor display names
        /// joined with "&gt;". ToDictionary throws if two categories end up with the same key.
        /// </summary>
        private Dictionary<string, ProductCategoryInfo> GetCategories(int siteId)
        {
            var categories = ProductCategoryInfoProvider.GetProductCategories()
                                                        .WhereEquals("ProductCategorySiteID", siteId)
                                                        .ToList();
            
            var categoriesDict = categories.ToDictionary(x => BuildCategoryKey(x, categories), y => y);
            
            return categoriesDict;
        }

        /// <summary>
        /// Recursive: walks up through ParentID until it reaches a category with parent 0. For
        /// "Stokbrood" under "Brood" the key is "Brood&gt;Stokbrood".
        /// </summary>
        private string BuildCategoryKey(ProductCategoryInfo pci, List<ProductCategoryInfo> allCategories)
        {
            if (pci.ProductCategoryParentID > 0)
            {
                var parent = allCategories.FirstOrDefault(x => x.ProductCategoryID == pci.ProductCategoryParentID);

                return BuildCategoryKey(parent, allCategories) + ">" + pci.ProductCategoryDisplayName;
            }

            return pci.ProductCategoryDisplayName;
        }

        /// <summary>
        /// Selects only products linked to this site through the product-site table; ToDictionary
        /// requires product codes to be unique among them and throws otherwise.
        /// </summary>
        private Dictionary<string, ProductInfo> GetProducts(int siteId)
        {
            var products = ProductInfoProvider.GetProducts()
                .Where($"EXISTS(SELECT ProductSiteID FROM RalvaNix_ProductSite WHERE RalvaNix_Product.ProductID = RalvaNix_ProductSite.ProductId AND RalvaNix_ProductSite.SiteId = {siteId})", null)
                .ToDictionary(x => x.Code, y => y);
            
            return products;
        }

        /// <summary>
        /// All parameters keyed by GUID, so the import can refer to them by fixed GUIDs rather than
        /// by database ID.
        /// </summary>
        private Dictionary<Guid, ProductParameterInfo> GetParameters()
        {
            var parameters = ProductParameterInfoProvider.GetProductParameters()
                                                         .ToDictionary(x => x.ProductParameterGuid, y => y);
            
            return parameters;
        }

        /// <summary>
        /// Baking technology items keyed by GUID, read again for each product row that has a
        /// technology value.
        /// </summary>
        private Dictionary<Guid, CustomTableItem> GetBakingTechnologies()
        {
            var items = CustomTableItemProvider.GetItems("Zalrenex.BakingTechnology")
                                               .ToDictionary(x => x.ItemGUID, y => y);
            return items;
        }

        /// <summary>
        /// Brand items keyed by GUID, read again for each product row that has a brand.
        /// </summary>
        private Dictionary<Guid, CustomTableItem> GetBrands()
        {
            var items = CustomTableItemProvider.GetItems("RalvaNix.Brand")
                                               .ToDictionary(x => x.ItemGUID, y => y);
            return items;
        }

        /// <summary>
        /// Concept items keyed by lower-cased ItemTitle; an item without a title gets a fresh
        /// random GUID as key, so it never collides and can never be matched by title. Two items
        /// whose titles differ only in case would share a key and make ToDictionary throw.
        /// </summary>
        private Dictionary<string, CustomTableItem> GetConcepts()
        {
            var items = CustomTableItemProvider.GetItems("RalvaNix.Concept")
                                               .ToDictionary(x => x.GetValue("ItemTitle")?.ToString()?.ToLowerInvariant() ?? Guid.NewGuid().ToString(), y => y);
            return items;
        }

        /// <summary>
        /// The input is lower-cased before the check, so "x", "X" and "*" all count as checked;
        /// null and anything else do not.
        /// </summary>
        private bool IsConceptChecked(string concept)
        {
            var xAsConcept = new[] { "x", "X", "*" }.Contains(concept?.ToLowerInvariant());

            return xAsConcept;
        }

        /// <summary>
        /// Adds the concept's item ID only when the column is checked and a concept with that title
        /// exists; the Contains check keeps the list free of repeats.
        /// </summary>
        private void AddConceptToProduct(string conceptCheckMarkField, string conceptTitle, Dictionary<string, CustomTableItem> concepts, List<int> productConcepts)
        {
            if (IsConceptChecked(conceptCheckMarkField) && concepts.TryGetValue(conceptTitle.ToLowerInvariant(), out var conceptItemInfo))
            {
                if (!productConcepts.Contains(conceptItemInfo.ItemID))
                {
                    productConcepts.Add(conceptItemInfo.ItemID);
                }
            }
        }

        /// <summary>
        /// Creates the product-to-category link only if no link with the same product and category
        /// IDs exists yet, so running the import again adds no duplicates.
        /// </summary>
        private void AddProductToCategory(ProductInfo productInfo, ProductCategoryInfo categoryInfo)
        {
            var existingProducts = CategoryProductInfoProvider.GetProductProductCategories()
                                                              .WhereEquals("ProductID", productInfo.ProductID)
                                                              .WhereEquals("ProductCategoryID", categoryInfo.ProductCategoryID);

            if (existingProducts.Any())
            {
                return;
            }

            var productCategory = new CategoryProductInfo
                                  {
                                      ProductID = productInfo.ProductID,
                                      ProductCategoryID = categoryInfo.ProductCategoryID
                                  };

            CategoryProductInfoProvider.SetCategoryProductInfo(productCategory);
        }

        /// <summary>
        /// Deletes every link of this product to a category whose ID is not in allowedCategories,
        /// then reports the deleted category IDs through the event. When nothing is deleted no
        /// message is sent.
        /// </summary>
        private void RemoveProductFromCategories(ProductInfo productInfo, List<ProductCategoryInfo> allowedCategories)
        {
            var products = CategoryProductInfoProvider.GetProductProductCategories()
                                                      .WhereEquals("ProductID", productInfo.ProductID)
                                                      .WhereNotIn("ProductCategoryID", allowedCategories.Select(x => x.ProductCategoryID).ToList()).ToList();

            if (products.Count > 0)
            {
                foreach (var cpi in products)
                {
                    CategoryProductInfoProvider.DeleteCategoryProductInfo(cpi.CategoryProductID);
                }
                DataItemImportedEvent?.Invoke($"{productInfo.Name} ({productInfo.Code}) - removed from these Categories (IDs): {string.Join(", '", products.Select(x => x.ProductCategoryID).ToList())}'.");
            }
        }

        /// <summary>
        /// Upsert of one parameter value: the first existing row for this product and parameter is
        /// updated, otherwise a new one is created; either way the value is saved, even when it is
        /// null.
        /// </summary>
        private void AddProductParameter(ProductInfo productInfo, ProductParameterInfo productParameterInfo, string value)
        {
            var productParameterValue = ProductParameterValueInfoProvider
                                        .GetProductParameterValues()
                                        .WhereEquals("ProductID", productInfo.ProductID)
                                        .WhereEquals("ProductParameterID", productParameterInfo.ProductParameterID)
                                        .FirstOrDefault();

            if (productParameterValue == null)
            {
                productParameterValue = new ProductParameterValueInfo
                                        {
                                            ProductID = productInfo.ProductID,
                                            ProductParameterID = productParameterInfo.ProductParameterID,
                                            Value = value
                                        };
            }
            else
            {
                productParameterValue.Value = value;
            }

            ProductParameterValueInfoProvider.SetProductParameterValueInfo(productParameterValue);
        }

        /// <summary>
        /// Deletes the first value row for this product and parameter if one exists; when there is
        /// none it does nothing.
        /// </summary>
        private void RemoveProductParameter(ProductInfo productInfo, ProductParameterInfo productParameterInfo)
        {
            var productParameterValue = ProductParameterValueInfoProvider
                                        .GetProductParameterValues()
                                        .WhereEquals("ProductID", productInfo.ProductID)
                                        .WhereEquals("ProductParameterID", productParameterInfo.ProductParameterID)
                                        .FirstOrDefault();

            productParameterValue?.Delete();
        }

        /// <summary>
        /// Recursively flattens the category tree into a dictionary keyed by display-name path. The
        /// first call fetches the tree from the service in Dutch, so keys use the same names as
        /// dto.CategoryNl. The root gets no leading separator: a root "Brood" with child
        /// "Stokbrood" gives "Brood" and "Brood|Stokbrood". When two nodes yield the same path, the
        /// first one found is kept.
        /// </summary>
        private Dictionary<string, ProductCategoryInfo> GetCategoriesWithNamePath(int siteId,
                                                                                  string culture = "nl-BE",
                                                                                  List<Domain.Common.TreeElementData<Domain.Products.ProductCategory>> trees = null,
                                                                                  string parentName = "",
                                                                                  string separator = "|")
        {
            trees = trees ?? categoryService.GetProductCategoryTree(siteId, culture, false).Children;

            var result = new Dictionary<string, ProductCategoryInfo>();

            foreach (var treeElement in trees)
            {
                var name = parentName + (string.IsNullOrWhiteSpace(parentName) ? string.Empty : separator) + treeElement.Data.DisplayName;
                if (!result.ContainsKey(name))
                {
                    var mappedItem = mapper.Map<ProductCategoryInfo>(treeElement.Data);
                    result.Add(name, mappedItem);
                }

                if (treeElement.Children?.Count > 0)
                {
                    // Each child entry is passed through the mapper again and added only if its
                    // path key is not yet present.
                    GetCategoriesWithNamePath(siteId, culture, treeElement.Children, name, separator).ForEach(x =>
                        {
                            if (!result.ContainsKey(x.Key))
                            {
                                var mappedItem = mapper.Map<ProductCategoryInfo>(x.Value);
                                result.Add(x.Key, mappedItem);
                            }
                        });
                }
            }

            return result;
        }

        /// <summary>
        /// Turns a database null into null so that DTO checks such as IsNullOrEmpty treat it as
        /// empty; any other value is converted with ToString.
        /// </summary>
        private string GetValue(string columnName, DataRow row)
        {
            if (row[columnName] == DBNull.Value)
            {
                return null;
            }

            return row[columnName]?.ToString();
        }
    }
}

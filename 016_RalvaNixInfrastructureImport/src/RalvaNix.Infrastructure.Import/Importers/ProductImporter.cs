/*
 * Imports products from a spreadsheet stream. Each row, read as a ProductDto, is saved as a
 * product and then linked to its variant, categories, ingredients and diet or allergen parameters
 * through the domain services. Each step looks for an existing record before creating or linking
 * one, so variants and ingredients are reused by title and existing links are not added twice.
 * Rows are handled one at a time in reading order, and DataItemImportedEvent fires after each row
 * has been fully stored.
 */
using Jalvetix.Common.Utils;
using Jalvetix.ExcelDataReader;
using AutoMapper;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Infrastructure.Import.Dto;
using System;
using System.IO;
using System.Linq;

namespace RalvaNix.Infrastructure.Import.Importers
{
    public class ProductImporter
    {
        private readonly ProductService productService;
        private readonly ProductVariantService productVariantService;
        private readonly ProductCategoryService productCategoryService;
        private readonly CategoryProductService categoryProductService;
        private readonly ProductIngredientService productIngredientService;
        private readonly ProductIngredientValueService productIngredientValueService;
        private readonly ProductParameterService productParameterService;
        private readonly ProductParameterValueService productParameterValueService;
        /// <summary>
        /// Created in the constructor from the injected mapper; Read yields each spreadsheet row as
        /// a ProductDto.
        /// </summary>
        private readonly ExcelDataReader<ProductDto> dataReader;

        /// <summary>
        /// Raised once per row with the stored product; it may have no subscribers, which the
        /// null-conditional invoke allows.
        /// </summary>
        public event DataItemImported DataItemImportedEvent;

        public ProductImporter(ProductService productService, ProductVariantService productVariantService, ProductCategoryService productCategoryService, CategoryProductService categoryProductService,
            ProductIngredientService productIngredientService, ProductIngredientValueService productIngredientValueService, ProductParameterService productParameterService, ProductParameterValueService productParameterValueService, IMapper mapper)
        {
            // Every service is required, so a null argument fails construction at once instead of
            // failing on the first imported row.
            this.productService = productService ?? throw new ArgumentNullException(nameof(productService));
            this.productVariantService = productVariantService ?? throw new ArgumentNullException(nameof(productVariantService));
            this.productCategoryService = productCategoryService ?? throw new ArgumentNullException(nameof(productCategoryService));
            this.categoryProductService = categoryProductService ?? throw new ArgumentNullException(nameof(categoryProductService));
            this.productIngredientService = productIngredientService ?? throw new ArgumentNullException(nameof(productIngredientService));
            this.productIngredientValueService = productIngredientValueService ?? throw new ArgumentNullException(nameof(productIngredientValueService));
            this.productParameterService = productParameterService ?? throw new ArgumentNullException(nameof(productParameterService));
            this.productParameterValueService = productParameterValueService ?? throw new ArgumentNullException(nameof(productParameterValueService));
            this.dataReader = new ExcelDataReader<ProductDto>(mapper);
        }

        /// <summary>
        /// Imports each row before the next one is read, so an exception stops the loop with the
        /// earlier rows already stored. Returns the number of rows processed; an empty sheet
        /// returns 0.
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

        private void ImportDataItem(ProductDto dataItem)
        {
            Guard.Null(() => dataItem);

            // Reuses the product whose Code exactly equals the row's code among the results of
            // GetProductVariants; with no match, a new Product is filled in instead.
            var product = this.productService.GetProductVariants(dataItem.Code, null).FirstOrDefault(x => x.Code == dataItem.Code) ?? new Product();
            product.Code = dataItem.Code;
            product.ParentCode = dataItem.ParentCode;
            product.Name = dataItem.Name;
            // A blank variant gives 0; otherwise the variant is found or created by its title.
            product.ProductVariantId = this.GetVariantId(dataItem.Variant);

            // The links below are keyed by product.Id, so they use the product returned by
            // CreateOrUpdate rather than the object built above.
            product = this.productService.CreateOrUpdate(product);

            // Category and subcategory are linked the same way; a blank or unknown name is
            // skipped.
            this.ImportCategory(product, dataItem.Category);
            this.ImportCategory(product, dataItem.Subcategory);
            // Ingredients are trimmed first, so " Sugar" and "Sugar" look up the same ingredient
            // title.
            dataItem.Ingredients?.ForEach(x => this.ImportIngredient(product, x.Trim()));

            // Each flag is stored under a parameter whose title is built from the property name;
            // for example, NoDiet looks up {$custom.NoDiet$}. Because of nameof, renaming a DTO
            // property changes the title that is looked up.
            this.ImportParameter(product, nameof(dataItem.NoDiet), dataItem.NoDiet);
            this.ImportParameter(product, nameof(dataItem.Vegetarian), dataItem.Vegetarian);
            this.ImportParameter(product, nameof(dataItem.Vegan), dataItem.Vegan);
            this.ImportParameter(product, nameof(dataItem.GlutenFree), dataItem.GlutenFree);
            this.ImportParameter(product, nameof(dataItem.WithoutShellfish), dataItem.WithoutShellfish);
            this.ImportParameter(product, nameof(dataItem.WithoutEggs), dataItem.WithoutEggs);
            this.ImportParameter(product, nameof(dataItem.WithoutFish), dataItem.WithoutFish);
            this.ImportParameter(product, nameof(dataItem.WithoutGroundnuts), dataItem.WithoutGroundnuts);
            this.ImportParameter(product, nameof(dataItem.WithoutSoya), dataItem.WithoutSoya);
            this.ImportParameter(product, nameof(dataItem.WithoutMilk), dataItem.WithoutMilk);
            this.ImportParameter(product, nameof(dataItem.WithoutNuts), dataItem.WithoutNuts);
            this.ImportParameter(product, nameof(dataItem.WithoutCelery), dataItem.WithoutCelery);
            this.ImportParameter(product, nameof(dataItem.WithoutMustard), dataItem.WithoutMustard);
            this.ImportParameter(product, nameof(dataItem.WithoutSesam), dataItem.WithoutSesam);
            this.ImportParameter(product, nameof(dataItem.WithoutSulfurDioxideAndSuplhites), dataItem.WithoutSulfurDioxideAndSuplhites);
            this.ImportParameter(product, nameof(dataItem.WithoutLupine), dataItem.WithoutLupine);
            this.ImportParameter(product, nameof(dataItem.WithoutMulluscs), dataItem.WithoutMulluscs);

            // Fires only after the product and all of its links for this row are written.
            this.DataItemImportedEvent?.Invoke(product);
        }

        /// <summary>
        /// Returns 0 for a null or whitespace variant. Otherwise it returns the Id of the variant
        /// with that title, creating the variant first when the lookup finds none.
        /// </summary>
        private int GetVariantId(string variant)
        {
            if (string.IsNullOrWhiteSpace(variant)) return 0;
            var productVariant = this.productVariantService.GetProductVariantByTitle(variant)
                ?? this.productVariantService.CreateOrUpdate(new ProductVariant { Title = variant });
            return productVariant.Id;
        }

        /// <summary>
        /// Links the product to an existing category found by its display name. Categories are
        /// never created here, so a name with no match is skipped silently, and an existing
        /// product–category link is left as it is, which keeps reimports from adding duplicates.
        /// </summary>
        private void ImportCategory(Product product, string categoryName)
        {
            if (string.IsNullOrWhiteSpace(categoryName)) return;
            var productCategory = this.productCategoryService.GetProductCategoryByDisplayName(categoryName);
            if (productCategory == null || this.categoryProductService.GetCategoryProduct(product.Id, productCategory.Id) != null) return;
            this.categoryProductService.CreateOrUpdate(new CategoryProduct { ProductId = product.Id, ProductCategoryId = productCategory.Id });
        }

        /// <summary>
        /// Finds or creates the ingredient by title, then adds the product link only when none
        /// exists yet. Unlike categories, unknown ingredients are created.
        /// </summary>
        private void ImportIngredient(Product product, string title)
        {
            var productIngredient = this.productIngredientService.GetProductIngredientByTitle(title)
                ?? this.productIngredientService.CreateOrUpdate(new ProductIngredient { Title = title });
            if (this.productIngredientValueService.GetProductIngredientValue(product.Id, productIngredient.Id) != null) return;
            this.productIngredientValueService.CreateOrUpdate(new ProductIngredientValue { ProductId = product.Id, ProductIngredientId = productIngredient.Id });
        }

        /// <summary>
        /// Writes the flag as text on the product's value for the parameter titled
        /// {$custom.&lt;name&gt;$}. Nothing happens when that parameter is not defined or the flag
        /// is null, so a blank cell keeps any earlier value. Otherwise the existing value is
        /// updated, or a new one is created, holding bool.ToString text such as "True".
        /// </summary>
        private void ImportParameter(Product product, string name, bool? value)
        {
            var productParameter = this.productParameterService.GetProductParameterByTitle("{$custom." + name + "$}");
            if (productParameter == null || value == null) return;
            var productParameterValue = this.productParameterValueService.GetProductParameterValue(product.Id, productParameter.Id)
                ?? new ProductParameterValue { ProductId = product.Id, ProductParameterId = productParameter.Id };
            productParameterValue.Value = value.ToString();
            this.productParameterValueService.CreateOrUpdate(productParameterValue);
        }

        /// <summary>
        /// Signature for DataItemImported handlers, which receive the product as returned by
        /// CreateOrUpdate.
        /// </summary>
        public delegate void DataItemImported(Product product);
    }
}

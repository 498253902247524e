/*
 * Copies product text from Excel rows onto existing products. Each row's title, description and
 * culture go to the variant with the same code, and ProductService then saves that variant. Import
 * loops over the rows, ImportDataItem handles one row, and DataItemImportedEvent reports each
 * saved product.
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
    public class ProductTextImporter
    {
        private readonly ProductService productService;
        private readonly ExcelDataReader<ProductTextDto> dataReader;

        public event DataItemImported DataItemImportedEvent;

        public ProductTextImporter(ProductService productService, IMapper mapper)
        {
            this.productService = productService ?? throw new ArgumentNullException(nameof(productService));
            this.dataReader = new ExcelDataReader<ProductTextDto>(mapper);
        }

        public int Import(Stream stream)
        {
            int count = 0;
            // The count covers every row read, including rows skipped below because no product
            // matched.
            foreach (var dataItem in this.dataReader.Read(stream, 1))
            {
                this.ImportDataItem(dataItem);
                count++;
            }
            return count;
        }

        private void ImportDataItem(ProductTextDto dataItem)
        {
            Guard.Null(() => dataItem);

            // Only an exact Code match among the variants counts. With no match the row is dropped
            // silently and no event fires.
            var product = this.productService.GetProductVariants(dataItem.Code, dataItem.Culture).FirstOrDefault(x => x.Code == dataItem.Code);
            if (product == null)
            {
                return;
            }
            product.Title = dataItem.Title;
            product.Description = dataItem.Description;
            product.Culture = dataItem.Culture;

            product = this.productService.CreateOrUpdate(product);

            // Raised with the product that CreateOrUpdate returned, not the one fetched above.
            this.DataItemImportedEvent?.Invoke(product);
        }

        public delegate void DataItemImported(Product product);
    }
}

/*
 * Exercises three workbook importers, resolved from the container, against the host's database.
 * Each test feeds an importer workbooks built in memory by Workbook, checks the count it returns,
 * then reads the stored data back through Kentico info providers. Products are looked up by the
 * Code given in the rows.
 */
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using RalvaNix.Infrastructure.Import.Importers;
using RalvaNix.Ioc;
using Xunit;

namespace RalvaNix.Integration.Tests
{
    [Collection("Kentico host")]
    public class ImportTests
    {
        // A workbook with one sheet: a header row, then the given rows, every cell a shared string in columns A, B, C, ...
        public static MemoryStream Workbook(string sheetName, params string[][] rows)
        {
            var stream = new MemoryStream();
            // Disposing the document writes the package into stream, which stays open and is
            // returned.
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                var strings = workbook.AddNewPart<SharedStringTablePart>();
                strings.SharedStringTable = new SharedStringTable();
                var sheetData = new SheetData();
                // The header row takes its width from the first data row, so three-cell rows get
                // "Column 0", "Column 1" and "Column 2". At least one row must be passed, or
                // rows[0] throws.
                var all = new[] { rows[0].Select((x, i) => "Column " + i).ToArray() }.Concat(rows).ToArray();
                for (var r = 0; r < all.Length; r++)
                    sheetData.AppendChild(new Row(all[r].Select((value, c) =>
                    {
                        // Every cell gets its own shared string entry, even when values repeat.
                        // The cell value is that entry's index, which is the count after appending
                        // minus one, so the very first header cell points at index 0.
                        strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(value)));
                        // Letters run from 'A' + c, which covers up to 26 cells; the 26-cell row
                        // in the Zalrenex test ends in column Z. Row numbers start at 1 for the
                        // header, so the first data row is row 2.
                        return new Cell { CellReference = $"{(char)('A' + c)}{r + 1}", CellValue = new CellValue((strings.SharedStringTable.Count() - 1).ToString()), DataType = CellValues.SharedString };
                    })));
                var worksheet = workbook.AddNewPart<WorksheetPart>();
                worksheet.Worksheet = new Worksheet(sheetData);
                // The sheet's name is the one value the caller chooses. The text test passes a
                // culture name here and then finds the texts stored under that culture.
                workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(worksheet), SheetId = 1, Name = sheetName }));
            }
            // Rewinds the stream so the importer reads the package from its first byte.
            stream.Position = 0;
            return stream;
        }

        [Fact]
        public void ProductImporterAddsTheProductsWithCategoriesVariantAndIngredients()
        {
            var count = IoContainer.Resolve<ProductImporter>().Import(Workbook("Products",
                new[] { "IT1001", "", "Rye bread", "Bread", "", "Large", "rye flour, water" },
                new[] { "IT1002", "IT1001", "Small rye bread", "Bread", "", "Small", "rye flour" }));

            // Two rows give a count of 2. The second column of IT1002 becomes its ParentCode, the
            // sixth its variant title, and the seventh column's "rye flour, water" of IT1001
            // becomes two ingredients in that order.
            Assert.Equal(2, count);
            var product = ProductInfoProvider.GetProducts().WhereEquals("Code", "IT1002").First();
            Assert.Equal(("Small rye bread", "IT1001"), (product.Name, product.ParentCode));
            Assert.Equal("Small", ProductVariantInfoProvider.GetProductVariantInfo(product.ProductVariantID).Title);
            Assert.Equal(new[] { "Bread" }, CategoryProductInfoProvider.GetProductProductCategories().WhereEquals("ProductID", product.ProductID).ToList()
                .Select(x => ProductCategoryInfoProvider.GetProductCategoryInfo(x.ProductCategoryID).ProductCategoryDisplayName));
            var first = ProductInfoProvider.GetProducts().WhereEquals("Code", "IT1001").First();
            Assert.Equal(new[] { "rye flour", "water" }, ProductIngredientValueInfoProvider.GetProductIngredientValues().WhereEquals("ProductID", first.ProductID).ToList()
                .Select(x => ProductIngredientInfoProvider.GetProductIngredientInfo(x.ProductIngredientID).Title));
        }

        [Fact]
        public void ProductTextImporterAddsTheTextsInTheSheetsCulture()
        {
            var count = IoContainer.Resolve<ProductTextImporter>().Import(Workbook("nl-BE", new[] { "ZX1002", "Chocoladebroodje", "Met pure chocolade" }));

            Assert.Equal(1, count);
            var product = ProductInfoProvider.GetProducts().WhereEquals("Code", "ZX1002").First();
            var text = ProductTextInfoProvider.GetProductTexts().WhereEquals("ProductID", product.ProductID).WhereEquals("Culture", "nl-BE").First();
            Assert.Equal(("Chocoladebroodje", "Met pure chocolade", "Chocoladebroodje"), (text.Title, text.Description, text.LegalName));

            var importer = IoContainer.Resolve<ProductTextImporter>();
            var imported = new System.Collections.Generic.List<string>();
            importer.DataItemImportedEvent += x => imported.Add(x.Code);
            // Only ZX1002 raises DataItemImportedEvent. The unknown ZX9999 row is passed over
            // without stopping the row after it.
            importer.Import(Workbook("nl-BE", new[] { "ZX9999", "Onbekend", "Geen product" }, new[] { "ZX1002", "Chocoladebroodje", "Met pure chocolade" }));
            Assert.Equal(new[] { "ZX1002" }, imported);
        }

        [Fact]
        public void ZalrenexProductImporterAddsTheProductToZalrenexWithItsParameterValues()
        {
            var count = IoContainer.Resolve<ZalrenexProductImporter>().Import(Workbook("Products",
                new[] { "12", "IT3001", "Spelt roll", "85 g", "", "60", "48", "", "", "190°C", "12'", "", "", "", "", "", "", "", "", "", "", "x", "", "", "", "" }));

            Assert.Equal(1, count);
            var product = ProductInfoProvider.GetProducts().WhereEquals("Code", "IT3001").First();
            // Values are stored as numbers without their units: "85 g" becomes 85, "190°C" becomes
            // 190 and "12'" becomes 12, while the "x" cell becomes True. The list is sorted
            // ordinally, so the order in which values are stored does not matter.
            Assert.Equal(new[] { "{$custom.BakingTemperature$}=190", "{$custom.BakingTime$}=12", "{$custom.LabelSuitableForVegan$}=True", "{$custom.Packaging$}=60", "{$custom.PalletPackaging$}=48", "{$custom.Weight$}=85" },
                ProductParameterValueInfoProvider.GetProductParameterValues().WhereEquals("ProductID", product.ProductID).ToList()
                    .Select(x => ProductParameterInfoProvider.GetProductParameterInfo(x.ProductParameterID).Title + "=" + x.Value).OrderBy(x => x, System.StringComparer.Ordinal));
            Assert.Single(ProductSiteInfoProvider.GetProductSites().WhereEquals("ProductId", product.ProductID).WhereEquals("SiteId", CMS.SiteProvider.SiteInfoProvider.GetSiteInfo("Zalrenex").SiteID).ToList());
        }
    }
}

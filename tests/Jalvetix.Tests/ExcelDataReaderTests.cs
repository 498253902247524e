/*
 * Writes a one-sheet workbook into memory with the Open XML SDK and reads it back through
 * ExcelDataReader. An AutoMapper map turns each Row into a ProductRow. The map takes the shared
 * string table and the sheet name from context.Items, under the keys the reader declares, and uses
 * them to resolve the cells.
 */
using System.IO;
using System.Linq;
using AutoMapper;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Jalvetix.ExcelDataReader;
using Jalvetix.ExcelDataReader.Helpers;
using Xunit;

namespace Jalvetix.Tests
{
    public class ExcelDataReaderTests
    {
        public class ProductRow
        {
            public string Sheet { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
        }

        // A workbook with one sheet: a header row, then (code as a number, name as a shared string) per product.
        private static MemoryStream Workbook(params (string Code, string Name)[] products)
        {
            // The stream is left open and returned. The package is written into it when the
            // SpreadsheetDocument is disposed at the end of the using block.
            var stream = new MemoryStream();
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                var strings = workbook.AddNewPart<SharedStringTablePart>();
                strings.SharedStringTable = new SharedStringTable();
                var sheetData = new SheetData();
                // The header is prepended, so rows[0] is ("Code", "Name") and product i sits in
                // row i + 1.
                var rows = new[] { ("Code", "Name") }.Concat(products).ToArray();
                for (var i = 0; i < rows.Length; i++)
                {
                    // Names go into the shared table in row order, so row i's name has index i.
                    // For example, "Croissant" is item 1, and B2 holds "1".
                    strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(rows[i].Item2)));
                    // The header code cell is typed String; product codes are typed Number but
                    // keep their text, such as "1001".
                    sheetData.AppendChild(new Row(
                        new Cell { CellReference = $"A{i + 1}", CellValue = new CellValue(rows[i].Item1), DataType = i == 0 ? CellValues.String : CellValues.Number },
                        new Cell { CellReference = $"B{i + 1}", CellValue = new CellValue(i.ToString()), DataType = CellValues.SharedString }));
                }
                var worksheet = workbook.AddNewPart<WorksheetPart>();
                worksheet.Worksheet = new Worksheet(sheetData);
                // The Sheets entry points to the worksheet part by its relationship id. The name
                // "Products" is what the map later reads as Sheet.
                workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(worksheet), SheetId = 1, Name = "Products" }));
            }
            // Rewinds the stream, because writing the package left it at the end.
            stream.Position = 0;
            return stream;
        }

        [Fact]
        public void RowsAfterTheHeaderAreReadIntoDtos()
        {
            var mapper = new MapperConfiguration(c => c.CreateMap<Row, ProductRow>().ConstructUsing((row, context) =>
            {
                var sharedStrings = (SharedStringTable)context.Items[ExcelDataReader<ProductRow>.SharedStringsItemKey];
                var cells = row.Elements<Cell>();
                return new ProductRow
                {
                    Sheet = (string)context.Items[ExcelDataReader<ProductRow>.SheetNameItemKey],
                    Code = cells.GetCellValue("A", sharedStrings),
                    Name = cells.GetCellValue("B", sharedStrings),
                };
            })).CreateMapper();

            // With 1 as the second argument, the expected result holds the two product rows and
            // not the header.
            var products = new ExcelDataReader<ProductRow>(mapper).Read(Workbook(("1001", "Croissant"), ("1002", "Éclair")), 1).ToList();

            // Each product is flattened to code|name|sheet, so one comparison checks the cell
            // values, the shared string lookup and the sheet name item.
            Assert.Equal(new[] { "1001|Croissant|Products", "1002|Éclair|Products" }, products.Select(p => $"{p.Code}|{p.Name}|{p.Sheet}"));
        }
    }
}

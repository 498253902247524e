// Does the part of the Kentico admin page that calls an importer with an uploaded workbook: builds the program's container,
// loads the Kentico stand-in's data (stubs/Kentico/data), imports the workbook and prints every object the import added or
// changed. The stand-in keeps the data in memory, so nothing is written back.
//   ImportExample <workbook.xlsx> [product|producttext|productcategory|zalrenexproduct|zalrenexproducttext|zalrenexproductcategory] [culture]
//   ImportExample --sample <workbook.xlsx>    writes a small workbook for the product importer
using System;
using System.IO;
using System.Linq;
using CMS.DataEngine;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using RalvaNix.Infrastructure.Import.Importers;
using RalvaNix.Ioc;

public static class Program
{
    /// <summary>
    /// Exits with 0 on success and 1 on a usage error.
    /// </summary>
    public static int Main(string[] args)
    {
        // The sample switch is checked first, so writing a workbook needs neither the data folder
        // nor the container.
        if (args.Length == 2 && args[0] == "--sample") return Sample(args[1]);
        if (args.Length == 0) return Usage();

        // Walks up from the executable's folder until it finds a directory holding
        // stubs/Kentico/data. If none is found, data ends up null and the same relative path under
        // the current directory is used instead.
        var data = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (data != null && !Directory.Exists(Path.Combine(data.FullName, "stubs", "Kentico", "data"))) data = data.Parent;
        StandInData.Load(Path.Combine(data?.FullName ?? ".", "stubs", "Kentico", "data"));
        // The container has to be initialized before any Resolve call below.
        IoContainer.Initialize(null);

        // Takes each concrete BaseInfo type in ProductInfo's assembly that lives in the RalvaNix
        // namespace or under CMS.CustomTables.Types., creates one instance to read its TypeInfo,
        // and removes duplicates, so a TypeInfo shared by several classes gets only one pair of
        // handlers.
        foreach (var typeInfo in typeof(RalvaNix.ProductInfo).Assembly.GetTypes()
            .Where(t => typeof(BaseInfo).IsAssignableFrom(t) && !t.IsAbstract && (t.Namespace == "RalvaNix" || t.Namespace?.StartsWith("CMS.CustomTables.Types.") == true))
            .Select(t => ((BaseInfo)Activator.CreateInstance(t)).TypeInfo).Distinct())
        {
            // The handlers are hooked to the After events, so each one sees the object once its
            // insert or update has run, including the assigned object id.
            typeInfo.Events.Insert.After += (s, e) => Print("added", e.Object);
            typeInfo.Events.Update.After += (s, e) => Print("changed", e.Object);
        }

        // Defaults to en-GB and is passed only to the Zalrenex product text importer.
        var culture = args.Length > 2 ? args[2] : "en-GB";
        using (var stream = File.OpenRead(args[0]))
        {
            // The importer kind defaults to product and is matched case-insensitively. Each case
            // resolves its importer from the container and prints the row count that Import
            // returns.
            switch (args.Length > 1 ? args[1].ToLowerInvariant() : "product")
            {
                case "product": Console.WriteLine($"{IoContainer.Resolve<ProductImporter>().Import(stream)} rows imported"); break;
                case "producttext": Console.WriteLine($"{IoContainer.Resolve<ProductTextImporter>().Import(stream)} rows imported"); break;
                case "productcategory": Console.WriteLine($"{IoContainer.Resolve<ProductCategoryImporter>().Import(stream)} rows imported"); break;
                case "zalrenexproduct": Console.WriteLine($"{IoContainer.Resolve<ZalrenexProductImporter>().Import(stream)} rows imported"); break;
                case "zalrenexproducttext": Console.WriteLine($"{IoContainer.Resolve<ZalrenexProductTextImporter>().Import(stream, culture)} rows imported"); break;
                case "zalrenexproductcategory": Console.WriteLine($"{IoContainer.Resolve<ZalrenexProductCategoryImporter>().Import(stream)} rows imported"); break;
                // For an unknown kind, the using block still disposes the stream before usage is
                // printed and 1 is returned.
                default: return Usage();
            }
        }
        return 0;
    }

    /// <summary>
    /// Prints the class name and generalized object id, followed by name=value pairs for only the
    /// columns whose value is not null.
    /// </summary>
    private static void Print(string what, BaseInfo info) =>
        Console.WriteLine($"{what} {info.TypeInfo.ObjectClassName} {info.Generalized.ObjectID}: " + string.Join(", ", info.ColumnNames.Where(c => info.GetValue(c) != null).Select(c => $"{c}={info.GetValue(c)}")));

    private static int Usage()
    {
        // Written to standard error, so it stays apart from import output on standard output.
        Console.Error.WriteLine("ImportExample <workbook.xlsx> [product|producttext|productcategory|zalrenexproduct|zalrenexproducttext|zalrenexproductcategory] [culture]\nImportExample --sample <workbook.xlsx>");
        return 1;
    }

    // Product importer columns: code, parent code, name, category, subcategory, variant, ingredients, then the diet flags (1/0).
    private static int Sample(string path)
    {
        // The first row is the header and the next three are data rows; EX2002 names EX2001 as its
        // parent code.
        var rows = new[]
        {
            new[] { "Code", "ParentCode", "Name", "Category", "Subcategory", "Variant", "Ingredients", "NoDiet", "Vegetarian", "Vegan" },
            new[] { "EX2001", "", "Spelt bread", "Bread", "", "Large", "spelt flour, water, salt", "0", "1", "1" },
            new[] { "EX2002", "EX2001", "Small spelt bread", "Bread", "", "Small", "spelt flour, water", "0", "1", "1" },
            new[] { "EX2003", "", "Almond croissant", "Viennoiserie", "", "", "flour, butter, almonds", "1", "1", "0" },
        };
        using (var document = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
        {
            var workbook = document.AddWorkbookPart();
            workbook.Workbook = new Workbook();
            var strings = workbook.AddNewPart<SharedStringTablePart>();
            // Every cell value, header included and without deduplication, goes into the shared
            // string table in row order, so row i, column c sits at index i * 10 + c. For example,
            // row 2, column 3 (zero-based) is index 23.
            strings.SharedStringTable = new SharedStringTable(rows.SelectMany(r => r).Select(v => new SharedStringItem(new Text(v))));
            // Each cell points to its string by that index. Its reference is 'A' + c followed by
            // the one-based row number, so these ten columns map to A through J.
            var sheetData = new SheetData(rows.Select((r, i) => new Row(r.Select((v, c) => new Cell
            {
                CellReference = $"{(char)('A' + c)}{i + 1}", CellValue = new CellValue((i * r.Length + c).ToString()), DataType = CellValues.SharedString
            }))));
            var worksheet = workbook.AddNewPart<WorksheetPart>();
            worksheet.Worksheet = new Worksheet(sheetData);
            // The sheet reaches its worksheet part through the relationship id. Disposing the
            // document at the end of the using block saves it to path.
            workbook.Workbook.AppendChild(new Sheets(new Sheet { Id = workbook.GetIdOfPart(worksheet), SheetId = 1, Name = "Products" }));
        }
        // This is reported only after the using block has closed the file.
        Console.WriteLine($"wrote {path}");
        return 0;
    }
}

/*
 * Maps one spreadsheet row into a ZalrenexProductDto, taking every column from A to Z in order as
 * a string. No value is parsed or checked here, so weights, dimensions, temperatures and times
 * reach the DTO exactly as GetCellValue returns them. Only the shared string table is read from
 * the mapping context, under "SharedStrings", so this map does not need the sheet name.
 */
using AutoMapper;

using DocumentFormat.OpenXml.Spreadsheet;

using Jalvetix.ExcelDataReader.Helpers;
using DType =
    RalvaNix.Infrastructure.Import.Dto.ZalrenexProductDto;


namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class ZalrenexProductMappingProfile : Profile
    {
        public ZalrenexProductMappingProfile()
        {
            CreateMap<Row, DType>()
                 .ConstructUsing((src, context) =>
                 {
                     // A missing "SharedStrings" item makes the lookup throw, and a value of
                     // another type fails the cast.
                     var sharedStrings = (SharedStringTable) context.Items["SharedStrings"];
                     var cells = src.Descendants<Cell>();


                         // Column letters are fixed positions. Inserting or moving a column in the
                         // sheet shifts every later field, and a sheet wider than Z has its extra
                         // columns ignored.
                         return new DType()
                        {
                            PageCatalogue = cells.GetCellValue("A", sharedStrings),
                            ProductCode = cells.GetCellValue("B", sharedStrings),
                            CatalogueName = cells.GetCellValue("C", sharedStrings),
                            Weight = cells.GetCellValue("D", sharedStrings),
                            Dimensions = cells.GetCellValue("E", sharedStrings),
                            Packaging = cells.GetCellValue("F", sharedStrings),
                            Palletization = cells.GetCellValue("G", sharedStrings),
                            DefrostTemp = cells.GetCellValue("H", sharedStrings),
                            DefrostTime = cells.GetCellValue("I", sharedStrings),
                            BakingTemp = cells.GetCellValue("J", sharedStrings),
                            BakingTime = cells.GetCellValue("K", sharedStrings),
                            GrillTemp = cells.GetCellValue("L", sharedStrings),
                            GrillTime = cells.GetCellValue("M", sharedStrings),
                            MicroTemp = cells.GetCellValue("N", sharedStrings),
                            MicroTime = cells.GetCellValue("O", sharedStrings),
                            BakingTechnology = cells.GetCellValue("P", sharedStrings),
                            LabelSourdough = cells.GetCellValue("Q", sharedStrings),
                            LabelStoneBaked = cells.GetCellValue("R", sharedStrings),
                            LabelFibers = cells.GetCellValue("S", sharedStrings),
                            LabelOrganic = cells.GetCellValue("T", sharedStrings),
                            LabelSuitableForVegetarian = cells.GetCellValue("U", sharedStrings),
                            LabelSuitableForVegan = cells.GetCellValue("V", sharedStrings),
                            LabelGlutenFree = cells.GetCellValue("W", sharedStrings),
                            LabelLactoseFree = cells.GetCellValue("X", sharedStrings),
                            Concept = cells.GetCellValue("Y", sharedStrings),
                            Portion = cells.GetCellValue("Z", sharedStrings)
                        };
                 });
        }
    }
}

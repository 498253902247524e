/*
 * Builds a ZalrenexProductCategoryDto from one spreadsheet row. The product code comes from column
 * B, followed by three blocks of localized names: categories in D to L, subcategories in M to U
 * and segments in V to AD. Columns A and C are not read.
 */
using Jalvetix.ExcelDataReader.Helpers;
using AutoMapper;
using DocumentFormat.OpenXml.Spreadsheet;
using RalvaNix.Infrastructure.Import.Dto;

namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class ZalrenexProductCategoryMappingProfile : Profile
    {
        public ZalrenexProductCategoryMappingProfile()
        {
            // The DTO is constructed whole in this lambda, reading cells by column letter against
            // the shared-string table.
            CreateMap<Row, ZalrenexProductCategoryDto>().ConstructUsing((src, context) =>
            {
                // The mapping must be invoked with options that put the workbook's
                // SharedStringTable under this key; otherwise the lookup or the cast fails.
                var sharedStrings = (SharedStringTable)context.Items["SharedStrings"];
                var cells = src.Descendants<Cell>();

                // Each block spans nine columns but fills eleven properties, because the two
                // English locales share one column and the two Dutch locales share the next. Each
                // block starts nine letters after the one before it: categories at D,
                // subcategories at M and segments at V. Moving a column therefore means changing
                // both properties that read it.
                return new ZalrenexProductCategoryDto
                {
                    ProductCode = cells.GetCellValue("B", sharedStrings),
                    CategoryEnGB = cells.GetCellValue("D", sharedStrings),
                    CategoryEn001 = cells.GetCellValue("D", sharedStrings),
                    CategoryNlBe = cells.GetCellValue("E", sharedStrings),
                    CategoryNlNl = cells.GetCellValue("E", sharedStrings),
                    CategoryFrBe = cells.GetCellValue("F", sharedStrings),
                    CategoryDeDe = cells.GetCellValue("G", sharedStrings),
                    CategoryDaDk = cells.GetCellValue("H", sharedStrings),
                    CategoryEsEs = cells.GetCellValue("I", sharedStrings),
                    CategoryCsCz = cells.GetCellValue("J", sharedStrings),
                    CategoryHuHu = cells.GetCellValue("K", sharedStrings),
                    CategoryPlPl = cells.GetCellValue("L", sharedStrings),

                    SubCategoryEnGB = cells.GetCellValue("M", sharedStrings),
                    SubCategoryEn001 = cells.GetCellValue("M", sharedStrings),
                    SubCategoryNlBe = cells.GetCellValue("N", sharedStrings),
                    SubCategoryNlNl = cells.GetCellValue("N", sharedStrings),
                    SubCategoryFrBe = cells.GetCellValue("O", sharedStrings),
                    SubCategoryDeDe = cells.GetCellValue("P", sharedStrings),
                    SubCategoryDaDk = cells.GetCellValue("Q", sharedStrings),
                    SubCategoryEsEs = cells.GetCellValue("R", sharedStrings),
                    SubCategoryCsCz = cells.GetCellValue("S", sharedStrings),
                    SubCategoryHuHu = cells.GetCellValue("T", sharedStrings),
                    SubCategoryPlPl = cells.GetCellValue("U", sharedStrings),

                    SegmentEnGB = cells.GetCellValue("V", sharedStrings),
                    SegmentEn001 = cells.GetCellValue("V", sharedStrings),
                    SegmentNlBe = cells.GetCellValue("W", sharedStrings),
                    SegmentNlNl = cells.GetCellValue("W", sharedStrings),
                    SegmentFrBe = cells.GetCellValue("X", sharedStrings),
                    SegmentDeDe = cells.GetCellValue("Y", sharedStrings),
                    SegmentDaDk = cells.GetCellValue("Z", sharedStrings),
                    SegmentEsEs = cells.GetCellValue("AA", sharedStrings),
                    SegmentCsCz = cells.GetCellValue("AB", sharedStrings),
                    SegmentHuHu = cells.GetCellValue("AC", sharedStrings),
                    SegmentPlPl = cells.GetCellValue("AD", sharedStrings),
                };
            });
        }
    }
}

/*
 * Maps one row of a product text sheet into a ProductTextDto, keyed by the code in column A, with
 * the worksheet name as Culture. The caller must supply the shared string table under
 * "SharedStrings" and the sheet name under "SheetName" in the mapping context items.
 */
using AutoMapper;

using DocumentFormat.OpenXml.Spreadsheet;

using Jalvetix.ExcelDataReader.Helpers;
using DType =
    RalvaNix.Infrastructure.Import.Dto.ProductTextDto;


namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class ProductTextMappingProfile : Profile
    {
        public ProductTextMappingProfile()
        {
            CreateMap<Row, DType>()
                 .ConstructUsing((src, context) =>
                 {
                     var sharedStrings = (SharedStringTable) context.Items["SharedStrings"];
                     var culture = (string) context.Items["SheetName"];
                     var cells = src.Descendants<Cell>();
                     
                         return new DType()
                        {
                            Code = cells.GetCellValue("A", sharedStrings),
                            Title = cells.GetCellValue("B", sharedStrings),
                            Description = cells.GetCellValue("C", sharedStrings),
                            Culture = culture,
                        };
                 });
        }

    }
}

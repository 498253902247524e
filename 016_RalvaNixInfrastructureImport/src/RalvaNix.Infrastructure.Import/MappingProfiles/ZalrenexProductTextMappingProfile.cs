/*
 * Maps one row of a product text sheet into a ZalrenexProductTextDto. Only the shared string table
 * is read from the mapping context, under "SharedStrings", and no culture is set.
 */
using AutoMapper;

using DocumentFormat.OpenXml.Spreadsheet;

using Jalvetix.ExcelDataReader.Helpers;
using DType =
    RalvaNix.Infrastructure.Import.Dto.ZalrenexProductTextDto;


namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class ZalrenexProductTextMappingProfile : Profile
    {
        public ZalrenexProductTextMappingProfile()
        {
            CreateMap<Row, DType>()
                 .ConstructUsing((src, context) =>
                 {
                     var sharedStrings = (SharedStringTable) context.Items["SharedStrings"];
                     var cells = src.Descendants<Cell>();
                     
                     return new DType()
                        {
                            ProductCode = cells.GetCellValue("A", sharedStrings),
                            CatalogueName = cells.GetCellValue("B", sharedStrings),
                            Name = cells.GetCellValue("F", sharedStrings),
                            ShortDescription = cells.GetCellValue("G", sharedStrings),
                            Description = cells.GetCellValue("H", sharedStrings),
                            LegalNames = cells.GetCellValue("I", sharedStrings),
                            Oneliner = cells.GetCellValue("J", sharedStrings),
                            Square = cells.GetCellValue("K", sharedStrings),
                        };
                     
                 });
        }

    }
}

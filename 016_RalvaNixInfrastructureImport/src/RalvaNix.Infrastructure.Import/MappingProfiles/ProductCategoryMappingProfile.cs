/*
 * Defines two AutoMapper maps for product categories. The first turns an OpenXML spreadsheet row
 * into a category import record. The second flattens a domain product category into a
 * ProductCategoryInfo. The row map reads its lookup data from the mapping context, so the caller
 * must put the workbook's shared string table under "SharedStrings" and the worksheet name under
 * "SheetName" in the map options before calling Map.
 */
using AutoMapper;

using DocumentFormat.OpenXml.Spreadsheet;

using Jalvetix.ExcelDataReader.Helpers;
using RalvaNix.Infrastructure.Import.Dto;
using DType =
    RalvaNix.Infrastructure.Import.Dto.ProductCategoryDto;


namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class ProductCategoryMappingProfile : Profile
    {
        public ProductCategoryMappingProfile()
        {
            CreateMap<Row, DType>()
                 .ConstructUsing((src, context) =>
                 {
                     var sharedStrings = (SharedStringTable) context.Items["SharedStrings"];
                     // Every row of a worksheet gets that sheet's name as its Culture. A missing
                     // key makes the lookup throw, and a non-string value makes this cast throw.
                     var culture = (string) context.Items["SheetName"];
                     var cells = src.Descendants<Cell>();

                     return new DType()
                        {
                            Name = cells.GetCellValue("A", sharedStrings),
                            Title = cells.GetCellValue("B", sharedStrings),
                            ParentName = cells.GetCellValue("C", sharedStrings),
                            Culture = culture,
                        };
                     
                 });
            CreateMap<RalvaNix.Domain.Products.ProductCategory, ProductCategoryInfo>()
                .ConstructUsing((src, context) =>
                    {
                        return new ProductCategoryInfo
                            {
                                ProductCategoryDisplayName = src.DisplayName,
                                ProductCategoryGuid = src.Guid,
                                ProductCategoryID = src.Id,
                                ProductCategoryImage = src.Image?.Guid ?? System.Guid.Empty,
                                ProductCategoryImageType = src.ImageType,
                                ProductCategoryIsEnabled = src.IsEnabled,
                                ProductCategoryName = src.Alias,
                                ProductCategoryParentID = src.ParentId,
                                ProductCategoryPriority = src.Priority,
                                ProductCategorySiteID = src.SiteId
                            };
                    });
        }

    }
}

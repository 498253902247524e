/*
 * Maps a spreadsheet row of the product sheet into a ProductDto with AutoMapper, reading columns A
 * to X by letter. Text columns are copied as read. The ingredient column is split into a list.
 * Each diet and allergen column from H onward goes through GetParameterValue into a three-state
 * flag. Only the shared string table is taken from the mapping context, so the caller must supply
 * it under "SharedStrings".
 */
using System.Collections.Generic;

using AutoMapper;

using DocumentFormat.OpenXml.Spreadsheet;

using Jalvetix.ExcelDataReader.Helpers;
using DType =
    RalvaNix.Infrastructure.Import.Dto.ProductDto;


namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class ProductMappingProfile : Profile
    {
        public ProductMappingProfile()
        {
            CreateMap<Row, DType>()
                 .ConstructUsing((src, context) =>
                 {
                     var sharedStrings = (SharedStringTable) context.Items["SharedStrings"];
                     var cells = src.Descendants<Cell>();
                     var product = new DType
                     {
                         Code = cells.GetCellValue("A", sharedStrings),
                         ParentCode = cells.GetCellValue("B", sharedStrings),
                         Name = cells.GetCellValue("C", sharedStrings),
                         Category = cells.GetCellValue("D", sharedStrings),
                         Subcategory = cells.GetCellValue("E", sharedStrings),
                         Variant = cells.GetCellValue("F", sharedStrings),
                         Ingredients = cells.GetCellValue("G", sharedStrings)?.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries),
                         NoDiet = this.GetParameterValue(cells, "H", sharedStrings),
                         Vegetarian = this.GetParameterValue(cells, "I", sharedStrings),
                         Vegan = this.GetParameterValue(cells, "J", sharedStrings),
                         GlutenFree = this.GetParameterValue(cells, "K", sharedStrings),
                         WithoutShellfish = this.GetParameterValue(cells, "L", sharedStrings),
                         WithoutEggs = this.GetParameterValue(cells, "M", sharedStrings),
                         WithoutFish = this.GetParameterValue(cells, "N", sharedStrings),
                         WithoutGroundnuts = this.GetParameterValue(cells, "O", sharedStrings),
                         WithoutSoya = this.GetParameterValue(cells, "P", sharedStrings),
                         WithoutMilk = this.GetParameterValue(cells, "Q", sharedStrings),
                         WithoutNuts = this.GetParameterValue(cells, "R", sharedStrings),
                         WithoutCelery = this.GetParameterValue(cells, "S", sharedStrings),
                         WithoutMustard = this.GetParameterValue(cells, "T", sharedStrings),
                         WithoutSesam = this.GetParameterValue(cells, "U", sharedStrings),
                         WithoutSulfurDioxideAndSuplhites = this.GetParameterValue(cells, "V", sharedStrings),
                         WithoutLupine = this.GetParameterValue(cells, "W", sharedStrings),
                         WithoutMulluscs = this.GetParameterValue(cells, "X", sharedStrings)
                     };
                     return product;
                 });
        }

        /// <summary>
        /// Turns a flag cell into a nullable bool. A null or empty value gives null, meaning
        /// unknown. Exactly "1" gives true. Any other text, such as "0", "yes" or "1.0", gives
        /// false.
        /// </summary>
        private bool? GetParameterValue(IEnumerable<Cell> cells, string column, SharedStringTable sharedStrings)
        {
            var value = cells.GetCellValue(column, sharedStrings);
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            // The comparison is exact and case-sensitive with no trimming, so " 1" counts as
            // false.
            return value == "1";
        }
    }
}

/*
 * Builds a BakerySolutionsProductDto from one OpenXML spreadsheet row by reading each property
 * from a fixed column letter. Text cells in a sheet hold indexes into the workbook's shared-string
 * table, so the mapping must be run with that table supplied under the "SharedStrings" context
 * item. Columns B, E, H, Z, AC and AF are never read. Three concept properties are always empty
 * because they have no column.
 */
using Jalvetix.ExcelDataReader.Helpers;
using AutoMapper;
using DocumentFormat.OpenXml.Spreadsheet;
using RalvaNix.Infrastructure.Import.Dto;

namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class BakerySolutionProductDtoMappingProfile : Profile
    {
        public BakerySolutionProductDtoMappingProfile()
        {
            // Using ConstructUsing means the whole DTO is created inside this lambda. The lambda
            // also receives the resolution context, which gives access to the items passed in by
            // the caller of Map.
            CreateMap<Row, BakerySolutionsProductDto>().ConstructUsing((src, context) =>
            {
                // The caller must set this key in the mapping options to the workbook's
                // SharedStringTable. If the key is missing, the lookup fails. If the value is not
                // a SharedStringTable, the cast throws.
                var sharedStrings = (SharedStringTable)context.Items["SharedStrings"];
                // A row in the sheet XML may leave out blank cells, so a cell's position in this
                // sequence need not match its column. Values are therefore looked up by column
                // letter rather than by index.
                var cells = src.Descendants<Cell>();

                // The letters are tied to the sheet layout. For example, ProductCode comes from K,
                // the eleventh column, so inserting one column before K would move ProductCode and
                // every later field onto the wrong data. ConceptBelgiumsBestLoved, ConceptImpuls
                // and ConceptLeisureConcept are set to string.Empty instead of being read, and the
                // concept letters continue straight past them from BH to BI and from BJ to BK.
                return new BakerySolutionsProductDto
                {
                    Brand = cells.GetCellValue("A", sharedStrings),
                    CategoryNl = cells.GetCellValue("C", sharedStrings),
                    CategoryFr = cells.GetCellValue("D", sharedStrings),
                    SubcategoryNl = cells.GetCellValue("F", sharedStrings),
                    SubcategoryFr = cells.GetCellValue("G", sharedStrings),
                    SegmentNl = cells.GetCellValue("I", sharedStrings),
                    SegmentFr = cells.GetCellValue("J", sharedStrings),
                    ProductCode = cells.GetCellValue("K", sharedStrings),
                    CatalogueNameNl = cells.GetCellValue("L", sharedStrings),
                    CatalogueNameFr = cells.GetCellValue("M", sharedStrings),
                    WeightInCatalogue = cells.GetCellValue("N", sharedStrings),
                    DimensionInCatalogue = cells.GetCellValue("O", sharedStrings),
                    Packaging = cells.GetCellValue("P", sharedStrings),
                    Palletization = cells.GetCellValue("Q", sharedStrings),
                    DefrostTemp = cells.GetCellValue("R", sharedStrings),
                    DefrostTime = cells.GetCellValue("S", sharedStrings),
                    BakingTemp = cells.GetCellValue("T", sharedStrings),
                    BakingTime = cells.GetCellValue("U", sharedStrings),
                    GrillTemp = cells.GetCellValue("V", sharedStrings),
                    GrillTime = cells.GetCellValue("W", sharedStrings),
                    MicroTemp = cells.GetCellValue("X", sharedStrings),
                    MicroTime = cells.GetCellValue("Y", sharedStrings),
                    BakingTechnologyNl = cells.GetCellValue("AA", sharedStrings),
                    BakingTechnologyFr = cells.GetCellValue("AB", sharedStrings),
                    OnelinerNl = cells.GetCellValue("AD", sharedStrings),
                    OnelinerFr = cells.GetCellValue("AE", sharedStrings),
                    SquareNewNl = cells.GetCellValue("AG", sharedStrings),
                    SquareNewFr = cells.GetCellValue("AH", sharedStrings),
                    SquareImprovedRecipeEn = cells.GetCellValue("AI", sharedStrings),
                    SquareImprovedRecipeNl = cells.GetCellValue("AJ", sharedStrings),
                    SquareNewPackagingEn = cells.GetCellValue("AK", sharedStrings),
                    SquareNewPackagingNl = cells.GetCellValue("AL", sharedStrings),
                    SquareNewPackagingFr = cells.GetCellValue("AM", sharedStrings),
                    SquareOnRequestEn = cells.GetCellValue("AN", sharedStrings),
                    SquareOnRequestNl = cells.GetCellValue("AO", sharedStrings),
                    SquareOnRequestFr = cells.GetCellValue("AP", sharedStrings),
                    LabelSourdough = cells.GetCellValue("AQ", sharedStrings),
                    LabelStoneBaked = cells.GetCellValue("AR", sharedStrings),
                    LabelSourceOfFibers = cells.GetCellValue("AS", sharedStrings),
                    LabelFibers = cells.GetCellValue("AT", sharedStrings),
                    LabelOrganic = cells.GetCellValue("AU", sharedStrings),
                    LabelSuitableForVegetarian = cells.GetCellValue("AV", sharedStrings),
                    LabelSuitableForVegan = cells.GetCellValue("AW", sharedStrings),
                    LabelGlutenFree = cells.GetCellValue("AX", sharedStrings),
                    LabelLactoseFree = cells.GetCellValue("AY", sharedStrings),
                    Packshot = cells.GetCellValue("AZ", sharedStrings),
                    TypeSandwichBar = cells.GetCellValue("BA", sharedStrings),
                    TypeArtisanBakery = cells.GetCellValue("BB", sharedStrings),
                    TypeRestaurant = cells.GetCellValue("BC", sharedStrings),
                    TypeHotel = cells.GetCellValue("BD", sharedStrings),
                    TypeCatering = cells.GetCellValue("BE", sharedStrings),
                    ConceptDeWarmsteBeet = cells.GetCellValue("BF", sharedStrings),
                    ConceptViveLaBaguette = cells.GetCellValue("BG", sharedStrings),
                    ConceptTartisticTartlets = cells.GetCellValue("BH", sharedStrings),
                    ConceptBelgiumsBestLoved = string.Empty,
                    ConceptImpuls = string.Empty,
                    ConceptTreatYourCoffee = cells.GetCellValue("BI", sharedStrings),
                    ConceptTreatYourDrink = cells.GetCellValue("BJ", sharedStrings),
                    ConceptLeisureConcept = string.Empty,
                    ConceptLibaneseAndIndianFlatbreads = cells.GetCellValue("BK", sharedStrings),
                    ConceptTasteOfItaly = cells.GetCellValue("BL", sharedStrings),
                    ConceptProefDeTijd = cells.GetCellValue("BM", sharedStrings),
                    ConceptPopsAndDrops = cells.GetCellValue("BN", sharedStrings),
                    ConceptDanishViennosierie = cells.GetCellValue("BO", sharedStrings),
                    NewProducts = cells.GetCellValue("BP", sharedStrings),
                    NewCodes = cells.GetCellValue("BQ", sharedStrings),
                    InOut = cells.GetCellValue("BR", sharedStrings),
                };
            });
        }
    }
}

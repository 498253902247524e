/*
 * Holds one product row that ProductImporter reads from a spreadsheet and turns into a stored
 * product with its variant and category links. The nullable diet and allergen flags become product
 * parameter values, and a null flag leaves the stored value as it was.
 */
namespace RalvaNix.Infrastructure.Import.Dto
{
    public class ProductDto
    {
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public string Subcategory { get; set; }
        public string Variant { get; set; }
        /// <summary>
        /// Each entry is trimmed and then linked as an ingredient; a null array imports none.
        /// </summary>
        public string[] Ingredients { get; set; }
        public bool? NoDiet { get; set; }
        public bool? Vegetarian { get; set; }
        public bool? Vegan { get; set; }
        public bool? GlutenFree { get; set; }
        public bool? WithoutShellfish { get; set; }
        public bool? WithoutEggs { get; set; }
        public bool? WithoutFish { get; set; }
        public bool? WithoutGroundnuts { get; set; }
        public bool? WithoutSoya { get; set; }
        public bool? WithoutMilk { get; set; }
        public bool? WithoutNuts { get; set; }
        public bool? WithoutCelery { get; set; }
        public bool? WithoutMustard { get; set; }
        public bool? WithoutSesam { get; set; }
        public bool? WithoutSulfurDioxideAndSuplhites { get; set; }
        public bool? WithoutLupine { get; set; }
        public bool? WithoutMulluscs { get; set; }
    }
}

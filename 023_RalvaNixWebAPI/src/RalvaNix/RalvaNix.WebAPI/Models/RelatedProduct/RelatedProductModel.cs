/*
 * Flat product summary of id, code and title, filled by RelatedProductMappingProfile.
 */
namespace RalvaNix.WebAPI.Models.RelatedProduct
{
    public class RelatedProductModel
    {
        public int ProductId { get; set; }

        public string Code { get; set; }

        public string Title { get; set; }
    }
}

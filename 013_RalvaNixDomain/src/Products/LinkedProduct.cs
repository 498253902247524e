/*
 * Defines two string constants naming kinds of product links: related and similar.
 */
namespace RalvaNix.Domain.Products
{
    public class LinkedProductType
    {
        public const string RelatedProducts = "RelatedProducts";
        public const string SimilarProducts = "SimilarProducts";
    }
}

/*
 * Product category and its hierarchy, attached to a page visit interaction.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class InteractionProductCategory
    {
        public string ProductCategory { get; set; }

        public string ProductCategoryHierarchy { get; set; }
    }
}

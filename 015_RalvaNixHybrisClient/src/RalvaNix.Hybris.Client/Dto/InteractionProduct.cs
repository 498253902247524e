/*
 * Product attached to a page visit interaction, with an optional quantity and its unit.
 */
namespace RalvaNix.Hybris.Client.Dto
{
    public class InteractionProduct
    {
        public string Product { get; set; }

        public string ProductOrigin { get; set; }

        public decimal? InteractionProductQuantity { get; set; }

        public string InteractionProductUnit { get; set; }
    }
}

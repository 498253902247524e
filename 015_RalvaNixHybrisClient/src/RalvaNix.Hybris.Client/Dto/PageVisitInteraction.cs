/*
 * Interaction DTO for page visits, adding the visited URL, an alias field, and collections of
 * related products and product categories to the base.
 */
using System.Collections.Generic;

namespace RalvaNix.Hybris.Client.Dto
{
    public class PageVisitInteraction : BaseInteraction
    {
        public string InteractionSourceDataURL { get; set; }

        public string YY1_ALIAS_MIA { get; set; }

        public ICollection<InteractionProduct> InteractionProducts { get; set; }

        public ICollection<InteractionProductCategory> InteractionProductCategories { get; set; }
    }
}

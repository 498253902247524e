/*
 * Product concept record with a site id, a title, two image strings and a Ribbon Guid. The class
 * carries data only and has no behavior.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductConcept
    {
        public Int32 Id { get; set; }
        public Int32 SiteId { get; set; }
        public String Title { get; set; }
        public String Image { get; set; }
        public String ImageLarge { get; set; }
        public Guid Ribbon { get; set; }
    }
}

/*
 * Holds one product's texts for one culture: titles, descriptions, legal name, oneliner, packaging
 * note, likes and the new flag. These fields mirror same-named properties on Product, which also
 * carries a Culture.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductText
    {
        public Int32 Id { get; set; }
        public Int32 ProductId { get; set; }
        public String Title { get; set; }
        public String NormalizedTitle { get; set; }
        public String ShortDescription { get; set; }
        public String Description { get; set; }
        public string LegalName { get; set; }
        public string Oneliner { get; set; }
        public string PackagingNote { get; set; }
        public Int32 Likes { get; set; }
        public Boolean IsNew { get; set; }
        public String Culture { get; set; }
    }
}

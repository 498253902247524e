/*
 * Wraps the sequence of RelatedProductModel items sent back as a list.
 */
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.RelatedProduct
{
    public class RelatedProductResponse
    {
        public IEnumerable<RelatedProductModel> Items { get; set; }
    }
}

/*
 * Places a product on a page at a given order and groups such links under a Guid.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class RelatedProduct
    {
        public Int32 Id { get; set; }
        public Int32 PageId { get; set; }
        public Int32 ProductId { get; set; }
        public Int32 Order { get; set; }
        public Guid Group { get; set; }
    }
}

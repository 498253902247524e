/*
 * Places a product category on a page at a given order, by page id and category id.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class RelatedProductCategory
    {
        public Int32 Id { get; set; }
        public Int32 PageId { get; set; }
        public Int32 ProductCategoryId { get; set; }
        public Int32 Order { get; set; }
    }
}

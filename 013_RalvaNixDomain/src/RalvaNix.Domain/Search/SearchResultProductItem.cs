/*
 * Describes a product hit by product id and Product; unlike page and article hits, it reports
 * CustomClass as its ItemType.
 */
using RalvaNix.Domain.Products;
using System;

namespace RalvaNix.Domain.Search
{
    public class SearchResultProductItem : SearchResultItem
    {
        public override SearchResultItemType ItemType => SearchResultItemType.CustomClass;
        public Int32 ProductId { get; set; }
        public Product Product { get; set; }
    }
}

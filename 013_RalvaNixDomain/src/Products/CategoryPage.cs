/*
 * Carries a category page's node id, its parent node id and its page title.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class CategoryPage
    {
        public Int32 NodeId { get; set; }
        public String PageTitle { get; set; }
        public Int32 NodeParentId { get; set; }
    }
}

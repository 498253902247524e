/*
 * A page id and group Guid pair, declared in the RelatedProduct models namespace.
 */
using System;

namespace RalvaNix.WebAPI.Models.RelatedProduct
{
    public class Request
    {
        public int PageId { get; set; }

        public Guid Group { get; set; }
    }
}

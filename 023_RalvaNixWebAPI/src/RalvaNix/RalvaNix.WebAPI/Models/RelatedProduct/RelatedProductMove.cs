/*
 * Same page, product and group fields as the create and delete requests, without [Required]
 * attributes.
 */
using System;

namespace RalvaNix.WebAPI.Models.RelatedProduct
{
    public class MoveRequest
    {
        public int PageId { get; set; }

        public int ProductId { get; set; }

        public Guid Group { get; set; }
    }
}

/*
 * Same three fields as CreateRequest (page id, product id and group Guid), each marked [Required]
 * for model validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.RelatedProduct
{
    public class DeleteRequest
    {
        [Required]
        public int PageId { get; set; }

        [Required]
        public int ProductId { get; set; }

        [Required]
        public Guid Group { get; set; }
    }
}

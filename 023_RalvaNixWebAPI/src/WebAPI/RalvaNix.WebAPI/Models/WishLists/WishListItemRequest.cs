/*
 * Pairs a string variant id with a cart Guid.
 */
using System;

namespace RalvaNix.WebAPI.Models.WishLists
{
    public class WishListItemRequest
    {
        public string VariantId { get; set; }

        public Guid CartId { get; set; }
    }
}

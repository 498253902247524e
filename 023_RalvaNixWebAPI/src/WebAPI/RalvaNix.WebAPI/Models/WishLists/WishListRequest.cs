/*
 * Carries a single CartId Guid.
 */
using System;

namespace RalvaNix.WebAPI.Models.WishLists
{
    public class WishListRequest
    {
        public Guid CartId { get; set; }
    }
}

/*
 * Returns the wish-list entries as a list of WishListItemViewModel.
 */
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.WishLists
{
    public class WishListResponse
    {
        public List<WishListItemViewModel> Items { get; set; }
    }
}

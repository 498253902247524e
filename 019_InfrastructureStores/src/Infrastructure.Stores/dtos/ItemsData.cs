/*
 * Holds the list of items taken from a deserialized response payload.
 */
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Stores.Dto
{
    public class ItemsData
    {
        public List<Item> Items { get; set; }
    }
}

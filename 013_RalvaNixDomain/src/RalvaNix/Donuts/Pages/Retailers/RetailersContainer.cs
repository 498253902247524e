/*
 * Retailer section with intro text and its list of retailers.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Retailers
{
    public class RetailersContainer : Base
    {
        public string Text { get; set; }

        public List<Retailer> Items { get; set; }
    }
}

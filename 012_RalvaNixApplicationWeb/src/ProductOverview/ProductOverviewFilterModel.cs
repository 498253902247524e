/*
 * Filter group for the product overview: a category with its id and description, plus the list of
 * selectable subcategory options it offers.
 */
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview
{
    public class ProductOverviewFilterViewModel
    {
        public int Id { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public List<ProductOverviewFilterOptionViewModel> Subcategories { get; set; }
    }
}

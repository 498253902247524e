/*
 * Base item for the product overview, with id, link URL, a free Type string and image; the banner
 * and product item view models extend it.
 */
using System;
using System.Web;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview
{
    public class ProductOverviewItemViewModel
    {
        public int Id { get; set; }
        public string Url { get; set; }
        public string Type { get; set; }
        public ImageViewModel Image { get; set; }
    }
}

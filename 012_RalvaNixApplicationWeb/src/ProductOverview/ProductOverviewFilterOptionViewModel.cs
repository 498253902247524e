/*
 * One selectable option inside a product overview filter, keeping its id and submitted value apart
 * from the visible label, plus checked and disabled states.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview
{
    public class ProductOverviewFilterOptionViewModel
    {
        public string Id { get; set; }
        public string Value { get; set; }

        public string Label { get; set; }
        public bool Checked { get; set; }
        public bool Disabled { get; set; }
    }
}

/*
 * Configures a store locator view with breadcrumbs: title, localized strings, API address,
 * nearest-store limit, flags for the page header and filter visibility, filter groups and map
 * settings.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Filters;

namespace RalvaNix.Application.Models.Stores
{
    public class StoreLocatorModel : BreadcrumbsModel
    {
        public Dictionary<string, string> Localization { get; set; }

        public string Title { get; set; }

        public string Api { get; set; }

        public int NearestStoresLimit { get; set; }

        public bool HasPageHeader { get; set; }

        public bool FiltersVisible { get; set; }

        public List<FilterGroupModel> Filters { get; set; }

        public MapSettingsModel MapSettings { get; set; }
    }
}

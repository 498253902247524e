/*
 * Wraps one store for a page with breadcrumbs, adding a meta title and description, map settings,
 * nearest-store settings, localized strings and a URL dictionary.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;

namespace RalvaNix.Application.Models.Stores
{
    public class StorePageModel : BreadcrumbsModel
    {
        public string MetaTitle { get; set; }

        public string MetaDescription { get; set; }

        public Dictionary<string, string> Localization { get; set; }

        public StoreModel Store { get; set; }

        public MapSettingsModel MapSettings { get; set; }

        public NearestStoresModel NearestStores { get; set; }

        public Dictionary<string, string> Url { get; set; }
    }
}

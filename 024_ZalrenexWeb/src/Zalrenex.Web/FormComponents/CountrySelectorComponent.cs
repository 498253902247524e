/*
 * Builds the option list for a form drop-down from the language-switcher entries of the current
 * site's header. GetItems resolves the site, culture and header services through the MVC
 * dependency resolver, then reads the header for the current site ID and culture name. Each
 * switcher item becomes one option, and an empty "Not specified" option is placed ahead of them.
 */
using CMS.Helpers;
using Kentico.Forms.Web.Mvc;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Zalrenex.Headers;
using RalvaNix.Domain.Services.Zalrenex.Services;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

[assembly: RegisterFormComponent(Zalrenex.Web.FormComponents.CountrySelectorComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.CountrySelectorComponent), "Country selector")]

namespace Zalrenex.Web.FormComponents
{
    public class CountrySelectorComponent : SelectorFormComponent<CountrySelectorComponentProperties>
    {
        public const string IDENTIFIER = "CustomDropDownComponent";

        protected override IEnumerable<SelectListItem> GetItems()
        {
            var siteProvider = DependencyResolver.Current.GetService<ISiteProvider>();
            var siteId = siteProvider.GetCurrentSiteId();
            var siteName = siteProvider.GetCurrentSiteName();

            var siteCultureProvider = DependencyResolver.Current.GetService<ISiteCultureProvider>();
            var siteCulture = siteCultureProvider.GetSiteCurrentCulture(siteName);

            var headerService = DependencyResolver.Current.GetService<HeaderService>();

            var cultures = headerService.GetHeader(siteId, siteCulture.Name).LanguageSwitcher.Items;

            // Each option value is the item's flag lowercased, so a flag of "DE" is stored as
            // "de"; the item's title becomes the visible text.
            var items = cultures
                .Select(x => new SelectListItem { Value = x.Flag.ToLower(), Text = x.Title }).ToList();

            // Inserting at index 0 after the mapping keeps the empty choice above every switcher
            // entry, so an unselected field saves an empty string.
            items.Insert(0, new SelectListItem { Value = string.Empty, Text = $"Not specified"});
            return items;
        }
    }
}

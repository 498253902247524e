/*
 * Turns filter selections taken from URL parts into numeric ids, asks the product filter service
 * for the matching filter groups and maps them to view models. The constructor loads the current
 * site's categories and filter groups once and indexes them by localized, URL-safe keys. The
 * Translate methods look selections up in those indexes and silently drop any key not found.
 * GetProductFilterGroups runs all three translations, queries with the current site and culture,
 * and passes the URL and site facades to the mapper as context items.
 */
using AutoMapper;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Models.Filters;
using RalvaNix.Application.Models.Navigation;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Products;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Products;

namespace RalvaNix.Application.Web.Products
{
    public class ProductFilterFacade
    {
        private readonly ProductFilterService filterService;
        /// <summary>
        /// Keys have the form "{Id}-{url part}"; for example, category Id 12 whose title yields the
        /// URL part "red" is stored as "12-red" mapping to 12.
        /// </summary>
        private readonly Dictionary<string, int> CategoryMapping;
        /// <summary>
        /// Keyed by the URL part of the group title, and holds the whole group so its filter type
        /// can be checked.
        /// </summary>
        private readonly Dictionary<string, ProductFilterGroup> GroupMapping;

        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        private readonly IMapper mapper;

        public ProductFilterFacade(
            ProductFilterService filterService,
            ProductCategoryService categoryService,
            ProductParameterService parameterService,
            ProductIngredientService ingredientService,
            IUrlProvider urlProvider,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.filterService = filterService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;

            // Site and culture are read only here, so both indexes reflect the site current at
            // construction, while GetProductFilterGroups re-reads the site and culture on each
            // call.
            var siteId = this.siteFacade.GetCurrentSiteId();
            var siteName = this.siteFacade.GetCurrentSiteName();
            var culture = this.siteFacade.GetCurrentCulture();

            var categories = categoryService.GetProductCategories(siteId, culture);
            // ToDictionary throws if two entries produce the same key; the id prefix keeps
            // categories apart, but group keys have no such prefix.
            this.CategoryMapping = categories.ToDictionary(
                x => $"{x.Id}-{this.GetMappingKey(x.Title, siteName)}",
                y => y.Id);

            var groups = this.filterService.GetProductFilterGroups(siteId, culture);
            this.GroupMapping = groups.ToDictionary(x => this.GetMappingKey(x.Group.Title, siteName));
        }

        public IEnumerable<FilterGroupModel> GetProductFilterGroups(
            IEnumerable<string> selectedCategories,
            IEnumerable<KeyValuePair<string, IEnumerable<string>>> selectedFilters)
        {
            var categories = this.TranslateCategories(selectedCategories);
            var parameters = this.TranslateParameters(selectedFilters);
            var ingredients = this.TranslateIngredients(selectedFilters);

            var filterGroups = this.filterService.GetProductFilterGroups(
                categories, parameters, ingredients, this.siteFacade.GetCurrentSiteId(), this.siteFacade.GetCurrentCulture());

            return this.mapper.Map<IEnumerable<FilterGroupModel>>(filterGroups, opts =>
            {
                // These entries are placed in the mapping context under these names for the
                // mapping configuration to read.
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["SiteFacade"] = this.siteFacade;
                opts.Items["SiteName"] = this.siteFacade.GetCurrentSiteName();
            });
        }

        public IEnumerable<int> TranslateCategories(IEnumerable<string> categories)
        {
            if (categories == null)
            {
                return null;
            }

            // Evaluated lazily, so the lookups run only when the caller enumerates the result;
            // unmatched strings are skipped, not reported.
            return categories.Where(x => this.CategoryMapping.ContainsKey(x)).Select(x => this.CategoryMapping[x]);
        }

        public IEnumerable<int> TranslateParameters(
            IEnumerable<KeyValuePair<string, IEnumerable<string>>> selectedFilters)
        {
            if (selectedFilters == null)
            {
                return null;
            }

            // Only selections whose key names a known group of Parameter type count; the values of
            // all such groups are flattened into one list.
            var validParameters = selectedFilters.Where(x => this.GroupMapping.ContainsKey(x.Key) && this.GroupMapping[x.Key].Group.FilterType == FilterTypeEnum.Parameter); ;
            var temp = new List<string>();

            foreach (var validParameter in validParameters)
            {
                temp.AddRange(validParameter.Value);
            }

            // Each value is turned into an id by the URL facade, also deferred until enumeration.
            return temp.Select(x => this.urlFacade.GetIdFromFriendlyUrlParameter(x));
        }

        public IEnumerable<int> TranslateIngredients(
            IEnumerable<KeyValuePair<string, IEnumerable<string>>> selectedFilters)
        {
            if (selectedFilters == null)
            {
                return null;
            }

            // Same as TranslateParameters, but keeps only groups of Ingredient type.
            var validIngredients = selectedFilters.Where(x => this.GroupMapping.ContainsKey(x.Key) && this.GroupMapping[x.Key].Group.FilterType == FilterTypeEnum.Ingredient);
            var temp = new List<string>();

            foreach (var validIngredient in validIngredients)
            {
                temp.AddRange(validIngredient.Value);
            }

            return temp.Select(x => this.urlFacade.GetIdFromFriendlyUrlParameter(x));
        }

        private string GetMappingKey(string value, string siteName)
        {
            var output = value;

            // The text is localized before being turned into a URL part with the site's rules, so
            // keys are built from the localized title.
            output = this.siteFacade.GetLocalizedString(output);
            output = this.urlFacade.GetSafeUrlPart(output, siteName);

            return output;
        }
    }
}

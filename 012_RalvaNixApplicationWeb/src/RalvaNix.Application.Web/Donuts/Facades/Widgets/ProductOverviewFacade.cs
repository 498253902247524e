/*
 * Builds the view models for a product overview widget: the filter panel with its selected
 * options, and one page of product items with banners mixed in. Filters come from the product
 * filter groups plus one extra packaging group, whose options are built from packaging filters.
 * Selection is carried only by slug strings, so the same GetSlug rules must produce the option ids
 * and resolve the incoming slugs back to parameter ids and packaging values. Each mapping call
 * passes the site and URL facades to AutoMapper through opts.Items.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview;
using RalvaNix.Domain.Services.Donuts.Services;
using RalvaNix.Domain.Services.Products;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Donuts.Pages;
using RalvaNix.Domain.Products;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Facades.Widgets
{
    public class ProductOverviewFacade
    {
        private readonly ProductParameterService productParameterService;
        private readonly ProductService productService;
        private readonly ProductFilterService productFilterService;
        private readonly ProductParameterValueService productParameterValueService;
        private readonly MeetDonutsBannerService meetDonutsBannerService;
        private readonly PackagingFilterService packagingFilterService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly AutoMapper.IMapper mapper;
        /// <summary>
        /// Every dependency is injected and stored unchanged, so the facade keeps no per-request
        /// state of its own.
        /// </summary>
        public ProductOverviewFacade(ProductParameterService productParameterService, ProductService productService, ProductFilterService productFilterService, ProductParameterValueService productParameterValueService, MeetDonutsBannerService meetDonutsBannerService, PackagingFilterService packagingFilterService, SiteFacade siteFacade, UrlFacade urlFacade, AutoMapper.IMapper mapper)
        {
            this.productParameterService = productParameterService;
            this.productService = productService;
            this.productFilterService = productFilterService;
            this.productParameterValueService = productParameterValueService;
            this.meetDonutsBannerService = meetDonutsBannerService;
            this.packagingFilterService = packagingFilterService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public List<ProductOverviewFilterViewModel> GetProductOverviewFilters(IEnumerable<string> slugs)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var result = productFilterService
                .GetProductFilterGroups(siteId, culture);
            // The mapping profile reads the facades from opts.Items, so the key names "SiteFacade"
            // and "UrlFacade" must match what the profile looks up.
            var viewModels = mapper
                .Map<List<ProductOverviewFilterViewModel>>(result, opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                });

            // First throws if no parameter in the Dimensions group has this Guid; its Id becomes
            // the packaging group's Id.
            var dimension = productParameterService
                .GetProductParametersByGroup(ProductParameterGroupNames.Dimensions)
                .First(x => x.Guid == new System.Guid("1F71D5AD-2D51-4EF7-973F-FCB0EDB2F59D"));

            var packagingFilters = packagingFilterService.GetPackagingFilters(siteId, culture);
            viewModels.Add(new ProductOverviewFilterViewModel
            {
                Id = dimension.Id,
                Category = siteFacade.GetResourceString("DonutsB2B.ProductOverview.Packaging"),
                Description = siteFacade.GetResourceString("DonutsB2B.ProductOverview.Packaging.Choose"),
                Subcategories = packagingFilters.Select(x => new ProductOverviewFilterOptionViewModel
                {
                    Id = GetSlug(x.Value, "{$DonutsB2B.ProductOverview.Packaging$}"),
                    Label = x.Value,
                    Value = GetSlug(x.Value, "{$DonutsB2B.ProductOverview.Packaging$}"),
                    Checked = false,
                    Disabled = x.Products == 0
                }).ToList()
            });

            // This runs after the packaging group is added, so its options are marked too, and it
            // replaces any Checked value set by the mapper.
            viewModels.ForEach(x =>
            {
                x.Subcategories.ForEach(y =>
                {
                    y.Checked = slugs.Contains(y.Id);
                });
            });

            return viewModels;
        }

        public List<ProductOverviewItemViewModel> GetProductOverviewItems(int offset, int limit, IEnumerable<string> slugs, bool onlyNew, bool onlyMix, bool onlyProducts, IEnumerable<int> productTypeIds, bool newFirst, out int totalItems)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            // Only filter-group slugs give ids here; packaging slugs are resolved separately
            // below.
            var filterIds = GetSelectedParameterIds(slugs);

            var dimension = productParameterService
                .GetProductParametersByGroup(ProductParameterGroupNames.Dimensions)
                .First(x => x.Guid == new System.Guid("1F71D5AD-2D51-4EF7-973F-FCB0EDB2F59D"));

            // Distinct packaging values are kept only if their slug was selected, so with no
            // packaging slug the sequence is empty.
            var packaging = productParameterValueService
                .GetProductParameterValuesByParameterId(siteId, dimension.Id)
                .Select(x => x.Value).Distinct()
                .Where(x => slugs.Contains(GetSlug(x, "{$DonutsB2B.ProductOverview.Packaging$}")));

            var products = productService
                .GetProductOverview(filterIds, packaging, siteId, culture, onlyNew, onlyMix, productTypeIds);

            // OrderByDescending is stable, so items with the higher IsNewLocalized value move
            // first and each part keeps the service's order.
            if (newFirst)
            {
                products = products
                .OrderByDescending(x => x.IsNewLocalized)
                .ToList();
            }


            var models = mapper
                .Map<List<ProductOverviewProductItemViewModel>>(products, opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                });

            // The total counts only products, taken before banners are inserted and before paging.
            totalItems = models.Count;
            var items = models.Cast<ProductOverviewItemViewModel>().ToList();

            if (!onlyProducts)
            {
                var banners = meetDonutsBannerService.GetMeetDonutsBanners(siteId, culture);
                foreach (var banner in banners)
                {
                    var model = mapper.Map<ProductOverviewBannerItemViewModel>(banner, opts => { opts.Items["UrlFacade"] = urlFacade; });

                    if (items.Count > 0)
                    {
                        // Position is 1-based: with 10 items a banner at position 3 goes to index
                        // 2. A position past the end, such as 15, goes to index 9, just before the
                        // last item. Each insert grows the list, so later banners see the larger
                        // count.
                        items.Insert(banner.Position > items.Count ? items.Count - 1 : banner.Position - 1, model);
                    }
                    else
                    {
                        items.Add(model);
                    }
                }
            }

            // Paging is applied after the banners are inserted, so banners take up slots on a
            // page.
            return items.Skip(offset).Take(limit).ToList();
        }

        /// <summary>
        /// Rebuilds every filter's slug from the current site's filter groups and collects the id
        /// of each filter whose slug was passed in. Duplicate slugs add an id only once per filter.
        /// </summary>
        private List<int> GetSelectedParameterIds(IEnumerable<string> slugs)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var selectedParameterIds = new List<int>();
            productFilterService.GetProductFilterGroups(siteId, culture).ForEach(group =>
            {
                group.Filters.ForEach(filter =>
                {
                    var slug = GetSlug(filter.Title, group.Group.Title);
                    if (slugs.Contains(slug))
                    {
                        selectedParameterIds.Add(filter.Id);
                    }
                });
            });

            return selectedParameterIds;
        }

        private string GetSlug(string filterName, string groupName)
        {
            // Empty or whitespace names are rejected before localization.
            Guard.NullOrWhiteSpace(() => filterName);
            Guard.NullOrWhiteSpace(() => groupName);

            var filterSlug = siteFacade.GetLocalizedString(filterName).Slugify().ToLower();
            var groupSlug = siteFacade.GetLocalizedString(groupName).Slugify().ToLower();
            // A filter slug "x" and a group slug "y" give "x-y". Both halves are lowercased, so
            // matching does not depend on case.
            return filterSlug + "-" + groupSlug;
        }
    }
}

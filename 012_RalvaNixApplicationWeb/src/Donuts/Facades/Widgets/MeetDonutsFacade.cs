/*
 * Backs the Meet Donuts widget. It turns slugs into product parameter ids, builds the filter
 * panel, lists matching products with optional banners mixed in, reports which filters to hide,
 * and records likes. Every public method except Like first reads the current site id and culture
 * from SiteFacade and loads the product filter groups for them. Slugs are matched against filter
 * titles passed through GetSlug, so incoming slugs must be in that same localized, slugified,
 * lowercase form to match.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Donuts.Pages;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Donuts.Services;
using RalvaNix.Domain.Services.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Donuts.Facades.Widgets
{
    public class MeetDonutsFacade
    {
        /// <summary>
        /// GetHiddenFilters reports filters whose product count is below this value: a filter with
        /// 2 products is hidden, one with 3 is not.
        /// </summary>
        public const int MinimumNumberOfProducts = 3;

        private readonly ProductService productService;
        private readonly ProductFilterService productFilterService;
        private readonly ProductParameterValueService productParameterValueService;
        private readonly MeetDonutsBannerService meetDonutsBannerService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public MeetDonutsFacade(
            ProductService productService,
            ProductFilterService productFilterService,
            ProductParameterValueService productParameterValueService,
            MeetDonutsBannerService meetDonutsBannerService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.productService = productService;
            this.productFilterService = productFilterService;
            this.productParameterValueService = productParameterValueService;
            this.meetDonutsBannerService = meetDonutsBannerService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public MeetDonutsFilterViewModel GetMeetDonutsFilter(IEnumerable<string> slugs)
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            var productFilterGroups = productFilterService.GetProductFilterGroups(siteId, culture);
            var productFilters = productFilterGroups.SelectMany(x => x.Filters);
            // Deferred query: it is re-evaluated, calling GetSlug for every filter, each time the
            // mapper enumerates it. Each filter whose slug is in slugs contributes its Id, and an
            // unknown slug matches nothing.
            var parameterIds = productFilters
                .Where(x => slugs.Contains(GetSlug(x.Title)))
                .Select(x => x.Id);
            // Holds the distinct product counts across all groups and is also deferred; it goes to
            // the mapper alongside the selected ids.
            var counts = productFilters.Select(x => x.Products).Distinct(); // um zu verhindern, dass mehrmals zB "100% Vegetarisch" vorkommt, welches zwar in 2 Gruppen vorkommt jendoch sehr ähnliche Produkt-Ids enthält
            var filter = new MeetDonutsFilterViewModel
            {
                Categories = new List<MeetDonutsFilterParameterViewModel>(),
                BubbleText = siteFacade.GetResourceString("Donuts.MeetDonuts.Filter.BubbleText")
            };

            // Main-group filters are mapped first with Main set to true, so in Categories they
            // come before the additional-group filters mapped below with Main false.
            var mainParameters = productFilterGroups.Where(x => x.Group.Name == ProductParameterGroupNames.DonutsMainParameters).SelectMany(x => x.Filters);
            filter.Categories.AddRange(mapper.Map<List<MeetDonutsFilterParameterViewModel>>(mainParameters, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["Counts"] = counts;
                opts.Items["Main"] = true;
                opts.Items["ParameterIds"] = parameterIds;
            }));

            var additionalParameters = productFilterGroups.Where(x => x.Group.Name == ProductParameterGroupNames.DonutsAdditionalParameters).SelectMany(x => x.Filters);
            filter.Categories.AddRange(mapper.Map<List<MeetDonutsFilterParameterViewModel>>(additionalParameters, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["Counts"] = counts;
                opts.Items["Main"] = false;
                opts.Items["ParameterIds"] = parameterIds;
            }));

            return filter;
        }

        public List<MeetDonutsBaseItemViewModel> GetMeetDonutsItems(int offset, int limit, IEnumerable<string> slugs, bool includeBanners, out int totalItems)
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            var productFilterGroups = productFilterService.GetProductFilterGroups(siteId, culture);
            var productFilters = productFilterGroups.SelectMany(x => x.Filters);
            // Same slug-to-id matching as in GetMeetDonutsFilter. If no slug matches, an empty id
            // sequence is passed to GetProducts.
            var parameterIds = productFilters
                .Select(x => new { x.Id, Slug = GetSlug(x.Title) })
                .Where(x => slugs.Contains(x.Slug))
                .Select(x => x.Id);
            var products = productService.GetProducts(Enumerable.Empty<int>(), parameterIds, Enumerable.Empty<int>(), siteId, culture);
            // New products come first, and within each group products are ordered by descending
            // like count.
            var orderedProducts = products.OrderByDescending(x => x.IsNew).ThenByDescending(x => x.Likes);
            var items = mapper.Map<List<MeetDonutsItemViewModel>>(orderedProducts, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["SiteFacade"] = siteFacade;
            }).ToList();
            // totalItems counts only products and does not include the banners inserted below.
            totalItems = items.Count;
            var allItems = items.Cast<MeetDonutsBaseItemViewModel>().ToList();
            if (includeBanners)
            {
                foreach (var meetDonutsBanner in meetDonutsBannerService.GetMeetDonutsBanners(siteId, culture))
                {
                    var meetDonutsBannerItemViewModel = mapper.Map<MeetDonutsBannerItemViewModel>(meetDonutsBanner, opts =>
                    {
                        opts.Items["UrlFacade"] = urlFacade;
                    });
                    if (items.Count > 0)
                    {
                        // Position is 1-based and compared against the product count. With 5
                        // products, Position 2 goes to index 1 and Position 9 to index 4, just
                        // before the last product. Each insertion shifts later entries.
                        allItems.Insert(meetDonutsBanner.Position > items.Count ? items.Count - 1 : meetDonutsBanner.Position - 1, meetDonutsBannerItemViewModel);
                    }
                    else
                    {
                        // With no products, banners are appended in the order the service returns
                        // them.
                        allItems.Add(meetDonutsBannerItemViewModel);
                    }
                }
            }

            // Paging runs after banners are mixed in, so offset and limit count banners as well as
            // products.
            return allItems.Skip(offset).Take(limit).ToList();
        }

        public List<string> GetHiddenFilters(IEnumerable<string> slugs)
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            var productFilterGroups = productFilterService.GetProductFilterGroups(siteId, culture);
            var productFilters = productFilterGroups.SelectMany(x => x.Filters);
            var parameterIds = productFilters
                .Where(x => slugs.Contains(GetSlug(x.Title)))
                .Select(x => x.Id);
            // Filter groups are loaded again with the selected parameter ids, and only filters
            // reporting fewer than MinimumNumberOfProducts products are kept.
            var productFiltersWithoutProducts = productFilterService.GetProductFilterGroups(Enumerable.Empty<int>(), parameterIds, Enumerable.Empty<int>(), siteId, culture)
                .SelectMany(x => x.Filters)
                .Where(x => x.Products < MinimumNumberOfProducts);
            return productFiltersWithoutProducts.Select(x => GetSlug(x.Title)).ToList();
        }

        public void Like(int productId, bool like)
        {
            string culture = siteFacade.GetCurrentCulture();
            // A like of true adds a like and false removes one. Only the culture is passed, not
            // the site id.
            if (like)
            {
                productService.AddLikeToProduct(productId, culture);
            }
            else
            {
                productService.RemoveLikeFromProduct(productId, culture);
            }
        }

        private string GetSlug(string displayName)
        {
            Guard.NullOrWhiteSpace(() => displayName);
            // Guard checks the title first. The title is then localized before it is slugified and
            // lowercased, so slugs depend on the current culture.
            return siteFacade.GetLocalizedString(displayName).Slugify().ToLower();
        }
    }
}

/*
 * Builds breadcrumb trails for pages and turns them into schema.org BreadcrumbList JSON.
 * GetBreadcrumbs looks up a page by id and fetches its tree through GetBreadcrumbsPageTree. If the
 * first node has no URL path, it is relabelled as the home link. Each node is then mapped by
 * AutoMapper to a BreadcrumbItemModel. GetProductCategoriesPageBreadcrumbs returns a fixed trail
 * instead, and GetBreadcrumbsStructuredData numbers the items of either kind of list from 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Pages;
using Newtonsoft.Json;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class BreadcrumbsFacade
    {
        private readonly PageInfoFacade pageInfoFacade;
        private readonly PageInfoService pageInfoService;
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public BreadcrumbsFacade(PageInfoFacade pageInfoFacade, PageInfoService pageInfoService, UrlFacade urlFacade, SiteFacade siteFacade, IMapper mapper)
        {
            this.pageInfoFacade = pageInfoFacade;
            this.pageInfoService = pageInfoService;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
            this.siteFacade = siteFacade;
        }

        public List<BreadcrumbItemModel> GetBreadcrumbs(int pageId)
        {
            List<PageInfo> currentPageInfoBreadcrumbTree = null;
            string documentAliasPath = null;
            var breadcrumbModelBreadcrumbs = new List<BreadcrumbItemModel>();

            var currentPageInfo = pageInfoFacade.GetPageInfo(pageId);
            if (currentPageInfo != null)
            {
                // Get current page tree
                currentPageInfoBreadcrumbTree = GetBreadcrumbsPageTree(currentPageInfo)?.ToList();
                documentAliasPath = currentPageInfo?.NodeAliasPath;
            }

            // Convert PageInfo model to BreadcrumbItemModel 
            if (currentPageInfoBreadcrumbTree?.Count > 0)
            {
                var firstPageInfoInTheBreadcrumbTreeParent = currentPageInfoBreadcrumbTree[0];
                // A root node without a URL path gets the home label and homepage URL. This
                // changes the PageInfo object that the service returned, not a copy made here.
                if (string.IsNullOrEmpty(firstPageInfoInTheBreadcrumbTreeParent.DocumentUrlPath))
                {
                    firstPageInfoInTheBreadcrumbTreeParent.DocumentName = siteFacade.GetResourceString("dorbebex.breadcrumbs.home.label");
                    firstPageInfoInTheBreadcrumbTreeParent.DocumentUrlPath = urlFacade.GetHomepageUrl();
                }

                foreach (PageInfo node in currentPageInfoBreadcrumbTree)
                {
                    // Only the last node can be selected, and only when its alias path matches the
                    // requested page's alias path, ignoring case.
                    var isSelected = node.DocumentId == currentPageInfoBreadcrumbTree.Last().DocumentId
                                     && node.NodeAliasPath.Equals(documentAliasPath, StringComparison.OrdinalIgnoreCase);

                    // The URL facade reaches the mapping through the per-call Items dictionary
                    // under the key "UrlFacade".
                    var breadcrumbModel = mapper.Map<BreadcrumbItemModel>(node, opts =>
                    {
                        opts.Items["UrlFacade"] = urlFacade;
                    });

                    breadcrumbModel.Selected = isSelected;

                    breadcrumbModelBreadcrumbs.Add(breadcrumbModel);
                }

                return breadcrumbModelBreadcrumbs;
            }

            // Returns null, not an empty list, when the page is not found or its tree is empty.
            // Callers must check for null.
            return null;
        }

        public IEnumerable<PageInfo> GetBreadcrumbsPageTree(PageInfo currentPageInfo)
        {
            if (currentPageInfo == null)
            {
                return null;
            }

            // The tree is fetched for the page's node in that page's culture and site.
            // GetBreadcrumbs reads index 0 as the root and the last element as the current page.
            var result = pageInfoService.GetPageTree(currentPageInfo.NodeId, currentPageInfo.Culture, currentPageInfo.SiteId);

            return result;
        }

        /// <summary>
        /// Returns a two-step trail: home, then the product category listing, which is marked as
        /// selected.
        /// </summary>
        public List<BreadcrumbItemModel> GetProductCategoriesPageBreadcrumbs()
        {
            var result = new List<BreadcrumbItemModel>
            {
                new BreadcrumbItemModel
                {
                    Label = siteFacade.GetResourceString("dorbebex.breadcrumbs.home.label"),
                    Url = urlFacade.GetHomepageUrl(),
                },
                new BreadcrumbItemModel
                {
                    Label = siteFacade.GetResourceString("dorbebex.products"),
                    Url = urlFacade.GetProductCategoryListingUrl(),
                    Selected = true
                }
            };
            
            return result;
        }

        public string GetBreadcrumbsStructuredData(List<BreadcrumbItemModel> items)
        {
            if (items != null && items.Any())
            {
                // The lambda captures positionNum and increments it for each item. ToList runs the
                // projection once, so three items get positions 1, 2 and 3.
                var positionNum = 1;
                var breadcrumbStructure = new BreadcrumbData
                {
                    __context = "https://schema.org",
                    __type = "BreadcrumbList",
                    itemListElement = items.Select(item => new BreadcrumbListItem
                    {
                        __type = "ListItem",
                        position = positionNum++,
                        name = item.Label,
                        item = urlFacade.GetAbsoluteUrl(item.Url)
                    })
                      .ToList()
                };

                // Members named with a leading double underscore come out as, for example,
                // "__type":"ListItem". The Replace call turns this into "@type":"ListItem", the
                // form JSON-LD expects.
                return JsonConvert.SerializeObject(breadcrumbStructure).Replace("__", "@");
            }

            // Null or empty input yields an empty string, so nothing is emitted.
            return string.Empty;
        }
    }
}

/*
 * Builds the overview page model and its paged item lists from the articles under one parent node.
 * Both methods load the articles for a site, culture and parent node, then hand them to
 * AutoMapper. They pass services and request values through the mapping context's Items so the
 * mapping profiles can read them. GetOverview maps the whole article list into the page model.
 * GetOverviewItems filters by the selected filter ids, takes one page and reports the filtered
 * total.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Overview;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using RalvaNix.Domain.Services.Zalrenex.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades {
    public class OverviewFacade {
        private readonly ArticleService articleService;
        private readonly OverviewService overviewService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;
        private readonly TagCategoryService tagCategoryService;

        public OverviewFacade(ArticleService articleService, OverviewService overviewService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper, TagCategoryService tagCategoryService) {
            this.articleService = articleService;
            this.overviewService = overviewService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
            this.tagCategoryService = tagCategoryService;
        }

        public OverviewViewModel GetOverview(int siteId, string culture, int nodeParentId, IEnumerable<string> selectedFilterIds) {
            var articles = this.articleService.GetArticles(siteId, culture, nodeParentId);

            return this.mapper.Map<OverviewViewModel>(articles.ToList(), opts => {
                opts.Items["TagCategoryService"] = this.tagCategoryService;
                opts.Items["OverviewService"] = this.overviewService;
                opts.Items["SiteFacade"] = this.siteFacade;
                opts.Items["UrlFacade"] = this.urlFacade;
                // The overview's API address is computed here from the parent node and passed to
                // the mapping as a plain value under the key "api_url".
                opts.Items["api_url"] = this.urlFacade.GetOverviewApi(nodeParentId);
                // This key must match OverviewFilterMappingProfile.SelectedFilterIdsItemKey,
                // because the tag mapping reads it to set Checked.
                opts.Items["SelectedFilterIds"] = selectedFilterIds;
            });
        }

        public OverviewResponse GetOverviewItems(int siteId, string culture, int nodeParentId, IEnumerable<string> selectedFilterIds, int offset, int limit) {
            var articles = this.articleService.GetArticles(siteId, culture, nodeParentId);
            var filteredArticles = this.overviewService.GetOverviewArticles(articles, selectedFilterIds);
            var items = this.mapper.Map<IEnumerable<OverviewItemViewModel>>(this.overviewService.GetOverviewItems(filteredArticles, offset, limit), opts => {
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["SiteFacade"] = this.siteFacade;
            });

            // Hits counts every filtered article, not just the page taken by offset and limit, so
            // a client can tell how many remain.
            return new OverviewResponse {
                Hits = filteredArticles.Count(),
                Items = items
            };
        }
    }
}

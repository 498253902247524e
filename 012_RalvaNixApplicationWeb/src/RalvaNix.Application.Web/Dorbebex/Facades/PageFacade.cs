/*
 * Gives typed access to CMS pages of one page type through PageService. A page can be looked up by
 * the current site and culture, by document ID, by URL or by node ID. The current-site and URL
 * lookups read site and culture from SiteFacade at call time, while the document and node lookups
 * use only their arguments. Each GetPageModel variant runs the matching lookup, maps the page to
 * the requested BasePageModel type with AutoMapper, and then fills in breadcrumbs for the mapped
 * model's Id.
 */
using AutoMapper;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Pages;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.Domain.Services.Pages.PageTypes;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    /// <summary>
    /// TPage is limited to BasePage types, and each instance serves a single page type because the
    /// injected PageService is typed by TPage.
    /// </summary>
    public class PageFacade<TPage> where TPage : BasePage {
        private readonly PageService<TPage> pageService;
        private readonly SiteFacade siteFacade;
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly IMapper mapper;

        public PageFacade(PageService<TPage> pageSerice, SiteFacade siteFacade, BreadcrumbsFacade breadcrumbsFacade, IMapper mapper) {
            this.pageService = pageSerice;
            this.siteFacade = siteFacade;
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Retrieves current page data
        /// </summary>
        public TPage GetPage() {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // Only site and culture are passed, so PageService decides which page counts as
            // current.
            var page = pageService.GetPage(siteId, culture);
            return page;
        }

        /// <summary>
        /// Retrieves current page data
        /// </summary>
        public TPage GetPageByDocumentId(int documentId) {
            var page = pageService.GetPageByDocumentId(documentId);
            return page;
        }

        /// <summary>
        /// Retrieves current page data
        /// </summary>
        /// <param name="url">URI absolute path</param>
        public TPage GetPageByUrl(string url) {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // The URL is passed through unchanged together with the current site and culture.
            var page = pageService.GetPageByUrl(siteId, culture, url);
            return page;
        }

        /// <summary>
        /// Retrieves current page data
        /// </summary>
        /// <param name="siteId">CMS site ID</param>
        /// <param name="culture">Culture</param>
        /// <param name="nodeId">Node ID</param>
        public TPage GetPageByNodeId(int siteId, string culture, int nodeId) {
            var page = pageService.GetPageByNodeId(siteId, culture, nodeId);
            return page;
        }

        /// <summary>
        /// Breadcrumbs are set only when mapping returns a model, and they are keyed by the model's
        /// Id rather than by any ID passed in. The three variants below follow the same steps and
        /// differ only in the lookup they call.
        /// </summary>
        public TModel GetPageModel<TModel>() where TModel : BasePageModel {
            var page = GetPage();

            var model = mapper.Map<TModel>(page);
            if (model != null) {
                model.Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(model.Id);
            }
            return model;
        }

        public TModel GetPageModelByDocumentId<TModel>(int documentId) where TModel : BasePageModel {
            var page = GetPageByDocumentId(documentId);

            var model = mapper.Map<TModel>(page);
            if (model != null) {
                model.Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(model.Id);
            }
            return model;
        }

        public TModel GetPageModelByUrl<TModel>(string url) where TModel : BasePageModel {
            var page = GetPageByUrl(url);

            var model = mapper.Map<TModel>(page);
            if (model != null) {
                model.Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(model.Id);
            }
            return model;
        }

        /// <summary>
        /// The site ID and culture given here are used as they are, unlike GetPageModel and
        /// GetPageModelByUrl, which read them from SiteFacade.
        /// </summary>
        public TModel GetPageModelByNodeId<TModel>(int siteId, string culture, int nodeId) where TModel : BasePageModel {
            var page = GetPageByNodeId(siteId, culture, nodeId);

            var model = mapper.Map<TModel>(page);
            if (model != null) {
                model.Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(model.Id);
            }
            return model;
        }
    }
}

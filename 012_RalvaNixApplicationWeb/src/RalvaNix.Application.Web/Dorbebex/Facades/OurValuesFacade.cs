/*
 * Assembles the our-values page model for the current page: title, value tabs, a single link back
 * to the parent about-us page, and breadcrumbs. Unlike the history and sectors pages, the back
 * link's label and URL travel together in one LinkModel instead of two dictionaries.
 */
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class OurValuesFacade
    {
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly ValueFacade valueFacade;
        private readonly PageFacade<OurValuesPage> ourValuesPageService;
        private readonly PageFacade<AboutUsPage> aboutUsPageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public OurValuesFacade(
            BreadcrumbsFacade breadcrumbsFacade,
            ValueFacade valueFacade,
            PageFacade<OurValuesPage> ourValuesPageService,
            PageFacade<AboutUsPage> aboutUsPageService,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.valueFacade = valueFacade;
            this.ourValuesPageService = ourValuesPageService;
            this.aboutUsPageService = aboutUsPageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public OurValuesModel GetOurValues()
        {
            var currentPage = this.urlFacade.GetCurrentPage();
            var page = this.ourValuesPageService.GetPageByDocumentId(currentPage.DocumentId);
            // The parent about-us page is loaded by the current page's site, culture and
            // NodeParentId. Its Url, after UrlFacade.GetUrl, becomes Link.Url.
            var menuValuesPage = this.aboutUsPageService.GetPageByNodeId(currentPage.SiteId, currentPage.Culture, currentPage.NodeParentId);
            var siteName = this.siteFacade.GetCurrentSiteName();

            var model = new OurValuesModel
            {
                Title = page.Title,
                Tabs = this.valueFacade.GetValues(page.NodeId),
                Link = new LinkModel
                {
                    Label = this.siteFacade.GetResourceString(siteName + ".allaboutus"),
                    Url = this.urlFacade.GetUrl(menuValuesPage.Url)
                },
                Breadcrumbs = this.breadcrumbsFacade.GetBreadcrumbs(page.DocumentId)
            };

            return model;
        }
    }
}

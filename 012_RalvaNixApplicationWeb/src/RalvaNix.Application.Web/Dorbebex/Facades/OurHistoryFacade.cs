/*
 * Assembles the our-history page model for the current page: title, milestones, a back link to the
 * parent about-us page with its label, and breadcrumbs. Current page info from UrlFacade drives
 * three lookups: the history page by document id, the parent page by node parent id, and the
 * milestones by the loaded page's node id.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class OurHistoryFacade
    {
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly MilestoneFacade milestoneFacade;
        private readonly PageFacade<OurHistoryPage> ourHistoryPageService;
        private readonly PageFacade<AboutUsPage> aboutUsPageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public OurHistoryFacade(BreadcrumbsFacade breadcrumbsFacade, MilestoneFacade milestoneFacade, PageFacade<OurHistoryPage> ourHistoryPageService, PageFacade<AboutUsPage> aboutUsPageService, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.milestoneFacade = milestoneFacade;
            this.ourHistoryPageService = ourHistoryPageService;
            this.aboutUsPageService = aboutUsPageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public OurHistoryModel GetOurHistory()
        {
            var currentPage = this.urlFacade.GetCurrentPage();
            // Two page facades are needed because the current page and its parent are different
            // page types. The parent is read by site, culture and NodeParentId.
            var page = this.ourHistoryPageService.GetPageByDocumentId(currentPage.DocumentId);
            var menuPage = this.aboutUsPageService.GetPageByNodeId(currentPage.SiteId, currentPage.Culture, currentPage.NodeParentId);
            var siteName = this.siteFacade.GetCurrentSiteName();
           
            var model = new OurHistoryModel
            {
                Title = page.Title,
                Items = this.milestoneFacade.GetMilestones(page.NodeId),
                Localization = new Dictionary<string, string>
                {
                    { "history/allAboutUs", this.siteFacade.GetResourceString(siteName + ".allaboutus")  },
                },
                Url = new Dictionary<string, string>
                {
                    { "back", this.urlFacade.GetUrl(menuPage.Url) }
                },
                Breadcrumbs = this.breadcrumbsFacade.GetBreadcrumbs(page.DocumentId)

            };
            return model;
        }
    }
}

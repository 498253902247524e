/*
 * Assembles the our-sectors page model for the current page: title, sector items, a back link to
 * the parent about-us page with its label, and breadcrumbs. It follows the same order as the
 * history page. The current page info is read once; then the sectors page, the parent page and the
 * site name are fetched before the model is filled.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class OurSectorsFacade
    {
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly SectorFacade sectorFacade;
        private readonly PageFacade<OurSectorsPage> ourSectorsPageService;
        private readonly PageFacade<AboutUsPage> aboutUsPageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public OurSectorsFacade(BreadcrumbsFacade breadcrumbsFacade, SectorFacade sectorFacade, PageFacade<OurSectorsPage> ourSectorsPageService, PageFacade<AboutUsPage> aboutUsPageService, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.sectorFacade = sectorFacade;
            this.ourSectorsPageService = ourSectorsPageService;
            this.aboutUsPageService = aboutUsPageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public OurSectorsModel GetOurSectors()
        {
            var currentPage = this.urlFacade.GetCurrentPage();
            // DocumentId loads the sectors page, while the parent page is found by site, culture
            // and NodeParentId, so the back link points one node up from the current page.
            var page = this.ourSectorsPageService.GetPageByDocumentId(currentPage.DocumentId);
            var menuPage = this.aboutUsPageService.GetPageByNodeId(currentPage.SiteId, currentPage.Culture, currentPage.NodeParentId);
            var siteName = this.siteFacade.GetCurrentSiteName();
           
            var model = new OurSectorsModel
            {
                Title = page.Title,
                Items = this.sectorFacade.GetSectors(page.NodeId),
                Localization = new Dictionary<string, string>
                {
                    { "ourSectors/allAboutUs", this.siteFacade.GetResourceString(siteName + ".allaboutus")  },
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

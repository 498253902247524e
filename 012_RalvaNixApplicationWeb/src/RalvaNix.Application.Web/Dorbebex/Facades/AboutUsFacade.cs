/*
 * Builds the about-us page model for a document id. It loads the page, then gathers child teasers,
 * a read-more label and breadcrumbs through the injected facades. The loaded page's node id keys
 * the teaser lookup, while the incoming document id keys the breadcrumbs.
 */
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class AboutUsFacade
    {
        private readonly AboutUsTeaserFacade aboutUsTeaserFacade;
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly PageFacade<AboutUsPage> aboutUsPageFacade;
        private readonly SiteFacade siteFacade;

        public AboutUsFacade(
            AboutUsTeaserFacade aboutUsTeaserFacade,
            BreadcrumbsFacade breadcrumbsFacade,
            PageFacade<AboutUsPage> aboutUsPageFacade,
            SiteFacade siteFacade)
        {
            this.aboutUsTeaserFacade = aboutUsTeaserFacade;
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.aboutUsPageFacade = aboutUsPageFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The page must be loaded first because its NodeId scopes the teaser query. The original
        /// documentId, not page.NodeId, goes to the breadcrumbs. The localization map holds a
        /// single entry under the key aboutUs/readMore.
        /// </summary>
        public AboutUsModel GetAboutUs(int documentId)
        {
            var page = this.aboutUsPageFacade.GetPageByDocumentId(documentId);
            return new AboutUsModel
            {
                Title = page.Title,
                Articles = this.aboutUsTeaserFacade.GetAboutUsTeasers(page.NodeId),
                Localization = new Dictionary<string, string>()
                {
                    { "aboutUs/readMore", this.siteFacade.GetResourceString("dorbebex.readmore") }
                },
                Breadcrumbs = this.breadcrumbsFacade.GetBreadcrumbs(documentId)
            };
        }
    }
}

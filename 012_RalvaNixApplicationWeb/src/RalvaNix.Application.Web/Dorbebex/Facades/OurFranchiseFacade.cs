/*
 * Builds the our-franchise page model for whichever page UrlFacade reports as current. The current
 * page info supplies the document id for loading the page, and the parent node id for finding the
 * about-us page that the back link points to. Private helpers add responsive image URLs, a
 * site-specific label and the back URL, each reading the injected facades.
 */
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class OurFranchiseFacade
    {
        /// <summary>
        /// Public const values are copied into any assembly that reads them at compile time, so
        /// changing one requires those assemblies to be rebuilt. Each is twice the Src width used
        /// in PrepareImage for the same device, for example 1016 = 2 × 508.
        /// </summary>
        public const int ImageMobileWidth = 1016;
        public const int ImageTabletWidth = 996;
        public const int ImageDesktopWidth = 1418;
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly PageService<OurFranchisePage> ourFranchisePageService;
        private readonly PageService<AboutUsPage> aboutUsPageService;
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public OurFranchiseFacade(BreadcrumbsFacade breadcrumbsFacade, PageService<OurFranchisePage> ourFranchisePageService, PageService<AboutUsPage> aboutUsPageService, UrlFacade urlFacade, SiteFacade siteFacade, IMapper mapper)
        {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.ourFranchisePageService = ourFranchisePageService;
            this.aboutUsPageService = aboutUsPageService;
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// The current page is fetched once and reused. Its DocumentId loads the franchise page,
        /// and the whole PageInfo goes to PrepareUrl for the back link.
        /// </summary>
        public OurFranchiseModel GetOurFranchise()
        {
            var currentPage = this.urlFacade.GetCurrentPage();
            var page = this.ourFranchisePageService.GetPageByDocumentId(currentPage.DocumentId);

            return new OurFranchiseModel
            {
                Title = page.Title,
                Text = page.DetailText,
                Image = this.PrepareImage(page),
                Localization = this.PrepareLocalization(),
                Url = this.PrepareUrl(currentPage),
                Breadcrumbs = this.breadcrumbsFacade.GetBreadcrumbs(page.DocumentId)
            };
        }

        /// <summary>
        /// Every URL is built from the same DetailImage and Alias and differs only in width. Src
        /// uses half the SrcHiRes width, so mobile requests 508 and 1016, tablet 498 and 996, and
        /// desktop 709 and 1418.
        /// </summary>
        private ResponsiveImageModel PrepareImage(OurFranchisePage page)
        {
            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = this.urlFacade.GetImageUrl(page.DetailImage, page.Alias, width: 508),
                    SrcHiRes = this.urlFacade.GetImageUrl(page.DetailImage, page.Alias, width: ImageMobileWidth),
                },
                Tablet = new ImageModel
                {
                    Src = this.urlFacade.GetImageUrl(page.DetailImage, page.Alias, width: 498),
                    SrcHiRes = this.urlFacade.GetImageUrl(page.DetailImage, page.Alias, width: ImageTabletWidth),
                },
                Desktop = new ImageModel
                {
                    Src = this.urlFacade.GetImageUrl(page.DetailImage, page.Alias, width: 709),
                    SrcHiRes = this.urlFacade.GetImageUrl(page.DetailImage, page.Alias, width: ImageDesktopWidth),
                }
            };
        }

        /// <summary>
        /// The resource key is the current site name followed by ".allaboutus", so each site
        /// supplies its own label text.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            var siteName = this.siteFacade.GetCurrentSiteName();
            return new Dictionary<string, string>
            {
                { "ourFranchise/aboutUs", this.siteFacade.GetResourceString(siteName + ".allaboutus") },
            };
        }

        /// <summary>
        /// The back link targets the parent node of the current page, loaded as an AboutUsPage by
        /// site, culture and NodeParentId. Its Url is then passed through UrlFacade.GetUrl.
        /// </summary>
        private Dictionary<string, string> PrepareUrl(PageInfo currentPage)
        {
            var page = this.aboutUsPageService.GetPageByNodeId(currentPage.SiteId, currentPage.Culture, currentPage.NodeParentId);
            return new Dictionary<string,string>
            {
                { "back", this.urlFacade.GetUrl(page.Url) }
            };
        }
    }
}

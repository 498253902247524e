/*
 * Assembles the loyalty program page model from several sources, all keyed by the same site ID,
 * culture and current page. These sources are the page record (for title and breadcrumbs), up to
 * two HTML text blocks, an app banner, an easy joining block, an attention card and an image
 * gallery. Each block is loaded by its own domain service, and all except the images are converted
 * by AutoMapper. Gallery images become responsive image models whose URLs are built from three
 * fixed size properties, each giving a half-size and a full-size variant.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.EasyJoinings;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.LoyaltyProgram;
using RalvaNix.Domain.Dorbebex.DomainCultures;
using RalvaNix.Domain.Services.Banners;
using RalvaNix.Domain.Services.Images;
using RalvaNix.Domain.Services.Dorbebex.DomainCultures;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RalvaNix.Domain.Services.Cards;
using RalvaNix.Domain.Services.EasyJoinings;
using RalvaNix.Domain.Services.Texts;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.Domain.Pages;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    public class LoyaltyProgramFacade {
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly LoyaltyAppBannerService loyaltyAppBannerService;
        private readonly ImageGalleryService imageGalleryService;
        private readonly AttentionCardService attentionCardService;
        private readonly EasyJoiningService easyJoiningService;
        private readonly HtmlTextService htmlTextService;
        private readonly PageService<global::RalvaNix.Domain.Pages.LoyaltyProgramPage> pageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        /// <summary>
        /// The full size is used for the high-resolution source and half of it for the normal
        /// source, so mobile images are requested at 104x185 and 208x370.
        /// </summary>
        public Size ImageMobileSize {
            get {
                return new Size(208, 370);
            }
        }

        /// <summary>
        /// Tablet images are requested at 150x267 for the normal source and 300x534 for the
        /// high-resolution source.
        /// </summary>
        public Size ImageTabletSize {
            get {
                return new Size(300, 534);
            }
        }

        /// <summary>
        /// Desktop images are requested at 185x330 and 370x660.
        /// </summary>
        public Size ImageDesktopSize {
            get {
                return new Size(370, 660);
            }
        }

        public LoyaltyProgramFacade(BreadcrumbsFacade breadcrumbsFacade,
            LoyaltyAppBannerService loyaltyAppBannerService,
            ImageGalleryService imageGalleryService,
            AttentionCardService attentionCardService,
            EasyJoiningService easyJoiningService,
            HtmlTextService htmlTextService,
            PageService<global::RalvaNix.Domain.Pages.LoyaltyProgramPage> pageService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper) {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.loyaltyAppBannerService = loyaltyAppBannerService;
            this.imageGalleryService = imageGalleryService;
            this.attentionCardService = attentionCardService;
            this.easyJoiningService = easyJoiningService;
            this.htmlTextService = htmlTextService;
            this.pageService = pageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// The page record is looked up by the current page's DocumentId, while every content block
        /// uses its NodeId. Breadcrumbs are keyed by the DocumentId of the page that was loaded.
        /// </summary>
        public LoyaltyProgramModel GetLoyaltyProgram() {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var currentPage = urlFacade.GetCurrentPage();

            var loyaltResultPage = pageService.GetPageByDocumentId(currentPage.DocumentId);
            var htmlTextLeft = htmlTextService.GetHtmlTexts(siteId, culture, currentPage.NodeId);

            // The first HTML block fills Wysiwyg and the second fills Wysiwyg2. With a single
            // block Wysiwyg2 is null, and blocks after the second are ignored. The Count check
            // keeps ElementAt(1) from being called on a shorter sequence, where it would throw.
            var result = new LoyaltyProgramModel() {
                Title = loyaltResultPage.Title,
                Wysiwyg = htmlTextLeft.FirstOrDefault()?.Text, // does not matter whether empty or not - otherwise it would crash the page
                Wysiwyg2 = htmlTextLeft.Count() >= 2 ? htmlTextLeft.ElementAt(1).Text : null, // same as above
                LoyaltyAppBanner = this.PrepareLoyaltyAppBanner(siteId, culture, currentPage.NodeId),
                EasyJoining = this.PrepareEasyJoining(siteId, culture, currentPage.NodeId),
                AttentionCard = this.PrepareAttentionCard(siteId, culture, currentPage.NodeId),
                Images = this.PrepareImages(siteId, culture, currentPage.NodeId),
                Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(loyaltResultPage.DocumentId)
            };

            return result;
        }

        /// <summary>
        /// UrlFacade is handed to the banner mapping under the context key "UrlFacade". The easy
        /// joining and attention card mappings below get no context items.
        /// </summary>
        private LoyaltyAppBannerModel PrepareLoyaltyAppBanner(int siteId, string culture, int nodeId) {
            var loyaltyAppBanner = loyaltyAppBannerService.GetLoyaltyAppBanner(siteId, culture, nodeId);
            return this.mapper.Map<LoyaltyAppBannerModel>(loyaltyAppBanner, opt => opt.Items["UrlFacade"] = this.urlFacade);
        }

        private EasyJoiningModel PrepareEasyJoining(int siteId, string culture, int nodeId) {
            var easyJoining = easyJoiningService.GetEasyJoining(siteId, culture, nodeId);
            return this.mapper.Map<EasyJoiningModel>(easyJoining);
        }

        private AttentionCardModel PrepareAttentionCard(int siteId, string culture, int nodeId) {
            var attentionCard = attentionCardService.GetAttentionCard(siteId, culture, nodeId);
            return this.mapper.Map<AttentionCardModel>(attentionCard);
        }

        /// <summary>
        /// Select is lazy, so GetImageUrl runs for each image every time the returned sequence is
        /// enumerated, not when this method returns. Each image yields six URLs from its Guid and
        /// Name, and the half sizes use integer division.
        /// </summary>
        private IEnumerable<ResponsiveImageModel> PrepareImages(int siteId, string culture, int nodeId) {
            var images = imageGalleryService.GetImageGallery(siteId, culture, nodeId).Images;
            return images.Select(x => new ResponsiveImageModel {
                Mobile = new ImageModel {
                    Src = this.urlFacade.GetImageUrl(x.Guid, x.Name, this.ImageMobileSize.Width / 2, this.ImageMobileSize.Height / 2),
                    SrcHiRes = this.urlFacade.GetImageUrl(x.Guid, x.Name, this.ImageMobileSize.Width, this.ImageMobileSize.Height),
                },
                Tablet = new ImageModel {
                    Src = this.urlFacade.GetImageUrl(x.Guid, x.Name, this.ImageTabletSize.Width / 2, this.ImageTabletSize.Height / 2),
                    SrcHiRes = this.urlFacade.GetImageUrl(x.Guid, x.Name, this.ImageTabletSize.Width, this.ImageTabletSize.Height),
                },
                Desktop = new ImageModel {
                    Src = this.urlFacade.GetImageUrl(x.Guid, x.Name, this.ImageDesktopSize.Width / 2, this.ImageDesktopSize.Height / 2),
                    SrcHiRes = this.urlFacade.GetImageUrl(x.Guid, x.Name, this.ImageDesktopSize.Width, this.ImageDesktopSize.Height),
                }
            });
        }
    }
}

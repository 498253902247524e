/*
 * Builds the site footer model. Four link lists come from their own facades, the phone number
 * comes from the contact page for the current site and culture, and one localized label is added.
 * Both the site id and the culture are read from SiteFacade on every call, so the result follows
 * the site and culture SiteFacade reports at that time.
 */
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Dorbebex.Facades;
using RalvaNix.Domain.Services.Zaltetix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    public class FooterFacade
    {
        private readonly FooterLinkFacade footerLinkFacade;
        private readonly FooterInfoLinkFacade footerInfoLinkFacade;
        private readonly FooterLogoLinkFacade footerLogoLinkFacade;
        private readonly SocialLinkFacade socialLinkFacade;
        private readonly ContactPageService contactPageService;
        private readonly SiteFacade siteFacade;

        public FooterFacade(
            FooterLinkFacade footerLinkFacade,
            FooterInfoLinkFacade footerInfoLinkFacade,
            FooterLogoLinkFacade footerLogoLinkFacade,
            SocialLinkFacade socialLinkFacade,
            ContactPageService contactPageService,
            SiteFacade siteFacade
        )
        {
            this.footerLinkFacade = footerLinkFacade;
            this.footerInfoLinkFacade = footerInfoLinkFacade;
            this.footerLogoLinkFacade = footerLogoLinkFacade;
            this.socialLinkFacade = socialLinkFacade;
            this.contactPageService = contactPageService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Contact holds only the phone number. The null-conditional makes it null when the lookup
        /// returns no contact page for this site and culture, so no exception is thrown. This
        /// lookup uses site and culture, unlike the document-id lookup in ContactPageFacade.
        /// </summary>
        public FooterModel GetFooter()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var model = new FooterModel()
            {
                Localization = PrepareLocalization(),
                Contact = contactPageService.GetContactPage(siteId, culture)?.Phone,
                Links = footerLinkFacade.GetFooterLinks(),
                InfoLinks = footerInfoLinkFacade.GetFooterInfoLinks(),
                LogoLinks = footerLogoLinkFacade.GetFooterLogoLinks(),
                SocialLinks = socialLinkFacade.GetSocialLinks()
            };
            return model;
        }

        /// <summary>
        /// Holds a single entry, callUs, read from the resource key dorbebex.callus.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>
            {
                { "callUs", siteFacade.GetResourceString("dorbebex.callus") }
            };
        }
    }
}

/*
 * Assembles the footer view model from separate link facades, the contact page's phone number and
 * one localized resource string. Each part is fetched independently, so an empty or missing source
 * affects only its own property.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class FooterFacade
    {
        private readonly FooterLinkFacade footerLinkFacade;
        private readonly FooterInfoLinkFacade footerInfoLinkFacade;
        private readonly FooterLogoLinkFacade footerLogoLinkFacade;
        private readonly SocialLinkFacade socialLinkFacade;
        private readonly PageFacade<ContactPage> contactPageFacade;
        private readonly SiteFacade siteFacade;

        public FooterFacade(FooterLinkFacade footerLinkFacade, FooterInfoLinkFacade footerInfoLinkFacade, FooterLogoLinkFacade footerLogoLinkFacade, SocialLinkFacade socialLinkFacade, PageFacade<ContactPage> contactPageFacade, SiteFacade siteFacade)
        {
            this.footerLinkFacade = footerLinkFacade;
            this.footerInfoLinkFacade = footerInfoLinkFacade;
            this.footerLogoLinkFacade = footerLogoLinkFacade;
            this.socialLinkFacade = socialLinkFacade;
            this.contactPageFacade = contactPageFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// When GetPage returns null, the null-conditional leaves Contact null instead of throwing.
        /// The link collections are passed through unchanged from their facades.
        /// </summary>
        public Application.Models.General.FooterModel GetFooter()
        {
            return new Application.Models.General.FooterModel
            {
                Localization = this.PrepareLocalization(),
                Contact = contactPageFacade.GetPage()?.Phone,
                Links = this.footerLinkFacade.GetFooterLinks(),
                InfoLinks = this.footerInfoLinkFacade.GetFooterInfoLinks(),
                LogoLinks = this.footerLogoLinkFacade.GetFooterLogoLinks(),
                SocialLinks = socialLinkFacade.GetSocialLinks()
            };
        }

        /// <summary>
        /// Unlike the form facades, this text comes from GetResourceString with a plain resource
        /// key rather than a localized content string.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>
            {
                { "callUs", this.siteFacade.GetResourceString("dorbebex.callus") },
            };
        }
    }
}

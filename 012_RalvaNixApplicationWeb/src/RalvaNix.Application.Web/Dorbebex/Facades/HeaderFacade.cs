/*
 * Assembles the view model for the site header from several collaborating facades. GetHeader is
 * the only public entry point: it fills each part of the model from a private helper or another
 * facade, and the helpers read the current request through the injected UrlHelper and UrlFacade.
 * Localized text comes from SiteFacade resource strings, and the contact phone is taken from the
 * contact page when one exists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using RalvaNix.Models.Search;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class HeaderFacade
    {
        private readonly NavigationLinkFacade navigationLinkFacade;
        private readonly SocialLinkFacade socialLinkFacade;
        private readonly FooterInfoLinkFacade footerInfoLinkFacade;
        private readonly PageFacade<ContactPage> contactPageFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly UrlHelper urlHelper;

        public HeaderFacade(NavigationLinkFacade navigationLinkFacade, SocialLinkFacade socialLinkFacade, FooterInfoLinkFacade footerInfoLinkFacade, PageFacade<ContactPage> contactPageFacade, SiteFacade siteFacade, UrlFacade urlFacade, UrlHelper urlHelper)
        {
            this.navigationLinkFacade = navigationLinkFacade;
            this.socialLinkFacade = socialLinkFacade;
            this.footerInfoLinkFacade = footerInfoLinkFacade;
            this.contactPageFacade = contactPageFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.urlHelper = urlHelper;
        }

        /// <summary>
        /// Builds the whole header in one pass; Contact becomes null when the contact page facade
        /// returns no page.
        /// </summary>
        public Application.Models.General.HeaderModel GetHeader()
        {
            return new Application.Models.General.HeaderModel
            {
                Localization = this.PrepareLocalization(),
                LanguageSwitcher = this.PrepareLanguageSwitcher(),
                Search = this.PrepareSearch(),
                Url = this.PrepareUrl(),
                Navigation = navigationLinkFacade.GetNavigationLinks(),
                SocialLinks = socialLinkFacade.GetSocialLinks(),
                InfoLinks = footerInfoLinkFacade.GetFooterInfoLinks(),
                Contact = contactPageFacade.GetPage()?.Phone
            };
        }

        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>
            {
                { "callUs", this.siteFacade.GetResourceString("dorbebex.callUs") }
            };
        }

        /// <summary>
        /// Builds the named links used by the header; "back" comes from the searchGoBackUrl request
        /// cookie and is null when that cookie is missing.
        /// </summary>
        private Dictionary<string, string> PrepareUrl()
        {
            var backCookie = this.urlHelper.RequestContext.HttpContext.Request.Cookies["searchGoBackUrl"];
            var goBackValue = backCookie?.Value;

            return new Dictionary<string, string>
            {
                {"home", this.urlFacade.GetHomepageUrl()},
                {"search", this.urlFacade.GetSearchUrl()},
                {"storeLocator", this.siteFacade.GetCurrentCulture() != null ? this.urlFacade.GetStoresPageUrl() : string.Empty},
                {"back", goBackValue}
            };
        }

        /// <summary>
        /// Produces one switcher entry per culture of the current domain, labelled with its
        /// upper-cased alias (for example "fr" becomes "FR") and linking to the current page in
        /// that culture.
        /// </summary>
        private List<NavigationLinkModel> PrepareLanguageSwitcher()
        {
            var culture = this.siteFacade.GetCurrentCulture();
            urlFacade.GetRequestUrlHost();
            var domainCultures = this.siteFacade.GetCurrentDomainCultures().ToList();

            return domainCultures.Select(x => new NavigationLinkModel
            {
                Label = x.CultureAlias.ToUpper(),
                Url = this.urlFacade.GetCurrentUrl(x.CultureAlias),
                Selected = x.Culture == culture
            }).ToList();
        }

        private SearchModel PrepareSearch()
        {
            return new SearchModel
            {
                Localization = new Dictionary<string, string>
                {
                    { "placeholder", this.siteFacade.GetResourceString("dorbebex.searchplaceholder") }
                },
                SerpParameter = "search",
                Value = System.Web.HttpUtility.HtmlEncode(urlFacade.GetUrlParameter("search"))
            };
        }
    }
}

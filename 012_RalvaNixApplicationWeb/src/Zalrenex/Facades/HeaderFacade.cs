/*
 * Builds the header view model for a site and culture. The service's header is mapped with the
 * UrlFacade passed through the mapping options. Three dictionaries are then attached: localized
 * strings, homepage and search URLs, and search settings. All of them are rebuilt on every call.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Domain.Services.Zalrenex.Services;

namespace RalvaNix.Application.Web.Zalrenex.Facades {
    public class HeaderFacade {
        /// <summary>
        /// AutoMapper stores the UrlFacade under this key in its per-call Items, and the footer
        /// profile reads it by the same constant. Changing the value therefore changes both the
        /// writer and the readers.
        /// </summary>
        public const string UrlFacadeItemKey = "UrlFacade";

        private readonly HeaderService service;
        private readonly Application.Web.Facades.SiteFacade siteFacade;
        private readonly Application.Web.Facades.UrlFacade urlFacade;
        private readonly IMapper mapper;

        public HeaderFacade(HeaderService service, Application.Web.Facades.SiteFacade siteFacade, Application.Web.Facades.UrlFacade urlFacade, IMapper mapper) {
            this.service = service;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public HeaderModel GetHeader(int siteId, string culture) {
            // The Items entry must be set here because resolvers look the UrlFacade up in the
            // mapping context rather than holding a reference of their own.
            var header = mapper.Map<HeaderModel>(service.GetHeader(siteId, culture), opts => opts.Items[UrlFacadeItemKey] = urlFacade);

            // These assignments run after mapping, so they replace whatever the mapping may have
            // put on these three members.
            header.Localization = PrepareLocalization();
            header.Url = PrepareUrl();
            header.Search = PrepareSearch();

            return header;
        }

        private Dictionary<string, string> PrepareLocalization() {
            // Each slash-separated key is paired with a dotted resource key. The two search
            // entries reuse serp resource keys rather than header ones.
            return new Dictionary<string, string>() {
                { "header/languageSwitcher/close", siteFacade.GetResourceString("zalrenex.header.languageSwitcher.close")},
                { "header/languageSwitcher/prompt", siteFacade.GetResourceString("zalrenex.header.languageSwitcher.prompt")},
                { "header/languageSwitcher/prompt/cta", siteFacade.GetResourceString("zalrenex.header.languageSwitcher.prompt.cta")},
                { "header/languageSwitcher/title", siteFacade.GetResourceString("zalrenex.header.languageSwitcher.title")},
                { "header/menu", siteFacade.GetResourceString("zalrenex.header.menu")},
                { "header/menu/overview", siteFacade.GetResourceString("zalrenex.header.menu.overview")},
                { "header/search", siteFacade.GetResourceString("zalrenex.serp.search")},
                { "header/search/placeholder", siteFacade.GetResourceString("zalrenex.serp.search.placeholder")},
            };
        }

        private Dictionary<string, string> PrepareUrl() {
            return new Dictionary<string, string> {
                { "home", urlFacade.GetHomepageUrl() },
                { "search", urlFacade.GetSearchUrl() }
            };
        }

        private Dictionary<string, string> PrepareSearch() {
            // serpParameter is a fixed value, search, not read from resources or the URL facade.
            return new Dictionary<string, string> {
                { "serpParameter", "search" }
            };
        }
    }
}

/*
 * Fetches the navigation links for the current site and culture and maps them to
 * NavigationLinkModel items. It does not pass the facades to the mapping. Instead it gives the
 * mapping two precomputed URLs in Items: the value of GetCurrentUrl and the URL built from an
 * empty path.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Models.Pages;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Links;
using RalvaNix.Domain.Dorbebex.Pages;
using RalvaNix.Domain.Services.Links;
using AutoMapper;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class NavigationLinkFacade
    {
        private readonly NavigationLinkService navigationLinkSerice;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;
        private readonly UrlFacade urlFacade;

        public NavigationLinkFacade(NavigationLinkService navigationLinkSerice, SiteFacade siteFacade, UrlFacade urlFacade,
            IMapper mapper)
        {
            this.navigationLinkSerice = navigationLinkSerice;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public List<NavigationLinkModel> GetNavigationLinks()
        {
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            // ToList materializes the service result once, before mapping starts.
            List<NavigationLink> navigationLinks = navigationLinkSerice.GetNavigationLinks(currentSiteId, currentCulture).ToList();

            var navigationLinkModel = mapper.Map<IEnumerable<NavigationLinkModel>>(navigationLinks, opts =>
            {
                // Both URLs are computed once per Map call, before any link is mapped, not once
                // per link.
                opts.Items["Url"] = urlFacade.GetCurrentUrl();
                opts.Items["EmptyUrl"] = urlFacade.GetUrl(string.Empty);
            });

            // The null-conditional returns null if the map result is null; otherwise the mapped
            // sequence is copied into a List.
            return navigationLinkModel?.ToList();
        }
    }
}

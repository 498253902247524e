/*
 * Fetches the footer links for the current site and culture and maps them to a list of
 * FooterLinkModel.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Links;
using RalvaNix.Domain.Services.Links;
using AutoMapper;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class FooterLinkFacade
    {
        private readonly FooterLinkService footerLinkSerice;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public FooterLinkFacade(FooterLinkService footerLinkSerice, SiteFacade siteFacade,
            IMapper mapper)
        {
            this.footerLinkSerice = footerLinkSerice;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public List<FooterLinkModel> GetFooterLinks()
        {
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            List<FooterLink> footerLinks = footerLinkSerice.GetFooterLinks(currentSiteId, currentCulture);

            // Mapped with no Items, so the footer link mapping gets no site or URL facade, unlike
            // the page facades. An empty source list maps to an empty list.
            return mapper.Map<List<FooterLinkModel>>(footerLinks);
        }
    }
}

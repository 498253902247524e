/*
 * Returns the footer logo links for the current site and culture. SiteFacade supplies both keys,
 * FooterLogoLinkService loads the matching links and AutoMapper converts them to
 * FooterLogoLinkModel. Unlike the info link facade, the mapped list is returned directly with no
 * null check or copy, so the caller gets exactly what the mapper produces.
 */
using AutoMapper;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Links;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    public class FooterLogoLinkFacade {
        private readonly FooterLogoLinkService footerLogoLinkSerice;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public FooterLogoLinkFacade(FooterLogoLinkService footerLogoLinkSerice,
            SiteFacade siteFacade,
            IMapper mapper) {
            this.footerLogoLinkSerice = footerLogoLinkSerice;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public List<FooterLogoLinkModel> GetFooterLogoLinks() {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var footerLogoLinks = footerLogoLinkSerice.GetFooterLogoLinks(siteId, culture);

            return mapper.Map<List<FooterLogoLinkModel>>(footerLogoLinks);
        }
    }
}

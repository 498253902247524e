/*
 * Builds the footer info link list for the current request. SiteFacade supplies the current site
 * ID and culture, FooterInfoLinkService uses them to select the links, and AutoMapper turns the
 * links into FooterInfoLinkModel items.
 */
using AutoMapper;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Links;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    public class FooterInfoLinkFacade {
        private readonly FooterInfoLinkService footerInfoLinkSerice;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public FooterInfoLinkFacade(FooterInfoLinkService footerInfoLinkSerice,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper) {
            this.footerInfoLinkSerice = footerInfoLinkSerice;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public List<FooterInfoLinkModel> GetFooterInfoLinks() {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var footerInfoLinks = footerInfoLinkSerice.GetFooterInfoLinks(siteId, culture);

            var result = mapper.Map<List<FooterInfoLinkModel>>(footerInfoLinks);
            // A null mapping result is passed back as null. Otherwise ToList returns a new list
            // holding the same items, so the caller does not get the list the mapper produced.
            if (result == null) {
                return null;
            }

            return result.ToList();
        }
    }
}

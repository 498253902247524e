/*
 * Fetches the social links for the current site and culture and maps them to a list of
 * SocialLinkModel, without passing any mapping context.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Links;
using RalvaNix.Domain.Services.Links;
using AutoMapper;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class SocialLinkFacade
    {
        private readonly SocialLinkService socialLinkSerice;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public SocialLinkFacade(SocialLinkService socialLinkSerice, SiteFacade siteFacade,
            IMapper mapper)
        {
            this.socialLinkSerice = socialLinkSerice;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public List<SocialLinkModel> GetSocialLinks()
        {
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            List<SocialLink> socialLinks = socialLinkSerice.GetSocialLinks(currentSiteId, currentCulture);

            var socialLinkModel = mapper.Map<List<SocialLinkModel>>(socialLinks);

            // ToList copies the mapped list into a new list, and a null map result passes through
            // as null.
            return socialLinkModel?.ToList();
        }
    }
}

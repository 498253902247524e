/*
 * Builds a PopupModel for the popup under a given parent node. GetPopupModelByParent reads the
 * site id and current culture from SiteFacade, asks PopupService for the popup, then maps it with
 * AutoMapper. The mapping profile needs SiteFacade for localized strings and UrlFacade for image
 * URLs, so both facades travel along in the mapping context.
 */
using AutoMapper;
using RalvaNix.Application.Models.Popups;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Popups;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class PopupFacade
    {
        private readonly PopupService popupService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;
        public PopupFacade(
            PopupService popupService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper
        )
        {
            this.popupService = popupService;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
            this.urlFacade = urlFacade;
        }

        public PopupModel GetPopupModelByParent(int nodeParentId)
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            var popup = this.popupService.GetPopupByParent(site, culture, nodeParentId);

            // The profile reads these entries by the exact keys "SiteFacade" and "UrlFacade" and
            // casts them to those types, so the keys and object types here must match.
            var popupModel = mapper.Map<PopupModel>(popup, opts => 
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });
            
            return popupModel;
        }
    }
}

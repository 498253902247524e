/*
 * Fetches the components placed on the current page for the current site and culture and maps them
 * to view models. Both UrlFacade and SiteFacade are passed to AutoMapper so that item mappings can
 * reach them during the call.
 */
namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    using System.Collections.Generic;
    using AutoMapper;
    using global::RalvaNix.Domain.Services.Components;
    using global::RalvaNix.Application.Models.Components;
    using global::RalvaNix.Application.Web.Facades;

    public class ComponentFacade
    {
        private readonly ComponentService componentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public ComponentFacade(ComponentService componentService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.componentService = componentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public IEnumerable<ComponentModel> GetComponents()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string currentCulture = this.siteFacade.GetCurrentCulture();
            var pageInfo = this.urlFacade.GetCurrentPage();

            // The argument order differs from the other services in these facades: node id first,
            // then site id, then culture.
            var components = this.componentService.GetComponents(pageInfo.NodeId, siteId, currentCulture);

            var result = this.mapper.Map<IEnumerable<ComponentModel>>(components, opts =>
            {
                // Both facades travel in the options for this Map call only, and nothing is stored
                // on the mapper itself.
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["SiteFacade"] = this.siteFacade;
            });

            return result;
        }
    }
}

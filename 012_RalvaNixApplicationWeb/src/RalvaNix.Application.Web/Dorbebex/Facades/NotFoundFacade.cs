/*
 * Maps the configured not-found page to its view model with AutoMapper. The URL and site facades
 * travel in the mapping context so the mapping configuration can read them while building the
 * model.
 */
using AutoMapper;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class NotFoundFacade
    {
        private readonly PageFacade<NotFoundPage> notFoundPageFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public NotFoundFacade(PageFacade<NotFoundPage> notFoundPageFacade, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.notFoundPageFacade = notFoundPageFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public NotFoundModel GetNotFound()
        {
            var page = notFoundPageFacade.GetPage();

            // Items placed here are visible only to this Map call, through the resolution context
            // available to resolvers and converters.
            var model = mapper.Map<NotFoundModel>(page, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["SiteFacade"] = siteFacade;
            });

            return model;
        }
    }
}

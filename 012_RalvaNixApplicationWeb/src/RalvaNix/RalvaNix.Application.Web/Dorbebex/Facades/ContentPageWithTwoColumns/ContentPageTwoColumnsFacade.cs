/*
 * Reads two-column content pages through the domain service in three ways: one domain page by
 * document id, the pages for the current site and culture, and a mapped model of one page's
 * aggregate. The mapping path passes SiteFacade and UrlFacade to AutoMapper in the per-call Items
 * dictionary.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Pages;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades.ContentPageWithTwoColumns
{
    public class ContentPageTwoColumnsFacade
    {
        private readonly ContentPageTwoColumnsService contentPageTwoColumnsService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public ContentPageTwoColumnsFacade(ContentPageTwoColumnsService contentPageTwoColumnsService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.contentPageTwoColumnsService = contentPageTwoColumnsService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Goes straight to the service by document id, with no site or culture filter applied
        /// here, unlike the list method below.
        /// </summary>
        public ContentPageTwoColumns GetContentPageTwoColumns(int documentId)
        {
            return contentPageTwoColumnsService.GetContentPageTwoColumns(documentId);
        }

        public IEnumerable<ContentPageTwoColumns> GetContentPageTwoColumnss()
        {
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            return contentPageTwoColumnsService.GetContentPageTwoColumnss(currentSiteId, currentCulture);
        }

        /// <summary>
        /// The caller chooses TModel. A map from ContentPageTwoColumnsAggregate to that type must
        /// be configured, or AutoMapper throws at this call.
        /// </summary>
        public TModel GetModel<TModel>(int documentId)
        {
            ContentPageTwoColumnsAggregate data = contentPageTwoColumnsService.GetContentPageTwoColumnsData(documentId);

            var model = mapper.Map<TModel>(data, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });

            return model;
        }
    }
}

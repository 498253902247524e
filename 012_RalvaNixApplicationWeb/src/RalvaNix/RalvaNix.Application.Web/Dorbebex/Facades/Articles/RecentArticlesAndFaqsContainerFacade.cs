/*
 * Builds the view model for a container of recent articles and FAQs below a parent node. It reads
 * the current site id and culture from SiteFacade and has the domain service gather the aggregate
 * for that site, culture and parent. AutoMapper then maps the aggregate into the caller's TModel,
 * with the site and URL facades handed to the mapping through per-call Items.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades.RecentArticlesAndFaqs
{
    public class RecentArticlesAndFaqsContainerFacade
    {
        private readonly RecentArticlesAndFaqsService recentArticlesAndFaqsService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public RecentArticlesAndFaqsContainerFacade(RecentArticlesAndFaqsService recentArticlesAndFaqsService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.recentArticlesAndFaqsService = recentArticlesAndFaqsService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// nodeParentId picks which parent's children are queried, while the site and culture come
        /// from SiteFacade, not from the caller.
        /// </summary>
        public TModel GetRecentArticlesAndFaqsContainerData<TModel>(int nodeParentId)
        {
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            RecentArticlesAndFaqsContainerAggregate data = recentArticlesAndFaqsService.GetRecentArticlesAndFaqsContainerData(currentSiteId, currentCulture, nodeParentId);

            var recentArticlesAndFaqsContainerModel = mapper.Map<TModel>(data, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });

            return recentArticlesAndFaqsContainerModel;
        }
    }
}

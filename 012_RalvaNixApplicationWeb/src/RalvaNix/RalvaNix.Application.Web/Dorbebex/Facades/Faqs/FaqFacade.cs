/*
 * Serves FAQ content in three forms: a single domain FAQ by document id, a caller-typed model
 * mapped from one FAQ's aggregate, and a latest-FAQs listing under a parent node for the current
 * site and culture. Both mapped results go through AutoMapper, with SiteFacade and UrlFacade
 * supplied in the per-call Items dictionary.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Articles.Main;
using RalvaNix.Application.Models.Dorbebex.Faqs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades.Faqs
{
    public class FaqFacade
    {
        private readonly FaqService faqService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly LatestFaqsService latestFaqsService;
        private readonly IMapper mapper;

        /// <summary>
        /// The count passed to the latest-FAQs query. Changing it changes how many entries
        /// GetLatestFaqsModel asks the service for.
        /// </summary>
        private const int CountOfLatestFAQs = 6;

        public FaqFacade(FaqService faqService, SiteFacade siteFacade, UrlFacade urlFacade, LatestFaqsService latestFaqsService, IMapper mapper)
        {
            this.faqService = faqService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.latestFaqsService = latestFaqsService;
            this.mapper = mapper;
        }

        public Faq GetFaq(int documentId)
        {
            return faqService.GetFaq(documentId);
        }

        public TModel GetFaqModel<TModel>(int documentId)
        {
            FaqAggregate data = faqService.GetFaqData(documentId);

            TModel faqModel = mapper.Map<TModel>(data, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });

            return faqModel;
        }

        /// <summary>
        /// Unlike GetFaqModel, the target type is fixed. The aggregate is always mapped to
        /// LatestArticlesModel, so a map from LatestFaqsAggregate to that type must be configured.
        /// </summary>
        public LatestArticlesModel GetLatestFaqsModel(int parentNodeId)
        {
            int currentSiteId = siteFacade.GetCurrentSiteId();
            string currentCulture = siteFacade.GetCurrentCulture();

            // Passes CountOfLatestFAQs (6) as the requested count, together with the current site,
            // culture and parent node.
            LatestFaqsAggregate latestFaqsAggregate = latestFaqsService.GetLatestFaqsAggregate(currentSiteId, currentCulture, parentNodeId, CountOfLatestFAQs);

            return mapper.Map<LatestArticlesModel>(latestFaqsAggregate, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });
        }
    }
}

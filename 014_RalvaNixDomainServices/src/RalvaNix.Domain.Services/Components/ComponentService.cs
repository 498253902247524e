/*
 * Gathers every kind of page component stored under one parent node into a single list sorted by
 * display order. Five repositories are queried with the same site, culture and parent-node filter,
 * and two related-content services are asked about the same node. All results are appended in a
 * fixed sequence and then ordered by their Order value. The collaborators are injected once and
 * held read-only.
 */
namespace RalvaNix.Domain.Services.Components
{
    using global::RalvaNix.Domain.Abstractions.Repositories.Banners;
    using global::RalvaNix.Domain.Abstractions.Repositories.Cards;
    using global::RalvaNix.Domain.Abstractions.Repositories.Images;
    using global::RalvaNix.Domain.Abstractions.Repositories.Texts;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::RalvaNix.Domain.Banners;
    using global::RalvaNix.Domain.Cards;
    using global::RalvaNix.Domain.Images;
    using global::RalvaNix.Domain.Services.Articles;
    using global::RalvaNix.Domain.Services.Products;
    using global::RalvaNix.Domain.Texts;
    using global::RalvaNix.Domain.Shared;

    public class ComponentService
    {
        private readonly IHeroBannerRepository heroBannerRepository;
        private readonly ILoyaltyAppBannerRepository loyaltyAppBannerRepository;
        private readonly IStoreLocatorBannerRepository storeLocatorBannerRepository;
        private readonly IHtmlTextRepository htmlTextRepository;
        private readonly IAttentionCardRepository attentionCardRepository;
        private readonly RelatedArticlesService relatedArticlesService;
        private readonly RelatedProductsService relatedProductsService;

        /// <summary>
        /// Each dependency is required, and a null argument throws ArgumentNullException naming
        /// that parameter, so a constructed instance holds all seven collaborators.
        /// </summary>
        public ComponentService(IHeroBannerRepository heroBannerRepository,
                                ILoyaltyAppBannerRepository loyaltyAppBannerRepository,
                                IStoreLocatorBannerRepository storeLocatorBannerRepository,
                                IHtmlTextRepository htmlTextRepository,
                                IAttentionCardRepository attentionCardRepository,
                                RelatedArticlesService relatedArticlesService,
                                RelatedProductsService relatedProductsService)
        {
            this.heroBannerRepository = heroBannerRepository ?? throw new ArgumentNullException(nameof(heroBannerRepository));
            this.loyaltyAppBannerRepository = loyaltyAppBannerRepository ?? throw new ArgumentNullException(nameof(loyaltyAppBannerRepository));
            this.storeLocatorBannerRepository = storeLocatorBannerRepository ?? throw new ArgumentNullException(nameof(storeLocatorBannerRepository));
            this.htmlTextRepository = htmlTextRepository ?? throw new ArgumentNullException(nameof(htmlTextRepository));
            this.attentionCardRepository = attentionCardRepository ?? throw new ArgumentNullException(nameof(attentionCardRepository));
            this.relatedArticlesService = relatedArticlesService ?? throw new ArgumentNullException(nameof(relatedArticlesService));
            this.relatedProductsService = relatedProductsService ?? throw new ArgumentNullException(nameof(relatedProductsService));
        }

        /// <summary>
        /// Builds the list eagerly, one source at a time, but returns a lazily sorted view of it,
        /// so the sort runs only when the caller enumerates the result.
        /// </summary>
        public IEnumerable<Base> GetComponents(int parentNodeId, int siteId, string culture)
        {
            List<Base> componentList = new List<Base>();

            // Results are narrowed to items whose NodeParentId equals parentNodeId within the
            // given site and culture, and the next four repository calls use the same filter.
            var heroBanners = heroBannerRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId)?.ToList();
            componentList.AddRange(heroBanners);

            var loyaltyAppBanners = loyaltyAppBannerRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId)?.ToList();
            componentList.AddRange(loyaltyAppBanners);

            var storeLocatorBanners = storeLocatorBannerRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId)?.ToList();
            componentList.AddRange(storeLocatorBanners);

            var htmlTexts = htmlTextRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId)?.ToList();
            componentList.AddRange(htmlTexts);

            var attentionCards = attentionCardRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId)?.ToList();
            componentList.AddRange(attentionCards);

            // The two related-content services take the parent node, site and culture directly
            // instead of a predicate, and their items join the same list.
            var relatedArticles = relatedArticlesService.GetRelatedArticles(parentNodeId, siteId, culture)?.ToList();
            componentList.AddRange(relatedArticles);

            var relatedProducts = relatedProductsService.GetRelatedProducts(parentNodeId, siteId, culture)?.ToList();
            componentList.AddRange(relatedProducts);

            // OrderBy is a stable sort, so items with equal Order keep their insertion order; a
            // hero banner and an HTML text both with Order 2 come out hero banner first, because
            // banners are appended before texts.
            return componentList.OrderBy(x => x.Order);
        }
    }
}

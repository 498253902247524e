/*
 * Loads an FAQ by document id and, for the detail view, assembles it with its carousel images,
 * related FAQs and tile items. GetFaqData reads the FAQ first, then runs three queries keyed on
 * its SiteId, Culture and NodeId. Images and tiles are the direct children of the FAQ's node,
 * sorted by NodeOrder and Order respectively.
 */
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs;
using RalvaNix.Domain.Abstractions.Dorbebex.Tiles;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Dorbebex.Tiles;
using RalvaNix.Domain.Services.Faqs;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class FaqService
    {
        private readonly IFaqRepository faqRepository;
        private readonly ICarouselImageRepository carouselImageRepository;
        private readonly ITileItemRepository tileItemRepository;

        public FaqService(
            IFaqRepository faqRepository,
            ICarouselImageRepository carouselImageRepository,
            ITileItemRepository tileItemRepository)
        {
            this.faqRepository = faqRepository;
            this.carouselImageRepository = carouselImageRepository;
            this.tileItemRepository = tileItemRepository;
        }

        public Faq GetFaq(int documentId)
        {
            return faqRepository.Get(documentId);
        }

        public FaqAggregate GetFaqData(int documentId)
        {
            var faq = faqRepository.Get(documentId);
            // A missing FAQ returns null, and none of the three follow-up queries run.
            if (faq == null)
            {
                return null;
            }

            var images = carouselImageRepository.GetAll(faq.SiteId, faq.Culture, x => x.NodeParentId == faq.NodeId).OrderBy(x => x.NodeOrder).ToList();
            // Related FAQs keep the order the repository returns, and only images and tiles are
            // re-sorted here. All three are turned into lists before the aggregate is built.
            var relatedFaqs = faqRepository.GetRelatedFaqs(faq.SiteId, faq.Culture, faq.NodeId).ToList();
            var tiles = tileItemRepository.GetAll(faq.SiteId, faq.Culture, x => x.NodeParentId == faq.NodeId).OrderBy(x => x.Order).ToList();

            return new FaqAggregate
            {
                Faq = faq,
                Images = images,
                RelatedFaqs = relatedFaqs,
                RelatedTiles = tiles,
            };
        }
    }
}

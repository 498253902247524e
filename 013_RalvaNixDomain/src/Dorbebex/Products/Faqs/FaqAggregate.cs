/*
 * Gathers one Faq with its carousel images, related FAQs and related tiles for a single FAQ page.
 */
using RalvaNix.Domain.Dorbebex.Tiles;
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.Faqs
{
    public class FaqAggregate
    {
        public Faq Faq { get; set; }
        public List<CarouselImage> Images { get; set; }
        public List<Faq> RelatedFaqs { get; set; }
        public List<TileItem> RelatedTiles { get; set; }
    }
}

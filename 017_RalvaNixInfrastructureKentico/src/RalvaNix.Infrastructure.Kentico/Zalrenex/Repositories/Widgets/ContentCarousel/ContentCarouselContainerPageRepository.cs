/*
 * Implements IContentCarouselContainerPageRepository through CachedPageRepository for the CMS
 * ContentCarouselContainer page type, with the injected mapper and a false flag.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Infrastructure.Kentico.Utils;

using Zalrenex = CMS.DocumentEngine.Types.Zalrenex;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets
{
    public class ContentCarouselContainerPageRepository : CachedPageRepository<Zalrenex::ContentCarouselContainer, ContentCarouselContainerPage>, IContentCarouselContainerPageRepository
    {
        public ContentCarouselContainerPageRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}

/*
 * Gives ContentCarouselContainerPage pages the shared page operations and adds no members of its
 * own beyond them.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets
{
    public interface IContentCarouselContainerPageRepository : IBasePageRepository<ContentCarouselContainerPage>
    {
    }
}

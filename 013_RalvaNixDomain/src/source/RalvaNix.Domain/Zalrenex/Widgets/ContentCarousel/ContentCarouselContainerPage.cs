/*
 * Empty Base subclass that marks a content carousel container.
 */
namespace RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel
{
    public class ContentCarouselContainerPage : Base
    {
    }
}

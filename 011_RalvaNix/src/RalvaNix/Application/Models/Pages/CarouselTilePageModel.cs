/*
 * An empty subclass that carries only the BasePageModel fields.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class CarouselTilePageModel : BasePageModel
    {
    }
}

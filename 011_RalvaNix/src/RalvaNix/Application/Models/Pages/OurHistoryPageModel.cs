/*
 * Adds nothing, so it exposes just the BasePageModel fields under its own type.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class OurHistoryPageModel : BasePageModel
    {
    }
}

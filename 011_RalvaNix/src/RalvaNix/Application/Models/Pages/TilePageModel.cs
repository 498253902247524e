/*
 * Has no members of its own; it relies entirely on BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class TilePageModel : BasePageModel
    {
    }
}

/*
 * Adds nothing to BasePageModel; it only gives those fields a distinct type.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class ComponentPageModel : BasePageModel
    {
    }
}

/*
 * Declares no members; its data is exactly what BasePageModel holds.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class FaqPageModel : BasePageModel
    {
    }
}

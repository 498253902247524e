/*
 * Declares no members of its own and carries only what BasePageModel defines.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class AboutUsPageModel : BasePageModel
    {
    }
}

/*
 * Declares no members; it carries only the BasePageModel fields.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class OurSectorsPageModel : BasePageModel
    {
    }
}

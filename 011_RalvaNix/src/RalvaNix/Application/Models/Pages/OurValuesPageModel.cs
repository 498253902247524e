/*
 * An empty subclass whose data all comes from BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class OurValuesPageModel : BasePageModel
    {
    }
}

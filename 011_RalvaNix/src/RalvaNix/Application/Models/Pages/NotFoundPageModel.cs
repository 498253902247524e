/*
 * An empty subclass; all its fields come from BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class NotFoundPageModel : BasePageModel
    {
    }
}

/*
 * Has no members of its own; all its data comes from BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class ArticleListPageModel : BasePageModel
    {
    }
}

/*
 * Article list page type that adds no fields beyond BasePage.
 */
namespace RalvaNix.Domain.Pages
{
    public class ArticleListPage : BasePage
    {
    }
}

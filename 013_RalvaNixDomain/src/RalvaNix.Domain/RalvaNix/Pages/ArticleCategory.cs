/*
 * Empty Base subclass that gives article categories their own type.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ArticleCategory : Base
    {
    }
}

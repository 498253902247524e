/*
 * Page model for an article that pairs the article detail with a back link.
 */
using Zalrenex.Web.Models.Widgets.BackLink;

namespace Zalrenex.Web.Models.Pages.Article
{
    public class ArticlePageViewModel : BasePageViewModel
    {
        public ArticleDetailViewModel ArticleDetail { get; set; }

        public BackLinkViewModel BackLinkViewModel { get; set; }
    }
}

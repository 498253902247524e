/*
 * Page model that adds only a title to the base page model.
 */
namespace Zalrenex.Web.Models.Pages
{
    public class ContentPageViewModel: BasePageViewModel
    {
        public string Title { get; set; }
    }
}

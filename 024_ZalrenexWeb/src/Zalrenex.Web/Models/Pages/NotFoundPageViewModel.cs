/*
 * Page model for the not found page, wrapping one NotFoundViewModel.
 */
using Zalrenex.Web.Models.Widgets.NotFound;
using Zalrenex.Web.Models.Widgets.WysiwygContent;

namespace Zalrenex.Web.Models.Pages
{
    public class NotFoundPageViewModel : BasePageViewModel
    {
        public NotFoundViewModel NotFound { get; set; }
    }
}

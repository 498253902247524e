/*
 * Page model for the subscription confirmation page, made of a rich text block, a button and a
 * back link.
 */
using Zalrenex.Web.Models.Widgets.BackLink;
using Zalrenex.Web.Models.Widgets.Button;
using Zalrenex.Web.Models.Widgets.WysiwygContent;

namespace Zalrenex.Web.Models.Pages
{
    public class ConfirmSubscriptionPageViewModel : BasePageViewModel
    {
        public WysiwygContentViewModel WysiwygContent { get; set; }
        public ButtonViewModel Button { get; set; }
        public BackLinkViewModel BackLink { get; set; }
    }
}

using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.WysiwygContent
{
    public class WysiwygContentViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Gets or sets the  HTML message.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the size of the content for desktop view.
        /// </summary>
        public int DesktopSize => 12;

        /// <summary>
        /// Gets or sets the theme of the content.
        /// </summary>
        public string Theme { get; set; }
    }
}

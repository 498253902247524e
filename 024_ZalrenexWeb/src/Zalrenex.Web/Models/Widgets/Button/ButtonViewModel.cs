using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace Zalrenex.Web.Models.Widgets.Button
{
    /// <summary>
    /// Represents button view model.
    /// </summary>
    public class ButtonViewModel : BaseWidgetViewModel
    {
        /// <summary>
        /// Specifies a text of button.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Specifies an URL of button.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Specifies a target of button.
        /// </summary>
        public string Target { get; set; }

        /// <summary>
        /// Specifies a background color of button.
        /// </summary>
        public string Background { get; set; }

        /// <summary>
        /// Specifies a theme of button.
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Specifies a aligment of button.
        /// </summary>
        public string Alignment { get; set; }
    }
}

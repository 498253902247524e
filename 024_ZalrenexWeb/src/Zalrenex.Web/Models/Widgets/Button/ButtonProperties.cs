using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.Models.Widgets.Button
{
    /// <summary>
    /// Represents properties fo a button widget.
    /// </summary>
    public class ButtonProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Specifies a text of the button. 
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Label", ExplanationText = "Specifies a text of the button.", Order = 1)]
        public string Label { get; set; }

        /// <summary>
        /// Specifies an URL of the page where button goes to.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "Specifies an URL of the page where button goes to.", Order = 2)]
        public string Url { get; set; }

        /// <summary>
        /// Specifies a button target. Choose "Same window" to open page in the same window/tab. Choose "New window" to open page in the new window/tab.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Target", ExplanationText = "Specifies a button target. Choose \"Same window\" to open page in the same window/tab. Choose \"New window\" to open page in the new window/tab.", DefaultValue = "_self", Order = 3)]
        [EditingComponentProperty("DataSource", "_self;Same window\r\n_blank;New window")]
        public string Target { get; set; }

        /// <summary>
        /// Specifies a background color.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Background", ExplanationText = "Specifies a background color.", DefaultValue = "white", Order = 4)]
        [EditingComponentProperty("DataSource", "white;White\r\nblack;Black")]
        public string Background { get; set; }

        /// <summary>
        /// Specifies a theme of the button.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Theme", ExplanationText = "Specifies a theme of the button.", DefaultValue = "secondary", Order = 5)]
        [EditingComponentProperty("DataSource", "primary;Black text\r\nsecondary;Black outline\r\nprimary-inverted;White text\r\nsecondary-inverted;White outline")]
        public string Theme { get; set; }

        /// <summary>
        /// Specifies a position of the button.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Alignment", ExplanationText = "Specifies a position of the button.", DefaultValue = "center", Order = 6)]
        [EditingComponentProperty("DataSource", "center;Center\r\nright;Right\r\nleft;Left")]
        public string Alignment { get; set; }
    }
}

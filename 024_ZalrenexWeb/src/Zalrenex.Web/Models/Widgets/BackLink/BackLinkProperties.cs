/*
 * Widget properties for a back link, edited in the widget dialog.
 */
using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.Models.Widgets.BackLink
{
    public class BackLinkProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Order values 1 to 3 set the dialog sequence: URL, then link text, then the Inverted
        /// checkbox.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Link URL", ExplanationText = "Specifies an URL of the page where link goes to.", Order = 1 )]
        public string Url { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Link text", ExplanationText = "Specifies a text of the link.", Order = 2)]
        public string Text { get; set; }

        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Inverted", Order = 3)]
        public bool Inverted { get; set; }
    }
}

using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.Models.Widgets.Form
{
    /// <summary>
    /// Represents properties of the form widget.
    /// </summary>
    public class FormProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Specifies a selected form for rendering.
        /// </summary>
        [EditingComponent("FormSelectorComponent", Order = 1, Label = "Form", ExplanationText = "Specifies a form to display.")]
        public string SelectedForm { get; set; }
    }
}

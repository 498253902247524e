/*
 * Contact form widget model that adds a layout name, its form field models and an Api string to
 * the shared widget settings and localization.
 */
using RalvaNix.Application.Models.Forms;

namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms
{
    public class ContactFormViewModel : BaseWidgetViewModel
    {
        public string FormLayout { get; set; }
        public FormFieldsViewModel FormFields { get; set; }
        public string Api { get; set; }
    }
}

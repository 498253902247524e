/*
 * Form widget model with a layout name, an Api string and a FormLayoutModel in FormFields, plus
 * the shared widget settings.
 */
using RalvaNix.Application.Models.Forms;

namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms
{
    public class FormViewModel : BaseWidgetViewModel
    {
        public string FormLayout { get; set; }
        public FormLayoutModel FormFields { get; set; }
        public string Api { get; set; }
    }
}

/*
 * Information panel shown with a form: image, title, text, email and phone. As a widget model it
 * also carries its own settings and localization.
 */
using RalvaNix.Application.Web.BakerySolutions.Models.General;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms
{
    public class FormInformationViewModel : BaseWidgetViewModel
    {
        public ImageViewModel Image { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}

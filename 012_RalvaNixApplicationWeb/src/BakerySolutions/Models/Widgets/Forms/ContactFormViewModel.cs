/*
 * Contact form widget model. It combines a title, a flat field list, analytics field mappings,
 * reCAPTCHA settings and an information panel, with Api held as a plain string.
 */
using RalvaNix.Application.Models.Forms;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms
{
    public class ContactFormViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public List<AnalyticsTrackedFieldViewModel> AnalyticsTrackedFields { get; set; }
        public List<FormFieldModel> FormFields { get; set; }
        public string Api { get; set; }
        public FormReCaptchaViewModel ReCaptcha { get; set; }
        public FormInformationViewModel Information { get; set; }
    }
}

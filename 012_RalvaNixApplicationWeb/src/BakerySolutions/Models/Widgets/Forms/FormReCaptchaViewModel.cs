/*
 * reCAPTCHA settings for a form: an action id, a token parameter id, a site key and an on/off
 * flag.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Forms
{
    public class FormReCaptchaViewModel
    {
        public string ActionId { get; set; }
        public string TokenParameterId { get; set; }
        public bool IsEnabled { get; set; }
        public string ReCaptchaSiteKey { get; set; }
    }
}

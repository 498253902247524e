/*
 * Builds the view model for a newsletter sign-up form on the current site. It loads the form
 * definition by site and culture and a consent by culture. It then returns only localized texts
 * and a responsive image. Unlike the contact form, no validation rule list is sent. The required
 * and format error messages travel as plain localization entries instead.
 */
using System.Collections.Generic;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Dorbebex.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class NewsletterFormFacade
    {
        private readonly FormService<NewsletterForm> formService;
        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public NewsletterFormFacade(
            FormService<NewsletterForm> formService,
            ContactFormSubjectService contactFormSubjectService,
            ConsentService consentService,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.formService = formService;
            this.consentService = consentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// The form key and consent key are fixed strings. The form is looked up per site and
        /// culture, while the consent is looked up per culture only.
        /// </summary>
        public NewsletterFormModel GetNewsletterForm()
        {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCulture = this.siteFacade.GetCurrentCulture();

            var newsletterForm = this.formService.GetForm("DorbebexNewsletterForm", currentSiteId, currentCulture);
            var newsletterConsent = this.consentService.GetConsent("NewsletterForm", currentCulture);
            return new NewsletterFormModel
            {
                Localization = this.PrepareLocalization(newsletterForm, newsletterConsent),
                Image = this.PrepareImage(newsletterForm),
            };
        }

        /// <summary>
        /// Every value goes through GetLocalizedString. The email format error uses the same shared
        /// literal as the contact form. The email field's ExplanationText becomes the desktop
        /// placeholder and its Label the mobile one.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization(NewsletterForm form, Consent consent)
        {
            Guard.Null(() => form);
            Guard.Null(() => consent);

            return new Dictionary<string, string>
            {
                { "newsletter/title", this.siteFacade.GetLocalizedString(form.Title) },
                { "newsletter/buttonSubmit", this.siteFacade.GetLocalizedString(form.SubmitButtonText) },
                { "newsletter/sent/title", this.siteFacade.GetLocalizedString(form.SubmissionNoticeTitle) },
                { "newsletter/error/email/required", this.siteFacade.GetLocalizedString(form.Email.ErrorMessage) },
                { "newsletter/error/email/format", this.siteFacade.GetLocalizedString("{$dorbebex.emailformat$}") },
                { "newsletter/error/gdpr/required", this.siteFacade.GetLocalizedString(form.IsAgreed.ErrorMessage) },
                { "newsletter/gdpr", this.siteFacade.GetLocalizedString(consent.ShortDescription) },
                { "newsletter/placeholderDesktop", this.siteFacade.GetLocalizedString(form.Email.ExplanationText) },
                { "newsletter/placeholderMobile", this.siteFacade.GetLocalizedString(form.Email.Label) },
            };
        }

        /// <summary>
        /// Uses the same sizes as the contact form image: 164x94 and 251x144, each with a
        /// high-resolution URL at double the size.
        /// </summary>
        private Application.Models.Images.ResponsiveImageModel PrepareImage(NewsletterForm form)
        {
            return new Application.Models.Images.ResponsiveImageModel
            {
                Mobile = new Application.Models.Images.ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 164, 94),
                    SrcHiRes = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 328, 188),
                },
                Desktop = new Application.Models.Images.ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 251, 144),
                    SrcHiRes = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 502, 288),
                }
            };
        }
    }
}

/*
 * Builds the newsletter signup model for the current site and culture. GetNewsletterForm loads the
 * form definition and the GDPR consent. It passes both to PrepareLocalization, which turns their
 * texts into a key-to-string dictionary through SiteFacade. It passes the form to PrepareImage,
 * which asks UrlFacade for resized image URLs. Nothing is stored between calls, so each call goes
 * back to the form and consent services.
 */
using RalvaNix.Application.Models.Images;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using System.Collections.Generic;
using System.Web;
using RalvaNix.Application.Web.Facades;
using static Jalvetix.Common.Utils.Guard;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Consents;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    public class NewsletterFormFacade
    {
        /// <summary>
        /// Typed to NewsletterForm, so the form it returns can be passed straight to the helpers
        /// below, which read its Email, IsAgreed and Image members.
        /// </summary>
        private readonly FormService<NewsletterForm> formService;
        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public NewsletterFormFacade(FormService<NewsletterForm> formService
            , ContactFormSubjectService contactFormSubjectService
            , ConsentService consentService
            , SiteFacade siteFacade
            , UrlFacade urlFacade)
        {
            this.formService = formService;
            this.consentService = consentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

         public NewsletterFormModel GetNewsletterForm()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            // The form is found by a fixed name plus the current site and culture. The consent
            // below is found by name and culture only, with no site.
            var form = formService.GetForm("ZaltetixNewsletterForm", siteId, culture);
            var consent = consentService.GetConsent("Zaltetix.NewsletterForm.Gdpr", culture);
            return new NewsletterFormModel
            {
                Localization = PrepareLocalization(form, consent),
                Image = PrepareImage(form)
            };
        }

        /// <summary>
        /// Keys are slash-separated paths under "newsletter/". Each value is a form or consent text
        /// passed through GetLocalizedString.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization(NewsletterForm form, Consent consent)
        {
            // Both guard calls run before the dictionary initializer, so they check form and
            // consent before any member of them is read.
            Null(() => form);
            Null(() => consent);

            // The email-format error passes a fixed token instead of a form field, so it is the
            // same for every newsletter form. The desktop placeholder comes from the email field's
            // explanation text, and the mobile placeholder comes from its label.
            return new Dictionary<string, string>
            {
                { "newsletter/title", siteFacade.GetLocalizedString(form.Title) },
                { "newsletter/buttonSubmit", siteFacade.GetLocalizedString(form.SubmitButtonText) },
                { "newsletter/sent/title", siteFacade.GetLocalizedString(form.SubmissionNoticeTitle) },
                { "newsletter/error/email/required", siteFacade.GetLocalizedString(form.Email.ErrorMessage) },
                { "newsletter/error/email/format", siteFacade.GetLocalizedString("{$general.emailformat$}") },
                { "newsletter/error/gdpr/required", siteFacade.GetLocalizedString(form.IsAgreed.ErrorMessage) },
                { "newsletter/gdpr", siteFacade.GetLocalizedString(consent.ShortDescription) },
                { "newsletter/placeholderDesktop", siteFacade.GetLocalizedString(form.Email.ExplanationText) },
                { "newsletter/placeholderMobile", siteFacade.GetLocalizedString(form.Email.Label) },
            };
        }

        /// <summary>
        /// Builds mobile and desktop renditions of the form image and leaves Tablet unset. Each
        /// SrcHiRes is exactly double its Src: 164x94 becomes 328x188 on mobile, and 251x144
        /// becomes 502x288 on desktop.
        /// </summary>
        private ResponsiveImageModel PrepareImage(NewsletterForm form)
        {
            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(form.Image, string.Empty, width: 164, height: 94),
                    SrcHiRes = urlFacade.GetMetaImageUrl(form.Image, string.Empty, width: 328, height: 188)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(form.Image, string.Empty, width: 251, height: 144),
                    SrcHiRes = urlFacade.GetMetaImageUrl(form.Image, string.Empty, width: 502, height: 288)
                }
            };
        }
    }
}

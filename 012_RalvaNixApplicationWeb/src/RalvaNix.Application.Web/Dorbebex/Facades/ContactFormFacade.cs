/*
 * Builds the view model for a contact form on the current site. GetContactForm reads the site id,
 * content culture and UI culture from SiteFacade, then loads the form definition and two consents.
 * It passes them to private helpers that each fill one part of the model: localized texts, client
 * validation rules, a responsive image, and subject data. Every user-facing string goes through
 * SiteFacade.GetLocalizedString. The helpers share no state beyond the injected services, so their
 * order inside the initializer does not matter.
 */
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Consents;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class ContactFormFacade
    {
        /// <summary>
        /// Typed on ContactForm so that GetForm hands back the field definitions (FirstName, Email,
        /// Shop and so on) whose labels, hints, error texts and lengths feed the model.
        /// </summary>
        private readonly FormService<ContactForm> contactFormService;
        /// <summary>
        /// Its GetAll is called twice per request: once for the subject options and once for the
        /// subjects that show extra fields.
        /// </summary>
        private readonly ContactFormSubjectService contactFormSubjectService;
        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public ContactFormFacade(
            FormService<ContactForm> contactFormService,
            ContactFormSubjectService contactFormSubjectService,
            ConsentService consentService,
            SiteFacade siteFacade,
            UrlFacade urlFacade)
        {
            this.contactFormService = contactFormService;
            this.contactFormSubjectService = contactFormSubjectService;
            this.consentService = consentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// Resolves culture once and reuses it for the form and both consent lookups, so labels,
        /// rules and consent texts on one page come from the same culture.
        /// </summary>
        public ContactFormModel GetContactForm()
        {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCulture = this.siteFacade.GetCurrentCulture();
            // The UI culture is used only for the birthday date pattern. For example, en-US yields
            // the short date pattern "M/d/yyyy", while the form content follows the separate
            // content culture.
            var currentUICultureInfo = this.siteFacade.GetCurrentUICultureInfo();

            // The form is looked up by fixed key, site and culture; the consents only by key and
            // culture, so all sites sharing a culture get the same consent texts.
            var contactForm = this.contactFormService.GetForm("DorbebexContactForm", currentSiteId, currentCulture);
            var contactFormConsent = this.consentService.GetConsent("ContactForm", currentCulture);
            var marketingConsent = this.consentService.GetConsent("MarketingConsent", currentCulture);

            return new ContactFormModel
            {
                Api = this.urlFacade.GetContactFormApi(),
                Birthday = new DateTimeFormat(currentUICultureInfo.DateTimeFormat.ShortDatePattern),
                Localization = this.PrepareLocalization(contactForm, contactFormConsent, marketingConsent),
                FormValidationRules = this.PrepareValidationRules(contactForm),
                Image = this.PrepareImage(contactForm),
                OptionalFieldsBySubjectValue = this.PrepareOptionalFieldsBySubject(),
                SubjectOptions = this.PrepareSubjectOptions(),
            };
        }

        /// <summary>
        /// Produces a flat key-to-text map for the client, with a hint and a label per field. Hints
        /// come from ExplanationText. Note that the "incidentHour" keys read from the IncidentTime
        /// field. Both consents contribute only their ShortDescription.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization(ContactForm contactForm, Consent consent, Consent marketingConsent)
        {
            Guard.Null(() => contactForm);
            Guard.Null(() => consent);

            return new Dictionary<string, string>
            {
                { "contactForm/title", this.siteFacade.GetLocalizedString(contactForm.Title) },
                { "contactForm/name/hint", this.siteFacade.GetLocalizedString(contactForm.FirstName.ExplanationText) },
                { "contactForm/name/label", this.siteFacade.GetLocalizedString(contactForm.FirstName.Label) },
                { "contactForm/surname/hint", this.siteFacade.GetLocalizedString(contactForm.LastName.ExplanationText) },
                { "contactForm/surname/label", this.siteFacade.GetLocalizedString(contactForm.LastName.Label) },
                { "contactForm/birthday/hint", this.siteFacade.GetLocalizedString(contactForm.Birthday.ExplanationText) },
                { "contactForm/birthday/label", this.siteFacade.GetLocalizedString(contactForm.Birthday.Label) },
                { "contactForm/email/hint", this.siteFacade.GetLocalizedString(contactForm.Email.ExplanationText) },
                { "contactForm/email/label", this.siteFacade.GetLocalizedString(contactForm.Email.Label) },
                { "contactForm/subject/hint", this.siteFacade.GetLocalizedString(contactForm.Subject.ExplanationText) },
                { "contactForm/subject/label", this.siteFacade.GetLocalizedString(contactForm.Subject.Label) },
                { "contactForm/description/hint", this.siteFacade.GetLocalizedString(contactForm.DescriptionField.ExplanationText) },
                { "contactForm/description/label", this.siteFacade.GetLocalizedString(contactForm.DescriptionField.Label) },
                { "contactForm/shop/hint", this.siteFacade.GetLocalizedString(contactForm.Shop.ExplanationText) },
                { "contactForm/shop/label", this.siteFacade.GetLocalizedString(contactForm.Shop.Label) },
                { "contactForm/incidentDate/hint", this.siteFacade.GetLocalizedString(contactForm.IncidentDate.ExplanationText) },
                { "contactForm/incidentDate/label", this.siteFacade.GetLocalizedString(contactForm.IncidentDate.Label) },
                { "contactForm/incidentHour/hint", this.siteFacade.GetLocalizedString(contactForm.IncidentTime.ExplanationText) },
                { "contactForm/incidentHour/label", this.siteFacade.GetLocalizedString(contactForm.IncidentTime.Label) },
                { "contactForm/buttonSubmit", this.siteFacade.GetLocalizedString(contactForm.SubmitButtonText) },
                { "contactForm/gdpr/label", this.siteFacade.GetLocalizedString(consent.ShortDescription) },
                { "contactForm/marketing/label", this.siteFacade.GetLocalizedString(marketingConsent.ShortDescription) },
                { "contactForm/sent/title", this.siteFacade.GetLocalizedString(contactForm.SubmissionNoticeTitle) },
            };
        }

        /// <summary>
        /// Maps each client field name to the ordered list of rules that apply to it. Maximum
        /// lengths are taken from each form field's Length, so changing a length in the form
        /// content changes client validation without code changes.
        /// </summary>
        private Dictionary<string, IEnumerable<ValidationRuleModel>> PrepareValidationRules(ContactForm contactForm)
        {
            Guard.Null(() => contactForm);

            // The "description" field has no required rule and a fixed limit of 1000 rather than a
            // form-defined one. "shop", "incidentDate", "incidentHour" and "gdpr" only get a
            // required rule. The max-length and email-format messages are shared literals passed
            // through localization instead of per-field texts.
            var validationRules = new Dictionary<string, IEnumerable<ValidationRuleModel>>
            {
                {
                    "name",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.FirstName.ErrorMessage)),
                        new MaximumLengthRuleModel(contactForm.FirstName.Length, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}")),
                    }
                },
                {
                    "surname",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.LastName.ErrorMessage)),
                        new MaximumLengthRuleModel(contactForm.LastName.Length, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}")),
                    }
                },
                {
                    "email",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.Email.ErrorMessage)),
                        new MaximumLengthRuleModel(contactForm.Email.Length, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}")),
                        new EmailFormatRuleModel(this.siteFacade.GetLocalizedString("{$dorbebex.emailformat$}")),
                    }
                },
                {
                    "description",
                    new ValidationRuleModel[]
                    {
                        new MaximumLengthRuleModel(1000, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}")),
                    }
                },
                {
                    "shop",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.Shop.ErrorMessage)),
                    }
                },
                {
                    "incidentDate",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.IncidentDate.ErrorMessage)),
                    }
                },
                {
                    "incidentHour",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.IncidentTime.ErrorMessage)),
                    }
                },
                {
                    "gdpr",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.IsAgreed.ErrorMessage)),
                    }
                },
            };

            // The "marketing" key is present only when the form marks marketing consent as
            // required; otherwise the client gets no rule for it at all.
            if (contactForm.IsMarketingAgreed.IsRequired)
            {
                validationRules.Add(
                    "marketing",
                    new ValidationRuleModel[] { new RequiredRuleModel(this.siteFacade.GetLocalizedString(contactForm.IsMarketingAgreed.ErrorMessage)), });
            }

            return validationRules;
        }

        /// <summary>
        /// Mobile and desktop each get a base URL and a high-resolution one at exactly twice the
        /// size: 164x94 becomes 328x188, and 251x144 becomes 502x288.
        /// </summary>
        private Application.Models.Images.ResponsiveImageModel PrepareImage(ContactForm contactForm)
        {
            return new Application.Models.Images.ResponsiveImageModel
            {
                Mobile = new Application.Models.Images.ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(contactForm.Image, string.Empty, 164, 94),
                    SrcHiRes = urlFacade.GetMetaImageUrl(contactForm.Image, string.Empty, 328, 188),
                },
                Desktop = new Application.Models.Images.ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(contactForm.Image, string.Empty, 251, 144),
                    SrcHiRes = urlFacade.GetMetaImageUrl(contactForm.Image, string.Empty, 502, 288),
                }
            };
        }

        /// <summary>
        /// Returns the localized subject texts whose entry has ShowAdditionalFields set. These are
        /// the same strings used as option values below, so the client can match the selected value
        /// against this list.
        /// </summary>
        private List<string> PrepareOptionalFieldsBySubject()
        {
            return this.contactFormSubjectService.GetAll()
                .Where(x => x.ShowAdditionalFields)
                .Select(x => this.siteFacade.GetLocalizedString(x.Subject))
                .ToList();
        }

        /// <summary>
        /// The Select is deferred. GetAll and the localization run each time the result is
        /// enumerated, not when this method returns. Id is slugified from the raw subject, while
        /// Label and Value both hold the localized text.
        /// </summary>
        private IEnumerable<OptionModel> PrepareSubjectOptions()
        {
            return this.contactFormSubjectService.GetAll().Select(x => new OptionModel()
            {
                Id = x.Subject.Slugify(),
                Label = this.siteFacade.GetLocalizedString(x.Subject),
                Value = this.siteFacade.GetLocalizedString(x.Subject),
                Disabled = false
            });
        }
    }
}

/*
 * Builds the franchise application form model sent to the client. The form definition, a consent
 * keyed to the form and a marketing consent are loaded once for the current culture, then passed
 * to helpers that produce the localized labels, per-field validation rules and a responsive image.
 * Subject choices come from FranchiseFormSubjectService, and the submit endpoint comes from
 * UrlFacade.
 */
namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    using System.Collections.Generic;
    using System.Linq;
    using Jalvetix.Common.Utils;
    using global::RalvaNix.Domain.Services.Containers;
    using global::RalvaNix.Domain.Services.Forms;
    using global::RalvaNix.Domain.Services.Consents;
    using global::RalvaNix.Domain.Services.UploadFiles;
    using global::RalvaNix.Application.Models.Forms;
    using global::RalvaNix.Application.Models.Images;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Forms;
    using global::RalvaNix.Domain.Consents;

    public class FranchiseFormFacade
    {
        private readonly FormService<FranchiseForm> formService;
        private readonly FranchiseFormSubjectService subjectService;
        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public FranchiseFormFacade(FormService<FranchiseForm> formService, FranchiseFormSubjectService subjectService, ConsentService consentService, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.formService = formService;
            this.subjectService = subjectService;
            this.consentService = consentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        public FranchiseFormModel GetFranchiseForm()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string currentCulture = this.siteFacade.GetCurrentCulture();
            // The UI culture is read separately from the content culture above, and it supplies
            // the short date pattern used for the birthday field.
            var uiInfo = this.siteFacade.GetCurrentUICultureInfo();

            // The form and both consents are fetched by fixed keys. The consents are keyed by
            // culture only, while the form also uses the site id.
            var form = this.formService.GetForm("DorbebexFranchiseForm", siteId, currentCulture);
            var consent = this.consentService.GetConsent("FranchiseForm", currentCulture);
            var marketingConsent = this.consentService.GetConsent("MarketingConsent", currentCulture);

            // Initializers run in order, and the localization, rule and image helpers all read the
            // same form instance fetched above. OptionalFieldsBySubjectValue is always an empty
            // list.
            return new FranchiseFormModel
            {
                Api = this.urlFacade.GetFranchiseFormApi(),
                Birthday = new DateTimeFormat(uiInfo.DateTimeFormat.ShortDatePattern),
                Localization = PrepareLocalization(form, consent, marketingConsent),
                FormValidationRules = PrepareValidationRules(form),
                Image = PrepareImage(form),
                SubjectOptions = PrepareSubjectOptions(),
                OptionalFieldsBySubjectValue = new List<string>(),
            };
        }

        /// <summary>
        /// Each key pairs with a piece of form or consent text resolved through GetLocalizedString,
        /// and every key keeps the contactForm/ prefix. The two consent labels use the consents'
        /// ShortDescription rather than form fields. Duplicate keys in this initializer would throw
        /// ArgumentException when the dictionary is built.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization(FranchiseForm form, Consent consent, Consent marketingConsent)
        {
            Guard.Null(() => form);
            Guard.Null(() => consent);

            var localization = new Dictionary<string, string>()
            {
                { "contactForm/title", this.siteFacade.GetLocalizedString(form.Title) },
                { "contactForm/name/hint", this.siteFacade.GetLocalizedString(form.FirstName.ExplanationText) },
                { "contactForm/name/label", this.siteFacade.GetLocalizedString(form.FirstName.Label) },
                { "contactForm/surname/hint", this.siteFacade.GetLocalizedString(form.LastName.ExplanationText) },
                { "contactForm/surname/label", this.siteFacade.GetLocalizedString(form.LastName.Label) },
                { "contactForm/birthday/hint", this.siteFacade.GetLocalizedString(form.Birthday.ExplanationText) },
                { "contactForm/birthday/label", this.siteFacade.GetLocalizedString(form.Birthday.Label) },
                { "contactForm/email/hint", this.siteFacade.GetLocalizedString(form.Email.ExplanationText) },
                { "contactForm/email/label", this.siteFacade.GetLocalizedString(form.Email.Label) },
                { "contactForm/subject/hint", this.siteFacade.GetLocalizedString(form.Subject.ExplanationText) },
                { "contactForm/subject/label", this.siteFacade.GetLocalizedString(form.Subject.Label) },
                { "contactForm/description/hint", this.siteFacade.GetLocalizedString(form.DescriptionField.ExplanationText) },
                { "contactForm/description/label", this.siteFacade.GetLocalizedString(form.DescriptionField.Label) },
                { "contactForm/buttonSubmit", this.siteFacade.GetLocalizedString(form.SubmitButtonText) },
                { "contactForm/gdpr/label", this.siteFacade.GetLocalizedString(consent.ShortDescription) },
                { "contactForm/marketing/label", this.siteFacade.GetLocalizedString(marketingConsent.ShortDescription) },
                { "contactForm/sent/title", this.siteFacade.GetLocalizedString(form.SubmissionNoticeTitle) },
            };

            return localization;
        }

        /// <summary>
        /// Keys are client field names, each mapped to its rules. Name, surname and email take
        /// their required message and maximum length from the form definition, and email also gets
        /// a format rule. Description is optional, with a fixed 1000-character limit, and gdpr is
        /// always required. All maximum-length rules share one resource token for their message.
        /// </summary>
        private Dictionary<string, IEnumerable<ValidationRuleModel>> PrepareValidationRules(FranchiseForm form)
        {
            Guard.Null(() => form);

            var rules = new Dictionary<string, IEnumerable<ValidationRuleModel>>
            {
                {
                    "name",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(form.FirstName.ErrorMessage)),
                        new MaximumLengthRuleModel(form.FirstName.Length, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}"))
                    }
                },
                {
                    "surname",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(form.LastName.ErrorMessage)),
                        new MaximumLengthRuleModel(form.LastName.Length, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}"))
                    }
                },
                {
                    "email",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(form.Email.ErrorMessage)),
                        new MaximumLengthRuleModel(form.Email.Length, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}")),
                        new EmailFormatRuleModel(this.siteFacade.GetLocalizedString("{$dorbebex.emailformat$}"))
                    }
                },
                {
                    "description",
                    new ValidationRuleModel[]
                    {
                        new MaximumLengthRuleModel(1000, this.siteFacade.GetLocalizedString("{$dorbebex.maximumlength$}"))
                    }
                },
                { "gdpr",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(form.IsAgreed.ErrorMessage))
                    }
                }
            };

            // The marketing checkbox is mandatory only when the form marks it as required.
            // Otherwise no marketing key exists at all, and the client gets no rule for it. This
            // Add cannot collide, because marketing is absent from the initializer.
            if (form.IsMarketingAgreed.IsRequired)
            {
                rules.Add("marketing",
                    new ValidationRuleModel[]
                    {
                        new RequiredRuleModel(this.siteFacade.GetLocalizedString(form.IsMarketingAgreed.ErrorMessage))
                    }
                );
            }

            return rules;
        }

        /// <summary>
        /// Each breakpoint gets a base URL and a high-resolution URL at exactly twice the size, for
        /// example mobile 164x94 and 328x188, and desktop 251x144 and 502x288. All four URLs come
        /// from the same form image through GetMetaImageUrl, with an empty second argument.
        /// </summary>
        private ResponsiveImageModel PrepareImage(FranchiseForm form)
        {
            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = this.urlFacade.GetMetaImageUrl(form.Image, string.Empty, 164, 94),
                    SrcHiRes = this.urlFacade.GetMetaImageUrl(form.Image, string.Empty, 328, 188)
                },
                Desktop = new ImageModel
                {
                    Src = this.urlFacade.GetMetaImageUrl(form.Image, string.Empty, 251, 144),
                    SrcHiRes = this.urlFacade.GetMetaImageUrl(form.Image, string.Empty, 502, 288)
                }
            };
        }

        /// <summary>
        /// Select is deferred, so GetAll and the localization calls run only when the options are
        /// enumerated, such as during serialization, and they run again on each enumeration. Id is
        /// the slug of the raw subject text, while Label and Value both carry the localized text.
        /// </summary>
        private IEnumerable<OptionModel> PrepareSubjectOptions()
        {
            return this.subjectService.GetAll().Select(x => new OptionModel
            {
                Id = x.Subject.Slugify(),
                Label = this.siteFacade.GetLocalizedString(x.Subject),
                Value = this.siteFacade.GetLocalizedString(x.Subject),
                Disabled = false
            });
        }
    }
}

/*
 * Builds the contact page view model from three sources: the page document for title, meta tags
 * and address, the form named ZaltetixContactForm for the current site and culture, and site-wide
 * resource strings. GetContactPage is the only public entry point. It loads the form once and
 * passes it to private helpers that build the localization dictionary and the responsive image.
 * The address block comes from mapping the page with AutoMapper. SiteFacade and UrlFacade go into
 * the context items of each Map call.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Zaltetix.Models;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Zaltetix.Pages;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Zaltetix.Services;
using RalvaNix.Domain.Services.Forms;
using ContactForm = RalvaNix.Domain.Zaltetix.Forms.ContactForm;
using ContactFormSubjectService = RalvaNix.Domain.Services.Zaltetix.Services.ContactFormSubjectService;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    public class ContactPageFacade
    {
        private readonly ContactPageService contactPageService;
        private readonly FormService<ContactForm> formService;
        private readonly ContactFormSubjectService subjectService;
        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public ContactPageFacade(
            ContactPageService contactPageService,
            FormService<ContactForm> formService,
            ContactFormSubjectService subjectService,
            ConsentService consentService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
          IMapper mapper
        )
        {
            this.contactPageService = contactPageService;
            this.formService = formService;
            this.subjectService = subjectService;
            this.consentService = consentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Returns the page wrapper. Title and the meta fields are copied straight from the page
        /// document, and Contact carries the form configuration plus the current language. Only the
        /// page comes from documentId; the site, culture and language all come from SiteFacade.
        /// </summary>
        public ContactPageViewModel GetContactPage(int documentId)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var cultureInfo = siteFacade.GetCurrentUICultureInfo();

            var contactPage = contactPageService.GetContactPage(documentId);

            // The form name is fixed, so every contact page on a site gets the same form; only the
            // site id and culture change which variant is returned.
            var contactForm = formService.GetForm("ZaltetixContactForm", siteId, culture);

            var consentGDPR = consentService.GetConsent("Zaltetix.ContactForm.Gdpr", culture);

            var model = new ViewModel<ContactViewModel>()
            {
                Config = new ContactViewModel
                {
                    Api = urlFacade.GetFormApi(contactForm.Name),
                    Localization = PrepareLocalization(contactForm),
                    Image = PrepareImage(contactForm),
                    FormFields = new FormLayoutModel
                    {
                        Left = new List<FormFieldModel>(),
                        Right = new List<FormFieldModel>(),
                        Bottom = mapper.Map<List<FormFieldModel>>(contactForm.Fields.Where(x => x.IsVisible)
                            , opts =>
                            {
                                // Left and Right stay empty lists and every visible field is
                                // mapped into Bottom, which fits the "full" layout value. These
                                // Items entries make both facades available to resolvers and
                                // converters during this one Map call only.
                                opts.Items["SiteFacade"] = siteFacade;
                                opts.Items["UrlFacade"] = urlFacade;
                            })
                    },
                    FormLayout = "full",
                    ContactAddress = PrepareContactAddess(contactPage)

                },
                Language = siteFacade.GetCurrentLanguage()
            };

            var pageModel = new ContactPageViewModel()
            {
                Title = contactPage.Title,
                MetaTitle = contactPage.MetaTitle,
                MetaDescription = contactPage.MetaDescription,
                Contact = model
            };

            return pageModel;
        }

        /// <summary>
        /// Builds the string table sent to the client, with keys written as section/name paths.
        /// Texts that belong to the form come from its own properties through GetLocalizedString.
        /// The VAT id and contact person labels come from fixed resource keys through
        /// GetResourceString.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization(ContactForm form)
        {
            Guard.Null(() => form);
            return new Dictionary<string, string>
            {
                { "contactUs/title", siteFacade.GetLocalizedString(form.Title) },
                { "contactUs/description", siteFacade.GetLocalizedString(form.Description) },
                { "contactAddress/vatId", siteFacade.GetResourceString("Zaltetix.Contact.VatId") },
                { "contactAddress/contactPerson", siteFacade.GetResourceString("Zaltetix.Contact.ContactPerson") },
                { "contactForm/buttonSubmit", siteFacade.GetLocalizedString(form.SubmitButtonText) },
                { "contactForm/sent/title", siteFacade.GetLocalizedString(form.SubmissionNoticeTitle) }
            };
        }

        /// <summary>
        /// Asks for the form image at four sizes. Mobile is 164x94 and desktop is 251x144, and each
        /// has a SrcHiRes variant at exactly twice both dimensions: 328x188 and 502x288.
        /// </summary>
        private ResponsiveImageModel PrepareImage(ContactForm form)
        {
            var media = new ResponsiveImageModel()
            {
                Mobile = new ImageModel()
                {
                    Src = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 164, 94),
                    SrcHiRes = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 328, 188)
                },
                Desktop = new ImageModel()
                {
                    Src = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 251, 144),
                    SrcHiRes = urlFacade.GetMetaImageUrl(form.Image, string.Empty, 502, 288)
                }
            };
            return media;
        }

        /// <summary>
        /// Uses the ContactPage to ContactAddressViewModel map in ContactPageMappingProfile. The
        /// page's AddressTitle becomes the block's Title, only the listed address fields are
        /// filled, and every other member keeps its default.
        /// </summary>
        private ContactAddressViewModel PrepareContactAddess(ContactPage contactPage)
        {
            return mapper.Map<ContactAddressViewModel>(contactPage,
                opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                }
            );
        }
    }
}

/*
 * Builds the footer view model for a site and culture. GetFooter loads the domain footer and maps
 * it with the UrlFacade in the mapping context. It then overwrites three parts of the result: a
 * localization table built from the newsletter form, its consent text and resource strings; a URL
 * table; and the newsletter's API address. The mapping has to run first, because these assignments
 * replace whatever it set.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Benefits;
using RalvaNix.Application.Web.Zalrenex.Models.Newsletter;
using RalvaNix.Domain.Zalrenex.Footers;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Zalrenex.Services;
using System.Collections.Generic;
using System.Web;
using RalvaNix.Domain.Zalrenex.Forms;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class FooterFacade
    {
        private readonly FooterService service;
        private readonly FormService<NewsletterForm> formService;
        private readonly ConsentService consentService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public FooterFacade(FooterService service, FormService<NewsletterForm> formService,
            ConsentService consentService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.service = service;
            this.formService = formService;
            this.consentService = consentService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public FooterModel GetFooter(int siteId, string culture)
        {
            var footer = service.GetFooter(siteId, culture);

            // The mapping must give Model.Newsletter a non-null value, because the API assignment
            // below writes into it.
            var model = mapper.Map<FooterModel>(footer, opts => opts.Items["UrlFacade"] = urlFacade);

            model.Localization = PrepareLocalization(siteId, culture);
            model.Url = PrepareUrl(footer);
            model.Newsletter.Api = urlFacade.GetZalrenexNewsletterFormApi();

            return model;
        }

        /// <summary>
        /// Builds the client text table, keyed by slash-separated paths. The newsletter texts come
        /// from the form named ZalrenexNewsletterForm and the Zalrenex.NewsletterForm consent. Each
        /// is resolved by GetLocalizedString and then HTML-decoded, so entities such as &amp;amp;
        /// reach the client as plain characters. The two footer entries come from GetResourceString
        /// and are not decoded. The collection initializer adds each key with Add, so a repeated
        /// key would throw ArgumentException.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization(int siteId, string culture)
        {
            var form = formService.GetForm("ZalrenexNewsletterForm", siteId, culture);
            var consent = consentService.GetConsent("Zalrenex.NewsletterForm", culture);

            // The email-format message is a literal token passed to GetLocalizedString. The other
            // newsletter texts are fields of the loaded form or consent.
            return new Dictionary<string, string>
            {
                { "newsletter/buttonSubmit", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.SubmitButtonText)) },
                { "newsletter/error/email/format", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString("{$zalrenex.newsletter.error.email.format$}")) },
                { "newsletter/error/email/required", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.Email.ErrorMessage)) },
                { "newsletter/error/gdpr/required", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.IsAgreed.ErrorMessage)) },
                { "newsletter/gdpr", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(consent.ShortDescription)) },
                { "newsletter/placeholder", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.Email.Label)) },
                { "newsletter/title", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.Title)) },
                { "newsletter/sent/title", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.SubmissionNoticeTitle)) },
                { "newsletter/sent/text", HttpUtility.HtmlDecode(siteFacade.GetLocalizedString(form.SubmissionNoticeText)) },
                { "footer/goToTop", siteFacade.GetResourceString("zalrenex.footer.gototop") },
                { "footer/menu/overview", siteFacade.GetResourceString("Zalrenex.Footer.Overview") }
            };
        }

        /// <summary>
        /// Pairs the footer's group site link under ralvaNixBakeryGroup with the homepage URL from
        /// UrlFacade under home.
        /// </summary>
        private Dictionary<string, string> PrepareUrl(Footer footer)
        {
            return new Dictionary<string, string>
            {
                { "ralvaNixBakeryGroup", footer.GroupSiteUrl },
                { "home", urlFacade.GetHomepageUrl() }
            };
        }
    }
}

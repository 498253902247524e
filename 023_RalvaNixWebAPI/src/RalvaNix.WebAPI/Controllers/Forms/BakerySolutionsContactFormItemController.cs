/*
 * Accepts the bakery-solutions contact form and stores it as a ContactFormItem. A reCAPTCHA check
 * runs first and, if it fails, ends the request with HTTP 400 and a localized message. The request
 * is then mapped with AutoMapper and given the current culture and the visitor's business-type
 * segments. After the item is saved, an optional newsletter subscription follows. The reply text
 * and redirect URL come from the site's "BakerySolutionsContactForm" settings.
 */
using AutoMapper;
using RalvaNix.Application.Web.BakerySolutions.Facades;
using RalvaNix.Application.Web.BusinessType;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Forms;
using RalvaNix.Domain.Services.BakerySolutions.Services.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using ContactFormItemService = RalvaNix.Domain.Services.BakerySolutions.Services.Forms.ContactFormItemService;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    public class BakerySolutionsContactFormItemController : ApiController
    {
        /// <summary>
        /// Used only to load the form's settings for the reply, not to store the submission.
        /// </summary>
        private readonly FormService<ContactForm> formService;
        private readonly ContactFormItemService formItemService;
        private readonly ReCaptchaService reCaptchaService;
        private readonly NewsletterFacade newsletterFacade;
        private readonly BusinessTypeFacade businessTypeFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public BakerySolutionsContactFormItemController(FormService<ContactForm> formService, ContactFormItemService formItemService, ReCaptchaService reCaptchaService, NewsletterFacade newsletterFacade, BusinessTypeFacade businessTypeFacade, SiteFacade siteFacade, IMapper mapper)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.reCaptchaService = reCaptchaService;
            this.newsletterFacade = newsletterFacade;
            this.businessTypeFacade = businessTypeFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// ValidateModel runs before the body, so the code below only sees requests that passed
        /// model validation.
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Creates the newsletter form item (BakerySolutions).", Type = typeof(Response))]
        public HttpResponseMessage Create(BakerySolutionsContactFormItemRequest model)
        {
            // reCAPTCHA counts as enabled when the site has a non-blank site key setting.
            var reCaptchaEnabled = !string.IsNullOrWhiteSpace(siteFacade.GetSettingsKey<string>("BakerySolutions_ReCaptcha_SiteKey"));
            // The token is checked when reCAPTCHA is enabled or a token was sent anyway. With no
            // site key and no token the check is skipped; with no site key but a token such as
            // "abc", the token must still pass.
            if ((reCaptchaEnabled || !string.IsNullOrWhiteSpace(model.ReCaptchaToken)) && !reCaptchaService.ValidateReCaptchaToken(model.ReCaptchaToken))
            {
                var response = new Response<BakerySolutionsFormResponse>(false, null, null) { Message = siteFacade.GetResourceString("BakerySolutions.Form.ReCaptchaInvalid") };
                // Returns 400 rather than 200, so the client must read the HTTP status and not
                // only the success flag.
                return Request.CreateResponse(HttpStatusCode.BadRequest, response);
            }

            var formItem = mapper.Map<ContactFormItem>(model);

            // Culture is set after mapping, so it always overrides anything AutoMapper put in that
            // field.
            formItem.Culture = siteFacade.GetCurrentCulture();

            var businessType = businessTypeFacade.GetCurrentBusinessType();

            if (businessType != null)
            {
                // Null segments become empty strings; when there is no current business type, both
                // fields keep whatever the mapping set.
                formItem.SapSegmentL1 = businessType.SapSegmentL1 ?? "";
                formItem.SapSegmentL2 = businessType.SapSegmentL2 ?? "";
            }

            formItemService.Create(formItem);

            // A null NewsletterAgreement counts as no consent; only an explicit true subscribes
            // the email.
            if (model.NewsletterAgreement != null && model.NewsletterAgreement.Value)
            {
                // The subscription happens after the item is stored, so a failure here comes after
                // the contact item already exists.
                newsletterFacade.Subscribe(model.Email);
            }

            return PrepareResponse();
        }

        private HttpResponseMessage PrepareResponse()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            // The form is chosen by name, site id and culture, so its text and redirect can differ
            // per site and language.
            var form = formService.GetForm("BakerySolutionsContactForm", siteId, culture);

            // DisplayText is localized for the message, and RedirectToUrl is passed on unchanged
            // as RedirectURL.
            var response = new Response<BakerySolutionsFormResponse>(true, siteFacade.GetLocalizedString(form.DisplayText), new BakerySolutionsFormResponse { RedirectURL = form.RedirectToUrl });

            return Request.CreateResponse(HttpStatusCode.OK, response);
        }
    }
}

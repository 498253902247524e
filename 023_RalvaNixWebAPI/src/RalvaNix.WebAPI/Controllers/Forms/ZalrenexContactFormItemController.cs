/*
 * Accepts the zalrenex contact form, maps it to a ContactFormItem with AutoMapper and stores it.
 * When the visitor gave newsletter consent, the email is also subscribed through NewsletterFacade.
 * The reply is a plain Response whose message is the localized submission notice of the site's
 * "ZalrenexContactForm". Unlike the bakery-solutions contact controller, this one adds no culture,
 * business-type data or reCAPTCHA check to the item.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Zalrenex.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using ContactFormItemService = RalvaNix.Domain.Services.Zalrenex.Services.Forms.ContactFormItemService;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    public class ZalrenexContactFormItemController : ApiController
    {
        /// <summary>
        /// Used only to load the form's settings for the reply.
        /// </summary>
        private readonly FormService<ContactForm> formService;
        private readonly ContactFormItemService formItemService;
        private readonly NewsletterFacade newsletterFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public ZalrenexContactFormItemController(FormService<ContactForm> formService, ContactFormItemService formItemService, NewsletterFacade newsletterFacade, SiteFacade siteFacade, IMapper mapper)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.newsletterFacade = newsletterFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// ValidateModel runs before the body, so invalid requests never reach the mapping step.
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Creates the newsletter form item (zalrenex).", Type = typeof(Response))]
        public Response Create(ZalrenexContactFormItemRequest model)
        {
            // The mapped item is stored as AutoMapper built it; no field is changed afterwards.
            var newsletterForm = mapper.Map<ContactFormItem>(model);

            formItemService.Create(newsletterForm);

            // A null NewsletterAgreement counts as no consent; only an explicit true subscribes.
            if (model.NewsletterAgreement != null && model.NewsletterAgreement.Value)
            {
                // This runs after the item is stored, so a failure here comes after the contact
                // item already exists.
                newsletterFacade.Subscribe(model.Email);
            }

            return PrepareResponse();
        }

        private Response PrepareResponse()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            var form = formService.GetForm("ZalrenexContactForm", siteId, culture);

            // Only the notice text is returned; there is no payload and no redirect URL.
            var response = new Response(true, siteFacade.GetLocalizedString(form.SubmissionNoticeText));

            return response;
        }
    }
}

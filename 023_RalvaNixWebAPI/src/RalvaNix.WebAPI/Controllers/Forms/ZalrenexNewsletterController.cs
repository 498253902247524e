/*
 * Stores a zalrenex newsletter sign-up as a NewsletterFormItem, subscribes the email through
 * NewsletterFacade, and replies with the form's localized submission notice. The item holds the
 * email, the Gdpr flag and the current culture. The reply comes from the "ZalrenexNewsletterForm"
 * settings for the current site and culture, and its description is also used as the message.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Zalrenex.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Zalrenex.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using NewsletterFormItemRequest = Calrator.WebAPI.Models.NewsletterRegistrationRequest;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Zalrenex newsletter controller.
    /// </summary>
    public class ZalrenexNewsletterController : ApiController
    {
        private readonly FormService<NewsletterForm> formService;
        private readonly NewsletterFormItemService formItemService;
        private readonly NewsletterFacade newsletterFacade;
        private readonly SiteFacade siteFacade;

        public ZalrenexNewsletterController(FormService<NewsletterForm> formService, NewsletterFormItemService formItemService, NewsletterFacade newsletterFacade, SiteFacade siteFacade)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.newsletterFacade = newsletterFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Subscribes the contact form item.
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the contact form item.", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Subscribe(NewsletterFormItemRequest model)
        {
            // Only IsAgreed is set from Gdpr; unlike NewsletterController, no marketing consent or
            // referrer URL is recorded.
            var newsletterForm = new NewsletterFormItem
            {
                Email = model.Email,
                IsAgreed = model.Gdpr,
                Language = siteFacade.GetCurrentCulture()
            };

            formItemService.Create(newsletterForm);

            // The subscription is made on every successful request, whatever the Gdpr value, and
            // only after the item has been stored.
            newsletterFacade.Subscribe(model.Email);

            var payload = PreparePayload();

            // The description appears twice in the reply: as the message and inside the payload.
            return new Response<FormResponse>(true, payload.Description, payload);
        }

        private FormResponse PreparePayload()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            // Looked up by form name, site id and culture, so the notice follows the current site
            // and language.
            var form = formService.GetForm("ZalrenexNewsletterForm", siteId, culture);

            return new FormResponse
            {
                Title = siteFacade.GetLocalizedString(form.SubmissionNoticeTitle),
                Description = siteFacade.GetLocalizedString(form.SubmissionNoticeText)
            };
        }
    }
}

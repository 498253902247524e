/*
 * Stores a dorbebex newsletter sign-up as a NewsletterFormItem and replies with the form's
 * localized submission notice. The request's email and its single Gdpr flag fill the item, and the
 * current language and the referring page's URL are added. After the item is saved, PreparePayload
 * loads the "DorbebexNewsletterForm" settings for the current site and culture. The payload's
 * description is also used as the response message.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Dorbebex.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Dorbebex.Services;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using NewsletterFormItemRequest = Calrator.WebAPI.Models.NewsletterRegistrationRequest;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Newsletter controller.
    /// </summary>
    public class NewsletterController : ApiController
    {
        private readonly FormService<NewsletterForm> formService;
        private readonly NewsletterFormItemService formItemService;
        private readonly SiteFacade siteFacade;

        public NewsletterController(FormService<NewsletterForm> formService, NewsletterFormItemService formItemService, SiteFacade siteFacade)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Subscribes the newsletter form item (dorbebex).
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the newsletter form item (dorbebex).", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Subscribe(NewsletterFormItemRequest model)
        {
            // One Gdpr flag sets both IsAgreed and IsMarketingAgreed, so the two consents are
            // always equal.
            var newsletterForm = new NewsletterFormItem
            {
                Email = model.Email,
                IsAgreed = model.Gdpr,
                IsMarketingAgreed = model.Gdpr,
                Language = siteFacade.GetCurrentLanguage(),
                Url = Request.Headers.Referrer?.AbsoluteUri ?? string.Empty
            };

            formItemService.Create(newsletterForm);

            var payload = PreparePayload();

            // The description appears twice in the reply: as the message and inside the payload.
            return new Response<FormResponse>(true, payload.Description, payload);
        }

        private FormResponse PreparePayload()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            // The form's title and text are localized through the site, so the notice follows the
            // current culture.
            var form = formService.GetForm("DorbebexNewsletterForm", siteId, culture);

            return new FormResponse
            {
                Title = siteFacade.GetLocalizedString(form.SubmissionNoticeTitle),
                Description = siteFacade.GetLocalizedString(form.SubmissionNoticeText)
            };
        }
    }
}

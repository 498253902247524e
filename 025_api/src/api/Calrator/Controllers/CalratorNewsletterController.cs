/*
 * Handles newsletter sign-up. A validated request is stored as a form item for the current site
 * and culture, and the address is then passed to the newsletter facade. The reply carries the
 * form's localized submission notice. The item is created before the subscription call, so if that
 * call throws, the item has already been created.
 */
using RalvaNix.Application.Web.Calrator.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using Calrator.WebAPI.Attributes;
using Calrator.WebAPI.Models;
using Calrator.WebAPI.Models.Forms;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Web;
using System.Net;
using System.Web.Http;
using RalvaNix.Application.Web.Facades;

namespace Calrator.WebAPI.Controllers
{
    public class CalratorNewsletterController : ApiController
    {
        private readonly FormService<Form> formService;

        private readonly GeneralFormItemService formItemService;

        private readonly NewsletterFacade newsletterFacade;

        private readonly SiteFacade siteFacade;

        public CalratorNewsletterController(
            FormService<Form> formService,
            GeneralFormItemService formItemService,
            NewsletterFacade newsletterFacade,
            SiteFacade siteFacade)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.newsletterFacade = newsletterFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Subscribes the newsletter form item (calrator).
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Response), Description = "Subscribes the newsletter form item (calrator).")]
        public Response Subscribe([FromBody] NewsletterRegistrationRequest model)
        {
            var formItem = new GeneralFormItem();
            // This form name must match the one PreparePayload loads, since both refer to the same
            // form definition.
            formItem.FormName = "CalratorNewsletterForm";
            formItem.SetValue("Email", model.Email);
            // Booleans are stored as "True" or "False" via ToString.
            formItem.SetValue("GdprAgreement", model.Gdpr.ToString());
            formItem.SetValue("MarketingAgreement", model.Gdpr.ToString());
            // The current culture is stored both as a field value and as the culture passed to
            // Create.
            formItem.SetValue("Language", siteFacade.GetCurrentCulture());
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            this.formItemService.Create(formItem, siteId, culture);

            this.newsletterFacade.Subscribe(model.Email);

            var payload = PreparePayload();

            // The notice text serves both as the response message and as part of the payload.
            return new Response<FormResponse>(true, payload.Description, payload);
        }

        private FormResponse PreparePayload()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            // The form is loaded on each request to read its submission notice title and text,
            // which are then resolved through localization.
            var form = this.formService.GetForm("CalratorNewsletterForm", siteId, culture);

            return new FormResponse
            {
                Title = siteFacade.GetLocalizedString(form.SubmissionNoticeTitle),
                Description = siteFacade.GetLocalizedString(form.SubmissionNoticeText)
            };
        }
    }
}

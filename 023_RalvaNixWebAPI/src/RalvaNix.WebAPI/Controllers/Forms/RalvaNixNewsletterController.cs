/*
 * Stores a ralvanix newsletter sign-up as a generic name/value form item, then replies with the
 * form's localized submission notice. The id from the request becomes the item's ListId, and the
 * body supplies the email and the Gdpr flag. The item is created for the current site and culture
 * under the form name "RalvaNixNewsletterForm". PreparePayload reads that same form's notice title
 * and text for the reply.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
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
    /// RalvaNix newsletter controller.
    /// </summary>
    public class RalvaNixNewsletterController : ApiController
    {
        /// <summary>
        /// Generic form types are used here, so fields are set by name instead of through typed
        /// properties.
        /// </summary>
        private readonly FormService<Form> formService;
        private readonly GeneralFormItemService formItemService;
        private readonly SiteFacade siteFacade;

        public RalvaNixNewsletterController(FormService<Form> formService, GeneralFormItemService formItemService, SiteFacade siteFacade)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Subscribes the newsletter form item (ralvanix).
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the newsletter form item (ralvanix).", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Subscribe(string id, [FromBody] NewsletterFormItemRequest model)
        {
            // This FormName matches the name PreparePayload loads, which ties the stored item to
            // the form whose notice is returned.
            var formItem = new GeneralFormItem { FormName = "RalvaNixNewsletterForm" };

            formItem.SetValue("Email", model.Email);
            // bool.ToString gives "True" or "False", so the flags are stored as those strings;
            // both consent fields share the one Gdpr value.
            formItem.SetValue("GdprAgreement", model.Gdpr.ToString());
            formItem.SetValue("MarketingAgreement", model.Gdpr.ToString());
            formItem.SetValue("Language", siteFacade.GetCurrentCulture());
            // The id is stored as given; a missing id leaves ListId null.
            formItem.SetValue("ListId", id);

            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            // Unlike the typed form services, this Create is told the site id and culture
            // explicitly.
            formItemService.Create(formItem, siteId, culture);

            var payload = PreparePayload();

            // The description appears twice in the reply: as the message and inside the payload.
            return new Response<FormResponse>(true, payload.Description, payload);
        }

        private FormResponse PreparePayload()
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();

            // Both values are read from the current site context again, so they are the same ones
            // used when the item was created.
            var form = formService.GetForm("RalvaNixNewsletterForm", siteId, culture);

            return new FormResponse
            {
                Title = siteFacade.GetLocalizedString(form.SubmissionNoticeTitle),
                Description = siteFacade.GetLocalizedString(form.SubmissionNoticeText)
            };
        }
    }
}

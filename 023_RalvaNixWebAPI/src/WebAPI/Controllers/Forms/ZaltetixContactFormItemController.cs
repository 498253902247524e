/*
 * Handles a POST of the contact form: the validated request is mapped by AutoMapper into a
 * ContactFormItem, given to the item service to store, and answered with the form's localized
 * submission notice. The form name "ZaltetixContactForm" is used twice, once to find the recipient
 * and once to load the form definition, so both lookups have to keep using the same name.
 * SiteFacade supplies the current site, culture and language for both the mapping and the notice.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Services.Zaltetix.Services;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using ContactFormItem = RalvaNix.Domain.Zaltetix.Forms.ContactFormItem;
using ContactFormItemService = RalvaNix.Domain.Services.Zaltetix.Services.ContactFormItemService;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Contains the api endpoints for the zaltetix contact form.
    /// </summary>
    public class ZaltetixContactFormItemController : ApiController
    {
        /// <summary>
        /// Loads ContactForm definitions; here it is used only to read the submission notice shown
        /// after a successful post.
        /// </summary>
        private readonly FormService<ContactForm> contactFormService;
        private readonly ContactFormItemService contactFormItemService;
        private readonly FormRecipientFacade formRecipientFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZaltetixContactFormItemController"/> class.
        /// </summary>
        /// <param name="contactFormService">The contact form service.</param>
        /// <param name="contactFormItemService">The contact form item service.</param>
        /// <param name="formRecipientFacade">The form recipient facade.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="mapper">The mapper.</param>
        public ZaltetixContactFormItemController(FormService<ContactForm> contactFormService, ContactFormItemService contactFormItemService, FormRecipientFacade formRecipientFacade, SiteFacade siteFacade, IMapper mapper)
        {
            this.contactFormService = contactFormService;
            this.contactFormItemService = contactFormItemService;
            this.formRecipientFacade = formRecipientFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Creates the contact form item.
        /// </summary>
        /// <param name="model">The model.</param>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Creates the contact form item.", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Create(ZaltetixContactFormItemRequest model)
        {
            // The recipient is looked up before mapping because it reaches the new item through
            // the mapping call's per-call Items dictionary, not by being set on the item
            // afterwards.
            var recipient = formRecipientFacade.GetFormRecipient("ZaltetixContactForm");

            // AutoMapper exposes these Items to the mapping configuration for this one call only;
            // the keys are plain strings, so whatever reads them must use exactly the same
            // spelling.
            var modelItem = mapper.Map<ContactFormItem>(model, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["ContactFormRecipient"] = recipient;
                // Referrer is null when the request has no Referer header; the null-conditional
                // and ?? then store "", so the item gets either the full referring URI or an empty
                // string, never null.
                opts.Items["ContactFormReferer"] = Request.Headers.Referrer?.AbsoluteUri ?? string.Empty;
                opts.Items["ContactFormLanguage"] = siteFacade.GetCurrentLanguage();
            });

            // The item is created before the notice is built, so an exception from the service
            // ends the request before any success response exists.
            this.contactFormItemService.Create(modelItem);

            var response = PreparePayload();

            // The localized notice text serves as both the response message and the payload's
            // Description.
            return new Response<FormResponse>(true, response.Description, response);
        }

        private FormResponse PreparePayload()
        {
            // The current site id and culture choose which version of the form definition is
            // loaded, so the notice matches the site the request came in on.
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            var form = this.contactFormService.GetForm("ZaltetixContactForm", siteId, culture);

            // Title and text are passed through GetLocalizedString rather than returned as stored,
            // so the client sees whatever the site facade resolves them to.
            return new FormResponse()
            {
                Title = siteFacade.GetLocalizedString(form.SubmissionNoticeTitle),
                Description = siteFacade.GetLocalizedString(form.SubmissionNoticeText)
            };
        }
    }
}

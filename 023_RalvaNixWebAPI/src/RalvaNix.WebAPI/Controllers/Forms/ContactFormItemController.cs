/*
 * Creates a contact form entry from a request that ValidateModel has already checked. The request
 * model is mapped by AutoMapper into a ContactFormItem. The mapping gets the site facade, the
 * resolved recipient, the referrer URL and the current language through opts.Items. The item is
 * passed to the contact item service. The reply is built afterwards from the "DorbebexContactForm"
 * definition's localized submission notice, so it does not depend on the request contents.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Dorbebex.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Controller providing methods for fancybox form.
    /// </summary>
    public class ContactFormItemController : ApiController
    {
        private readonly FormService<ContactForm> contactFormService;

        private readonly ContactFormItemService contactFormItemService;

        /// <summary>
        /// Supplies the recipient that the mapping reads from the "ContactFormRecipient" context
        /// item.
        /// </summary>
        private readonly ContactFormRecipientFacade contactFormRecipientFacade;

        private readonly Domain.Services.Dorbebex.Services.NewsletterFormItemService newsletterFormItemService;

        private readonly SiteFacade siteFacade;

        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactFormItemController"/> class.
        /// </summary>
        /// <param name="contactFormService">The contact form service.</param>
        /// <param name="contactFormItemService">The contact form item service.</param>
        /// <param name="contactFormRecipientFacade">The contact form recipient facade.</param>
        /// <param name="newsletterFormItemService">The newsletter form item service.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="mapper">The mapper.</param>
        public ContactFormItemController(
            FormService<ContactForm> contactFormService,
            ContactFormItemService contactFormItemService,
            ContactFormRecipientFacade contactFormRecipientFacade,
            Domain.Services.Dorbebex.Services.NewsletterFormItemService newsletterFormItemService,
            SiteFacade siteFacade,
            IMapper mapper)
        {
            this.contactFormService = contactFormService;
            this.contactFormItemService = contactFormItemService;
            this.contactFormRecipientFacade = contactFormRecipientFacade;
            this.newsletterFormItemService = newsletterFormItemService;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Creates the contact form item.
        /// </summary>
        /// <param name="model">The contact form item model.</param>
        /// <returns>
        ///   <see cref="HttpResponseMessage" /> which indicates whether the operation was successful or not.
        /// </returns>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Creates the contact form item.", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Create(ContactFormItemRequest model)
        {
            // Resolved before mapping because the mapping profile reads it from the context items,
            // not from the request model.
            var recipient = this.contactFormRecipientFacade.GetContactFormRecipient();

            var item = this.mapper.Map<ContactFormItem>(model, opts =>
            {
                opts.Items["SiteFacade"] = this.siteFacade;
                opts.Items["ContactFormRecipient"] = recipient;
                // A request without a Referer header maps an empty string rather than null.
                opts.Items["ContactFormReferer"] = this.Request.Headers.Referrer?.AbsoluteUri ?? string.Empty;
                opts.Items["ContactFormLanguage"] = this.siteFacade.GetCurrentLanguage();
            });

            // Stored before the payload is built. If storing throws, no form definition is loaded
            // and no success response is returned.
            this.contactFormItemService.Create(item);

            var response = this.PreparePayload();

            // The notice text serves both as the response message and as the payload description.
            return new Response<FormResponse>(true, response.Description, response);
        }

        /// <summary>
        /// Looks up the contact form definition by a fixed name for the current site and culture,
        /// and localizes its notice title and text.
        /// </summary>
        private FormResponse PreparePayload()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var contactForm = this.contactFormService.GetForm("DorbebexContactForm", siteId, culture);

            return new FormResponse
            {
                Title = this.siteFacade.GetLocalizedString(contactForm.SubmissionNoticeTitle),
                Description = this.siteFacade.GetLocalizedString(contactForm.SubmissionNoticeText)
            };
        }
    }
}

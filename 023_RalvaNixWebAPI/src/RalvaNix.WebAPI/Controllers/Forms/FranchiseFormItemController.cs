/*
 * Creates a franchise form entry from a request that ValidateModel has already checked. AutoMapper
 * turns the request into a FranchiseFormItem. The site facade, the resolved franchise recipient,
 * the referrer URL and the current language are handed to the mapping as opts.Items under
 * "Franchise…" keys. The item is stored through the franchise item service. The reply then loads
 * the "DorbebexFranchiseForm" definition for the current site and culture and returns its
 * localized submission notice.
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
    public class FranchiseFormItemController : ApiController
    {
        /// <summary>
        /// Provides only the submission notice texts used in the reply; it plays no part in
        /// creating the item.
        /// </summary>
        private readonly FormService<FranchiseForm> formService;

        private readonly FranchiseFormItemService formItemService;

        /// <summary>
        /// Supplies the recipient that the mapping reads from the "FranchiseFormRecipient" context
        /// item.
        /// </summary>
        private readonly FranchiseFormRecipientFacade franchiseFormRecipientFacade;

        private readonly Domain.Services.Dorbebex.Services.NewsletterFormItemService newsletterFormItemService;

        private readonly SiteFacade siteFacade;

        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="FranchiseFormItemController"/> class.
        /// </summary>
        /// <param name="formService">The contact form service.</param>
        /// <param name="formItemService">The franchise form item service.</param>
        /// <param name="franchiseFormRecipientFacade">The franchise form recipient facade.</param>
        /// <param name="newsletterFormItemService">The newsletter form item service.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="mapper">The mapper.</param>
        public FranchiseFormItemController(
            FormService<FranchiseForm> formService,
            FranchiseFormItemService formItemService,
            FranchiseFormRecipientFacade franchiseFormRecipientFacade,
            Domain.Services.Dorbebex.Services.NewsletterFormItemService newsletterFormItemService,
            SiteFacade siteFacade,
            IMapper mapper)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.franchiseFormRecipientFacade = franchiseFormRecipientFacade;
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
        public Response<FormResponse> Create(FranchiseFormItemRequest model)
        {
            // Resolved before mapping because the mapping profile reads it from the context items,
            // not from the request model.
            var recipient = this.franchiseFormRecipientFacade.GetFranchiseFormRecipient();

            var item = this.mapper.Map<FranchiseFormItem>(model, opts =>
            {
                opts.Items["SiteFacade"] = this.siteFacade;
                opts.Items["FranchiseFormRecipient"] = recipient;
                // With no Referer header, an empty string is mapped instead of null.
                opts.Items["FranchiseFormReferer"] = this.Request.Headers.Referrer?.AbsoluteUri ?? string.Empty;
                opts.Items["FranchiseFormLanguage"] = this.siteFacade.GetCurrentLanguage();
            });

            // Stored first; if storing throws, no definition is loaded and no success response is
            // returned.
            this.formItemService.Create(item);

            var response = this.PreparePayload();

            // The localized notice text doubles as response message and payload description.
            return new Response<FormResponse>(true, response.Description, response);
        }

        /// <summary>
        /// The form name is fixed, so the reply does not vary with the submitted data, only with
        /// the current site and culture.
        /// </summary>
        private FormResponse PreparePayload()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var franchiseForm = this.formService.GetForm("DorbebexFranchiseForm", siteId, culture);

            return new FormResponse
            {
                Title = this.siteFacade.GetLocalizedString(franchiseForm.SubmissionNoticeTitle),
                Description = this.siteFacade.GetLocalizedString(franchiseForm.SubmissionNoticeText)
            };
        }
    }
}

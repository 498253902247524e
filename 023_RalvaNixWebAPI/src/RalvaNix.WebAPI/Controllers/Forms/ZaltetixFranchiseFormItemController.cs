/*
 * Creates a franchise form entry for the Zaltetix variant from a request that ValidateModel has
 * already checked. The recipient is found through the general form recipient facade by the form
 * name "ZaltetixFranchiseForm". The request is mapped into the Zaltetix FranchiseFormItem chosen
 * by the using alias. The mapping gets its context through opts.Items under the same "Franchise…"
 * keys as the other franchise controller. After the item is stored, the same form name loads the
 * definition whose localized submission notice becomes the reply.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Services.Zaltetix.Services;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using FranchiseFormItem = RalvaNix.Domain.Zaltetix.Forms.FranchiseFormItem;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Controller providing methods for fancybox form.
    /// </summary>
    public class ZaltetixFranchiseFormItemController : ApiController
    {
        /// <summary>
        /// Provides only the notice texts of the definition named "ZaltetixFranchiseForm" for the
        /// reply.
        /// </summary>
        private readonly FormService<FranchiseForm> formService;

        /// <summary>
        /// Fully qualified, so the Zaltetix item service is used rather than any other franchise
        /// item service.
        /// </summary>
        private readonly Domain.Services.Zaltetix.Services.FranchiseFormItemService formItemService;

        /// <summary>
        /// Looks recipients up by form name, unlike the dedicated recipient facades in the other
        /// controllers.
        /// </summary>
        private readonly FormRecipientFacade formRecipientFacade;

        private readonly SiteFacade siteFacade;

        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZaltetixFranchiseFormItemController" /> class.
        /// </summary>
        /// <param name="formService">The franchise form service.</param>
        /// <param name="formItemService">The franchise form item service.</param>
        /// <param name="formRecipientFacade">The franchise form recipient facade.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="mapper">The mapper.</param>
        public ZaltetixFranchiseFormItemController(
            FormService<FranchiseForm> formService,
            Domain.Services.Zaltetix.Services.FranchiseFormItemService formItemService,
            FormRecipientFacade formRecipientFacade,
            SiteFacade siteFacade,
            IMapper mapper)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.formRecipientFacade = formRecipientFacade;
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
        public Response<FormResponse> Create(ZaltetixFranchiseFormItemRequest model)
        {
            // Resolved before mapping, because the mapping reads it from the
            // "FranchiseFormRecipient" context item.
            var recipient = this.formRecipientFacade.GetFormRecipient("ZaltetixFranchiseForm");

            // FranchiseFormItem here resolves through the alias to the Zaltetix domain type.
            var item = this.mapper.Map<FranchiseFormItem>(model, opts =>
            {
                opts.Items["SiteFacade"] = this.siteFacade;
                opts.Items["FranchiseFormRecipient"] = recipient;
                // An absent Referer header maps an empty string.
                opts.Items["FranchiseFormReferer"] = this.Request.Headers.Referrer?.AbsoluteUri ?? string.Empty;
                opts.Items["FranchiseFormLanguage"] = this.siteFacade.GetCurrentLanguage();
            });

            // Stored before the reply is built; an exception here prevents the success response.
            this.formItemService.Create(item);

            var response = this.PreparePayload();

            // The notice text is both the response message and the payload description.
            return new Response<FormResponse>(true, response.Description, response);
        }

        /// <summary>
        /// Uses the same fixed form name as the recipient lookup, for the current site and culture.
        /// </summary>
        private FormResponse PreparePayload()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var formData = this.formService.GetForm("ZaltetixFranchiseForm", siteId, culture);

            return new FormResponse
            {
                Title = this.siteFacade.GetLocalizedString(formData.SubmissionNoticeTitle),
                Description = this.siteFacade.GetLocalizedString(formData.SubmissionNoticeText)
            };
        }
    }
}

/*
 * Handles a generic form submission for any form id on the current site and culture. The JSON body
 * is read into a dictionary and copied onto a GeneralFormItem. The item then gets the culture, an
 * optional recipient GUID and, when absent, a subject, both taken from the query string. It is
 * validated against the form definition and stored. Validation failure returns a response carrying
 * the localized required-fields message and the mapped model errors. Any exception is logged and
 * turned into a fixed failure response. Unlike the bakery endpoint, no reCAPTCHA or download
 * handling takes place.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Models;
using Calrator.WebAPI.Models.Errors;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Controller providing methods for fancybox form.
    /// </summary>
    public class FormController : ApiController
    {
        private readonly FormService<Domain.Forms.Form> formService;

        private readonly GeneralFormItemService formItemService;

        private readonly ValidationSummaryService validationSummaryService;

        private readonly SiteFacade siteFacade;

        private readonly IMapper mapper;

        /// <summary>
        /// Used only in the catch block to record exceptions that the generic failure response
        /// hides.
        /// </summary>
        private readonly ILogger<FormController> logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormController" /> class.
        /// </summary>
        /// <param name="formService">The general form service.</param>
        /// <param name="formItemService">The general form item service.</param>
        /// <param name="validationSummaryService">The validation summary service.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="logger">The logger.</param>
        public FormController(FormService<Domain.Forms.Form> formService, GeneralFormItemService formItemService, ValidationSummaryService validationSummaryService, SiteFacade siteFacade, IMapper mapper, ILogger<FormController> logger)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.validationSummaryService = validationSummaryService;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// Subscribes the general form item.
        /// </summary>
        /// <param name="id">The form identifier.</param>
        /// <param name="h">The email identifier.</param>
        /// <param name="subject">The form subject.</param>
        /// <returns>
        ///   <see cref="Response" /> that indicates whether the operation was successful or not.
        /// </returns>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the general form item.", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Subscribe(string id, [FromUri] Guid? h = null, [FromUri] string subject = null)
        {
            // The whole flow is wrapped, so lookup, body parsing, validation and storage errors
            // all end in the same failure response.
            try
            {
                var siteId = this.siteFacade.GetCurrentSiteId();
                var siteName = this.siteFacade.GetCurrentSiteName();
                var culture = this.siteFacade.GetCurrentCulture();
                var form = this.formService.GetForm(id, siteId, culture);

                var item = new GeneralFormItem { FormName = form.Name };
                // Reads the body synchronously by blocking on a task, then parses it into field
                // names and values.
                var values = JsonConvert.DeserializeObject<Dictionary<string, object>>(Task.Run(async () => await this.Request.Content.ReadAsStringAsync()).Result);
                // The last argument is false here, whereas BakerySolutionsFormController passes
                // true.
                this.formItemService.FillItem(item, form, values, false);
                // Culture and the recipient GUID from query parameter h are set after filling, so
                // these are written last. With no h, a null GUID is stored.
                item.SetValue("Culture", culture);
                item.SetValue("FormRecipientItemGUID", h);
                // The query subject is used only when the body gave no Subject. Body without
                // Subject plus ?subject=Offer stores "Offer". A body Subject of "Hi" keeps "Hi".
                if (item.GetValue("Subject") == null)
                {
                    item.SetValue("Subject", subject);
                }

                // Validation sees the item after the culture, GUID and subject values are set.
                var validationSummary = this.validationSummaryService.Validate(item, form);
                if (!validationSummary.IsValid)
                {
                    // Message comes from the resource key "zalrenex.form.requiredfields"; the
                    // mapping reads the site facade from opts.Items.
                    return new Response<FormResponse> { Message = this.siteFacade.GetResourceString("zalrenex.form.requiredfields"), ModelErrors = this.mapper.Map<IEnumerable<ErrorModel>>(validationSummary.Items, opts => opts.Items["SiteFacade"] = this.siteFacade) };
                }

                // Reached only for a valid item, so invalid submissions store nothing.
                this.formItemService.Create(item, siteId, culture);

                // The notice text is both the response message and the payload description; the
                // notice title becomes the payload title.
                return new Response<FormResponse>(true, this.siteFacade.GetLocalizedString(form.SubmissionNoticeText), new FormResponse { Title = this.siteFacade.GetLocalizedString(form.SubmissionNoticeTitle), Description = this.siteFacade.GetLocalizedString(form.SubmissionNoticeText) });
            }
            catch (Exception ex)
            {
                // The exception message is used as the log message, and the exception is attached.
                this.logger.LogError(ex, ex.Message);
            }

            // Reached only after an exception, because every path inside the try block returns.
            return new Response<FormResponse>(false, "An error has occurred.");
        }
    }
}

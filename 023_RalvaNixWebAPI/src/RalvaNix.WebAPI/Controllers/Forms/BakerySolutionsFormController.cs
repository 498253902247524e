/*
 * Takes a posted form submission for the form named by id on the current site and culture, and
 * answers with either a redirect URL or a file download link. The raw JSON body is read into a
 * dictionary and copied onto a GeneralFormItem, which is then validated against the form
 * definition. A reCAPTCHA token from the same dictionary is checked next. Catalogue-download forms
 * get extra segment and campaign values. Only after every check passes is the item stored. An
 * optional encrypted download token is then turned into an absolute media file URL. Failed checks
 * return 400 with a localized message, and a stored item returns 200.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.BusinessType;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers.Attachments;
using RalvaNix.Domain.Abstractions.Providers.Encryption;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Models;
using Calrator.WebAPI.Models.Errors;
using RalvaNix.WebAPI.Models.Forms;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Controller providing methods for fancybox form.
    /// </summary>
    public class BakerySolutionsFormController : ApiController
    {
        /// <summary>
        /// Loads the form definition whose name, fields, redirect URL and display text drive the
        /// whole request.
        /// </summary>
        private readonly FormService<Domain.Forms.Form> formService;

        private readonly GeneralFormItemService formItemService;

        private readonly ValidationSummaryService validationSummaryService;

        /// <summary>
        /// Checks the token sent in the body under "reCaptchaToken" before anything is stored.
        /// </summary>
        private readonly ReCaptchaService reCaptchaService;

        private readonly BusinessTypeFacade businessTypeFacade;

        private readonly SiteFacade siteFacade;

        private readonly UrlFacade urlFacade;

        private readonly IMediaFileProvider mediaFileProvider;

        /// <summary>
        /// Turns the posted "downloadtoken" back into text that must parse as a media file GUID.
        /// </summary>
        private readonly IEncryptionProvider encryptionProvider;

        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="BakerySolutionsFormController"/> class.
        /// </summary>
        /// <param name="formService">The general form service.</param>
        /// <param name="formItemService">The general form item service.</param>
        /// <param name="validationSummaryService">The validation summary service.</param>
        /// <param name="reCaptchaService">The reCaptcha service.</param>
        /// <param name="businessTypeFacade">The business type facade.</param>
        /// <param name="siteFacade">The site facade.</param>
        /// <param name="urlFacade">The URL facade.</param>
        /// <param name="mediaFileProvider">The media file provider.</param>
        /// <param name="encryptionProvider">The encryption provider.</param>
        /// <param name="mapper">The mapper.</param>
        public BakerySolutionsFormController(
            FormService<Domain.Forms.Form> formService,
            GeneralFormItemService formItemService,
            ValidationSummaryService validationSummaryService,
            ReCaptchaService reCaptchaService,
            BusinessTypeFacade businessTypeFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMediaFileProvider mediaFileProvider,
            IEncryptionProvider encryptionProvider,
            IMapper mapper)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.validationSummaryService = validationSummaryService;
            this.reCaptchaService = reCaptchaService;
            this.businessTypeFacade = businessTypeFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mediaFileProvider = mediaFileProvider;
            this.encryptionProvider = encryptionProvider;
            this.mapper = mapper;
        }

        /// <summary>
        /// Subscribes the general form item.
        /// </summary>
        /// <param name="id">The form identifier.</param>
        /// <returns>
        ///   <see cref="HttpResponseMessage" /> which indicates whether the operation was successful or not.
        /// </returns>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the general form item.", Type = typeof(Response<BakerySolutionsFormResponse>))]
        public HttpResponseMessage Subscribe(string id)
        {
            // Site id and culture choose the form definition and are passed again when the item is
            // stored. The site name is only needed for the media file lookup.
            var siteId = this.siteFacade.GetCurrentSiteId();
            var siteName = this.siteFacade.GetCurrentSiteName();
            var culture = this.siteFacade.GetCurrentCulture();
            var form = this.formService.GetForm(id, siteId, culture);

            // FormName comes from the loaded definition, so the catalogue check further down
            // compares against the stored form name, not the requested id.
            var item = new GeneralFormItem { FormName = form.Name };
            item.SetValue("Culture", culture);
            // Blocks on Task.Run(...).Result until the whole body is read as a string. The
            // resulting name-to-value dictionary is used three ways: to fill the item, to get the
            // reCAPTCHA token and to get the download token. Its keys are compared
            // case-sensitively.
            var values = JsonConvert.DeserializeObject<Dictionary<string, object>>(Task.Run(async () => await this.Request.Content.ReadAsStringAsync()).Result);
            // The last argument is true here, whereas FormController passes false for the same
            // call.
            this.formItemService.FillItem(item, form, values, true);
            var validationSummary = this.validationSummaryService.Validate(item, form);

            // Validation runs before the reCAPTCHA check, so input that fails both gets model
            // errors and not the reCAPTCHA message.
            if (!validationSummary.IsValid)
            {
                // The site facade is handed to the error mapping through opts.Items under
                // "SiteFacade", so the mapping profile can read it from there.
                var modelResponse = new Response<BakerySolutionsFormResponse>
                {
                    Message = this.siteFacade.GetResourceString("BakerySolutions.Forms.ModelErrors"),
                    ModelErrors = this.mapper.Map<IEnumerable<ErrorModel>>(validationSummary.Items, opts => opts.Items["SiteFacade"] = this.siteFacade)
                };

                return this.Request.CreateResponse(HttpStatusCode.BadRequest, modelResponse);
            }

            // A missing key fails the check before the service is called. A token that is not a
            // JSON string reaches the service as null through the 'as' cast.
            if (!values.TryGetValue("reCaptchaToken", out var reCaptchaToken) || !this.reCaptchaService.ValidateReCaptchaToken(reCaptchaToken as string))
            {
                var recaptchaResponse = new Response<BakerySolutionsFormResponse>
                {
                    Message = this.siteFacade.GetResourceString("BakerySolutions.Form.ReCaptchaInvalid")
                };

                return this.Request.CreateResponse(HttpStatusCode.BadRequest, recaptchaResponse);
            }

            // Exact, case-sensitive match on the form name; every other form skips this
            // enrichment.
            if (item.FormName == "BakerySolutionsDownloadCatalogue")
            {
                item.SetValue("Culture", this.siteFacade.GetCurrentCulture());
                var currentBusinessType = this.businessTypeFacade.GetCurrentBusinessType();
                // With no current business type, both segment values stay unset. Null segments are
                // stored as empty strings.
                if (currentBusinessType is not null)
                {
                    item.SetValue("SapSegmentL1", currentBusinessType.SapSegmentL1 ?? "");
                    item.SetValue("SapSegmentL2", currentBusinessType.SapSegmentL2 ?? "");
                }

                // The field name is matched ignoring case, so a form field "campaignid" also
                // enables the setting-based CampaignID value.
                var hasCampaignIdField = form.Fields.FirstOrDefault(field => "CampaignID".Equals(field.Name, StringComparison.InvariantCultureIgnoreCase));
                if (hasCampaignIdField is not null)
                {
                    var campaignIdValue = this.siteFacade.GetSettingsKey<string>("BakerySolutions_Forms_SapCampaignID");
                    item.SetValue("CampaignID", campaignIdValue);
                }
            }

            // Storage happens only after validation and reCAPTCHA pass. It also happens before the
            // download token is read, so a token that fails to decrypt or parse still leaves the
            // item stored.
            this.formItemService.Create(item, siteId, culture);

            string absoluteFilePath = null;
            if (values.TryGetValue("downloadtoken", out var token))
            {
                var fileGuid = Guid.Empty;
                var fileGuidDecrypted = this.encryptionProvider.DecryptWithAes(token as string);
                // Decrypted text that is not a GUID yields no link, and the response falls back to
                // the form's redirect URL.
                if (Guid.TryParse(fileGuidDecrypted, out fileGuid))
                {
                    var mediaFile = this.mediaFileProvider.GetMediaFileByGuid(fileGuid, siteName);
                    // A missing media file or a blank name gives the slug "file". The GUID is
                    // still used to build the URL.
                    var mediaFileName = string.IsNullOrWhiteSpace(mediaFile?.Name) ? "file" : mediaFile.Name.Slugify();
                    var relativeFilePath = this.urlFacade.GetMediaFileUrl(fileGuid, mediaFileName);
                    var scheme = this.urlFacade.GetRequestUrlScheme();
                    var host = this.urlFacade.GetRequestUrlHost().TrimEnd('/');
                    absoluteFilePath = $"{scheme}{Uri.SchemeDelimiter}{host}{relativeFilePath}";
                }
            }

            // At most one of RedirectURL and FileDownload is set, because a built link is never
            // blank.
            var url = string.IsNullOrWhiteSpace(absoluteFilePath) ? form.RedirectToUrl : null;

            return this.Request.CreateResponse(HttpStatusCode.OK, new Response<BakerySolutionsFormResponse>(true, this.siteFacade.GetLocalizedString(form.DisplayText), new BakerySolutionsFormResponse { RedirectURL = url, FileDownload = absoluteFilePath }));
        }
    }
}

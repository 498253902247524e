using System.Net;
using System.Net.Http;
using System.Web.Http;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zaltetix.Forms;
using RalvaNix.Domain.Services.Zaltetix.Services;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Forms;
using Calrator.WebAPI.Models.Forms;
using NewsletterFormItemRequest = Calrator.WebAPI.Models.NewsletterRegistrationRequest;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Controller providing methods for fancybox form.
    /// </summary>
    public class ZaltetixNewsletterController : ApiController
    {
        private readonly FormService<NewsletterForm> formService;

        private readonly NewsletterFormItemService formItemService;

        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZaltetixNewsletterController" /> class.
        /// </summary>
        /// <param name="formService">The newsletter form service.</param>
        /// <param name="formItemService">The newsletter form item service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public ZaltetixNewsletterController(FormService<NewsletterForm> formService, NewsletterFormItemService formItemService, SiteFacade siteFacade)
        {
            this.formService = formService;
            this.formItemService = formItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Subscribes the contact form item.
        /// </summary>
        /// <param name="model">The contact form item model.</param>
        /// <returns>
        ///   <see cref="HttpResponseMessage" /> which indicates whether the operation was successful or not.
        /// </returns>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the contact form item.", Type = typeof(Response<FormResponse>))]
        public Response<FormResponse> Subscribe(NewsletterFormItemRequest model)
        {
            var item = new NewsletterFormItem
            {
                Email = model.Email, IsAgreed = model.Gdpr, IsMarketingAgreed = model.Gdpr, Language = this.siteFacade.GetCurrentLanguage(), Url = this.Request.Headers.Referrer?.AbsoluteUri ?? string.Empty
            };

            this.formItemService.Create(item);

            var response = this.PreparePayload();

            return new Response<FormResponse>(true, response.Description, response);
        }

        private FormResponse PreparePayload()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var newsletterForm = this.formService.GetForm("ZaltetixNewsletterForm", siteId, culture);

            return new FormResponse { Title = this.siteFacade.GetLocalizedString(newsletterForm.SubmissionNoticeTitle), Description = this.siteFacade.GetLocalizedString(newsletterForm.SubmissionNoticeText) };
        }
    }
}

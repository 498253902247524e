using System.Collections.Generic;
using System.Net;
using System.Web.Http;
using RalvaNix.Application.Web.Zalrenex.Facades.Widgets;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Forms
{
    /// <summary>
    /// Controller providing methods for fancybox form.
    /// </summary>
    public class DownloadCatalogController : ApiController
    {
        private readonly DownloadCatalogFacade downloadCatalogFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadCatalogController"/> class.
        /// </summary>
        /// <param name="downloadCatalogFacade">The download catalog facade.</param>
        public DownloadCatalogController(DownloadCatalogFacade downloadCatalogFacade)
        {
            this.downloadCatalogFacade = downloadCatalogFacade;
        }

        /// <summary>
        /// Subscribes the contact form item.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns>
        ///   <see cref="Response" /> that indicates whether the operation was successful or not.
        /// </returns>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the contact form item.")]
        public Response Submit(Dictionary<string, object> values)
        {
            var (success, message) = this.downloadCatalogFacade.SubmitForm(values);

            return new Response(success, message);
        }
    }
}

/*
 * Handles a visitor's choice of business type and tells the client which home page to go to.
 * SetBusinessType stores the raw choice in a cookie, parses it as a numeric id, and looks up that
 * type's home page. It then resolves the page's info and URL and switches the thread's UI culture
 * to the home page's culture. The URL comes back as RedirectURL inside a successful Response.
 */
using RalvaNix.Application.Web.BakerySolutions.Facades;
using RalvaNix.Application.Web.BusinessType;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Helpers;
using RalvaNix.Application.Web.Pages;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.BusinessType;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Threading;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.BusinessType
{
    /// <summary>
    /// Business type controller.
    /// </summary>
    public class BusinessTypeController : ApiController
    {
        /// <summary>
        /// Facades injected through the constructor, used only by SetBusinessType.
        /// </summary>
        private readonly UrlFacade urlFacade;
        private readonly PageInfoFacade pageInfoFacade;
        private readonly BusinessTypeHomePageFacade businessTypeHomePageFacade;
        private readonly BusinessTypeFacade businessTypeFacade;

        public BusinessTypeController(UrlFacade urlFacade,
                                      PageInfoFacade pageInfoFacade,
                                      BusinessTypeHomePageFacade businessTypeHomePageFacade,
                                      BusinessTypeFacade businessTypeFacade)
        {
            this.urlFacade = urlFacade;
            this.pageInfoFacade = pageInfoFacade;
            this.businessTypeHomePageFacade = businessTypeHomePageFacade;
            this.businessTypeFacade = businessTypeFacade;
        }

        /// <summary>
        /// Sets business type.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Sets business type.", Type = typeof(Response))]
        public Response SetBusinessType(SetBusinessTypeRequest request)
        {
            // The cookie is written before the value is parsed, so a non-numeric value is still
            // stored when int.Parse below throws a FormatException.
            businessTypeFacade.SetBusinessTypeCookieValue(request.BusinessType);

            // A value such as "3" gives id 3; text that is not a whole number, like "bakery",
            // makes the request fail here.
            int businessTypeId = int.Parse(request.BusinessType);

            var homePage = businessTypeHomePageFacade.GetBusinessTypeHomePageForBusiness(businessTypeId);
            // The page info is found through the home page's DocumentId and then turned into the
            // redirect URL.
            var pageInfo = pageInfoFacade.GetPageInfo(homePage.DocumentId);

            string redirectUrl = urlFacade.GetPageUrl(pageInfo);

            // The culture follows the home page found above, so later work on this thread uses
            // that culture rather than the one the request came in with.
            Thread.CurrentThread.SetUiCulture(homePage.Culture);

            var payload = new SetBusinessTypeResponse
            {
                RedirectURL = redirectUrl
            };

            return new Response<SetBusinessTypeResponse>(true, null, payload);
        }
    }
}

/*
 * Records acceptance of tracking consent for the current site, then returns the resulting cookie
 * level to the browser in a "CookieLevel" cookie that lasts a year.
 */
using System;
using System.Web;
using System.Net;
using System.Web.Http;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.CookieLevels;
using RalvaNix.Application.Web.Calrator.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using Calrator.WebAPI.Models;
using Calrator.WebAPI.Attributes;
using Calrator.WebAPI.Models.Forms;
using Swashbuckle.Swagger.Annotations;
using RalvaNix.Application.Web.Facades;

namespace Calrator.WebAPI.Controllers
{
    public class CookieConsentController : ApiController
    {
        private readonly TrackingConsentService trackingConsentService;
        private readonly CookieLevelService cookieLevelService;
        private readonly SiteFacade siteFacade;

        public CookieConsentController(
            TrackingConsentService trackingConsentService,
            CookieLevelService cookieLevelService,
            SiteFacade siteFacade)
        {
            this.trackingConsentService = trackingConsentService;
            this.cookieLevelService = cookieLevelService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Accepts the tracking consent.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Response), Description = "Accepts the tracking consent.")]
        public Response TrackingConsent()
        {
            // The level is set before the consent is stored and read back afterwards, so the
            // cookie carries the level this call produced.
            cookieLevelService.SetCurrentCookieLevelWhenConsentIsAgreed();
            trackingConsentService.AcceptTrackingConsent(siteFacade.GetCurrentSiteName());

            int cookieLevel = cookieLevelService.GetCurrentCookieLevel();
            HttpCookie cookieLevelHttpCookie = new HttpCookie("CookieLevel", cookieLevel.ToString());
            // Expiry is one year from the server's local time; without Expires the cookie would
            // end with the browser session.
            cookieLevelHttpCookie.Expires = DateTime.Now.AddYears(1);
            // The cookie is written through HttpContext.Current rather than through the Web API
            // response, so this depends on the ASP.NET host.
            HttpContext.Current.Response.Cookies.Add(cookieLevelHttpCookie);


            return new Response(true);
        }
    }
}

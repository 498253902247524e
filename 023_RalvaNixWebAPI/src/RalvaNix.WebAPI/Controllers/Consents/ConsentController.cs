/*
 * Records the visitor's agreement to tracking and stores the resulting cookie level in the
 * browser. The cookie level is set first, then consent is stored for the current site. The level
 * read back afterwards is written as a one-year CookieLevel cookie.
 */
using System.Web;
using System.Web.Http;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.CookieLevels;
using RalvaNix.WebAPI.Models;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Consents
{
  /// <summary>
  /// Consent controller.
  /// </summary>
  public class ConsentController : ApiController
  {
    private readonly TrackingConsentService trackingConsentService;
    private readonly CookieLevelService cookieLevelService;
    private readonly SiteFacade siteFacade;

    public ConsentController(TrackingConsentService trackingConsentService, CookieLevelService cookieLevelService, SiteFacade siteFacade)
    {
      this.trackingConsentService = trackingConsentService;
      this.cookieLevelService = cookieLevelService;
      this.siteFacade = siteFacade;
    }

    /// <summary>
    /// Accepts the tracking consent.
    /// </summary>
    /// <returns>Response</returns>
    [SwaggerResponse(System.Net.HttpStatusCode.OK, "Accepts the tracking consent.", Type = typeof(Response))]
    [HttpPost]
    public Response TrackingConsent()
    {
      cookieLevelService.SetCurrentCookieLevelWhenConsentIsAgreed();
      trackingConsentService.AcceptTrackingConsent(siteFacade.GetCurrentSiteName());

      // This read comes after the update above, so the cookie carries the level set on consent, in
      // its ToString form.
      var cookieValue = cookieLevelService.GetCurrentCookieLevel().ToString();
      var cookie = new HttpCookie("CookieLevel", cookieValue)
      {
        Expires = System.DateTime.Now.AddYears(1),
      };
      // The cookie is written through HttpContext.Current, so this needs a live System.Web
      // request. Its expiry is computed from server local time.
      HttpContext.Current.Response.Cookies.Add(cookie);
      return new Response(status: true);
    }
  }
}

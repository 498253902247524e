/*
 * Returns the tracking data for the current site. The site name from SiteFacade selects the data
 * in AnalyticDataService, and AutoMapper turns that domain data into AnalyticDataResponse. The
 * endpoint takes no input and is bound to POST.
 */
using System;
using System.Web;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Analytics;
using RalvaNix.Domain.Services.Analytics;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Analytics;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Analytics
{
  /// <summary>
  /// Analytic controller.
  /// </summary>
  public class AnalyticController : ApiController
  {
    private AnalyticDataService service;
    private SiteFacade siteFacade;
    private IMapper mapper;

    public AnalyticController(AnalyticDataService service, SiteFacade siteFacade, IMapper mapper)
    {
      this.service = service;
      this.siteFacade = siteFacade;
      this.mapper = mapper;
    }

    /// <summary>
    /// Gets the analytics data for tracking.
    /// </summary>
    /// <returns>A <see cref="Response{T}"/> of <see cref="AnalyticDataResponse"/></returns>
    [SwaggerResponse(System.Net.HttpStatusCode.OK, "Gets the analytics data for tracking.", Type = typeof(Response<AnalyticDataResponse>))]
    [HttpPost]
    public Response<AnalyticDataResponse> Index()
    {
      var siteName = siteFacade.GetCurrentSiteName();
      var data = service.GetAnalyticData(siteName);

      var response = mapper.Map<AnalyticDataResponse>(data);
      // Status is always true here, because a failed lookup or mapping surfaces as an exception
      // instead of a false status.
      return new Response<AnalyticDataResponse>(status: true, data: response);
    }
  }
}

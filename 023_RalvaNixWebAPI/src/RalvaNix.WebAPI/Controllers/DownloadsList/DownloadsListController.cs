/*
 * Pages through downloads items stored under a node alias path. The request's page is normalised
 * and its path URL-decoded. Only a non-empty path reaches DownloadsFacade; otherwise
 * PagedData.Empty() is used. Items are mapped to DownloadsItemViewModel with the site and URL
 * facades in the mapping context. The result's paging figures are copied into the response
 * alongside the page, size and decoded path.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Application.Web.Donuts.Facades;
using RalvaNix.Application.Web.Donuts.Models.Widgets.Downloads;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.Downloads;
using RalvaNix.WebAPI.Models;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.DownloadsList
{
  /// <summary>
  /// Downloads list controller.
  /// </summary>
  public class DownloadsListController : ApiController
  {
    private readonly DownloadsFacade downloadsFacade;
    private readonly SiteFacade siteFacade;
    private readonly UrlFacade urlFacade;
    private readonly IMapper mapper;

    public DownloadsListController(DownloadsFacade downloadsFacade, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
    {
      this.downloadsFacade = downloadsFacade;
      this.siteFacade = siteFacade;
      this.urlFacade = urlFacade;
      this.mapper = mapper;
    }

    /// <summary>
    /// Gets the collection of DownloadsList items.
    /// </summary>
    /// <param name="request"><see cref="DownloadsListRequest"/></param>
    /// <returns>List of <see cref="DownloadsItem"/> as <see cref="DownloadsListResponse"/></returns>
    [SwaggerResponse(System.Net.HttpStatusCode.OK, "Gets the collection of DownloadsList items.", Type = typeof(Response<DownloadsListResponse>))]
    [HttpPost]
    public Response<DownloadsListResponse> Index([FromBody] DownloadsListRequest request)
    {
      // Page size is fixed at six and the request cannot change it.
      var pageSize = 6;
      // Zero or negative pages fall back to the first page, so Page = 0 gives currentPage 1. A
      // null request body throws here.
      var currentPage = request.Page > 0 ? request.Page : 1;

      var path = request.Path;
      if (!string.IsNullOrEmpty(path))
        path = HttpUtility.UrlDecode(path);

      var downloadsPagedData = string.IsNullOrEmpty(path)
        ? global::RalvaNix.Domain.Common.PagedData<DownloadsItem>.Empty()
        : downloadsFacade.GetPagedDownloadsItemsByNodeAliasPath(path, currentPage, pageSize);

      // Guards against a result with null Data, so the mapper always gets a list, empty when
      // nothing was found.
      var downloadsList = downloadsPagedData.Data != null
        ? downloadsPagedData.Data.ToList()
        : new System.Collections.Generic.List<DownloadsItem>();

      var downloadsListResponse = new DownloadsListResponse
      {
        Items = mapper.Map<System.Collections.Generic.List<DownloadsItemViewModel>>(downloadsList,
          opts =>
          {
            opts.Items["SiteFacade"] = siteFacade;
            opts.Items["UrlFacade"] = urlFacade;
          }),
        Page = currentPage,
        PageSize = pageSize,
        Pages = downloadsPagedData.Pagination.Pages,
        TotalRecords = downloadsPagedData.Pagination.TotalRecords,
        Path = path,
      };

      var response = new Response<DownloadsListResponse>(status: true, data: downloadsListResponse);
      return response;
    }
  }
}

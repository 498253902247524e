/*
 * Returns a page of articles under a category as panel view models. ArticleFacade fetches the
 * articles by parent node using the request's offset and limit. AutoMapper converts them to
 * PanelViewModel, with the site and URL facades placed in the mapping context. Every second panel
 * is then switched to an alternate layout before the list is wrapped in a successful Response.
 */
using System.Linq;
using System.Web.Http;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.BakerySolutions.Models;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Articles;
using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Articles
{
  /// <summary>
  /// Article controller.
  /// </summary>
  public class ArticleController : ApiController
  {
    private readonly ArticleFacade articleFacade;
    private readonly SiteFacade siteFacade;
    private readonly UrlFacade urlFacade;
    private readonly IMapper mapper;

    public ArticleController(ArticleFacade articleFacade, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
    {
      this.articleFacade = articleFacade;
      this.siteFacade = siteFacade;
      this.urlFacade = urlFacade;
      this.mapper = mapper;
    }

    /// <summary>
    /// Gets the articles.
    /// </summary>
    /// <param name="articleRequest"><see cref="ArticleRequest"/></param>
    /// <returns>List of <see cref="PanelViewModel"/> as <see cref="ArticleResponse"/> wrapped by <see cref="Response{T}"/></returns>
    [ValidateModel("ralvanix.webapi.invalidrequest")]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, "Gets the articles.", Type = typeof(Response<ArticleResponse>))]
    [HttpGet]
    public Response<ArticleResponse> Index([FromUri] ArticleRequest articleRequest)
    {
      var articles = articleFacade.GetArticlesByNodeParentId(articleRequest.Category, articleRequest.Offset, articleRequest.Limit);
      // The facades travel in the mapping context's Items under these string keys. Renaming a key
      // hides that facade from any mapping code that looks it up by name.
      var panels = mapper.Map<System.Collections.Generic.List<PanelViewModel>>(articles.Data, opts =>
      {
        opts.Items["SiteFacade"] = siteFacade;
        opts.Items["UrlFacade"] = urlFacade;
      });
      // The index is zero-based, so (index + 1) % 2 == 0 picks positions 2, 4, 6 and so on. With
      // five panels, indexes 1 and 3 get "image-text" and the rest keep their mapped Layout.
      panels.Where((value, index) => (index + 1) % 2 == 0).ToList().ForEach(y => y.Layout = "image-text");

      var response = new ArticleResponse
      {
        Items = panels,
      };
      var result = new Response<ArticleResponse>(status: true, data: response);
      return result;
    }
  }
}

/*
 * Exposes one GET action that returns an article category page. The request's category, offset and
 * limit go straight to ArticleCategoryFacade, and the returned model is wrapped in a successful
 * Response.
 */
using System;
using System.Web.Http;
using RalvaNix.Application.Web.Dorbebex.Facades;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Articles;
using Swashbuckle.Swagger.Annotations;
using ArticleCategoryModel = RalvaNix.Application.Models.Articles.ArticleCategoryModel;

namespace RalvaNix.WebAPI.Controllers.Articles
{
  /// <summary>
  /// Article list controller.
  /// </summary>
  public class ArticleListController : ApiController
  {
    private ArticleCategoryFacade articleCategoryFacade;

    public ArticleListController(ArticleCategoryFacade articleCategoryFacade)
    {
      // Unlike the other controllers here, a null facade fails at construction with
      // ArgumentNullException instead of at first use.
      this.articleCategoryFacade = articleCategoryFacade ?? throw new ArgumentNullException(nameof(articleCategoryFacade));
    }

    /// <summary>
    /// Gets the article category.
    /// </summary>
    /// <param name="request"><see cref="ArticleCategoryRequest"/></param>
    /// <returns>A list of <see cref="ArticleCategoryModel"/> wrapped by <see cref="Response{T}"/></returns>
    [ValidateModel("ralvanix.webapi.invalidrequest")]
    [SwaggerResponse(System.Net.HttpStatusCode.OK, "Gets the article category.", Type = typeof(Response<ArticleCategoryModel>))]
    [HttpGet]
    public Response<ArticleCategoryModel> Category([FromUri] ArticleCategoryRequest request)
    {
      // No paging bounds are checked here, so offset and limit pass through exactly as bound from
      // the query string.
      var category = articleCategoryFacade.GetArticleCategory(request.Category, request.Offset, request.Limit);
      return new Response<ArticleCategoryModel>(status: true, data: category);
    }
  }
}

/*
 * Loads one article category page from ArticleCategoryService and returns it as an
 * ArticleCategoryModel with page metadata attached. The alias and page number are passed unchanged
 * to the service. The model is built by mapping first and then adding metadata, keyed by the
 * data's Id.
 */
using System.Threading.Tasks;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Application.Web.Dorbebex.Facades.Metadata;
using RalvaNix.Domain.Services.Articles;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class ArticleCategoryFacade : PageFacade<ArticleCategoryService>
    {
        private readonly MetadataFacade metadataFacade;

        /// <inheritdoc />
        public ArticleCategoryFacade(
            IMapper mapper,
            ArticleCategoryService service,
            UrlFacade urlFacade,
            PageInfoFacade pageInfoFacade,
            MetadataFacade metadataFacade)
            : base(mapper, service, urlFacade, pageInfoFacade)
        {
            this.metadataFacade = metadataFacade;
        }

        /// <summary>
        /// pageNumber is not checked here; any range rule is left to
        /// ArticleCategoryService.GetArticleCategory.
        /// </summary>
        public async Task<ArticleCategoryModel> GetArticleCategory(string alias, int pageNumber)
        {
            var data = await Service.GetArticleCategory(alias, pageNumber);
            var model = Mapper.Map<Data, ArticleCategoryModel>(data, opts => Map(opts, data));

            await metadataFacade.AddMetadata(model, data.Id);

            return model;
        }
    }
}

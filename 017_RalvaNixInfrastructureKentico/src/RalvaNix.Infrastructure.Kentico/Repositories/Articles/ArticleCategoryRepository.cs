/*
 * Exposes article categories by pairing the custom table item ArticleCategoryItem with the domain
 * ArticleCategory in TableItemRepository. It only forwards the mapper, so all of its behavior
 * comes from that base class.
 */
using AutoMapper;
using CMS.CustomTables;
using CMS.CustomTables.Types.Dorbebex;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using _ArticleCategory = RalvaNix.Domain.Articles.ArticleCategory;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Articles
{
    public class ArticleCategoryRepository : TableItemRepository<ArticleCategoryItem, _ArticleCategory>, IArticleCategoryRepository
    {
        public ArticleCategoryRepository(IMapper mapper)
            : base(mapper)
        {

        }
    }
}

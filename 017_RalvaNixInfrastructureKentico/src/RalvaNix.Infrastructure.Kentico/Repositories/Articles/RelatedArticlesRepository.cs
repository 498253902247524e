/*
 * Serves related-article pages by binding the RelatedArticles page type to its domain model
 * through CachedPageRepository. The constructor forwards the mapper and false to the base class,
 * and the class adds no members of its own.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using _RelatedArticles = RalvaNix.Domain.Articles.RelatedArticles;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Articles
{
    public class RelatedArticlesRepository : CachedPageRepository<RelatedArticles, _RelatedArticles>, IRelatedArticlesRepository
    {
        public RelatedArticlesRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}

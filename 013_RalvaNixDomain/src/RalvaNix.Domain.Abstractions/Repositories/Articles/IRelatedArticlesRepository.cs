/*
 * Gives RelatedArticles pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Articles;

namespace RalvaNix.Domain.Abstractions.Repositories.Articles
{
    public interface IRelatedArticlesRepository : IBasePageRepository<RelatedArticles>
    {
    }
}

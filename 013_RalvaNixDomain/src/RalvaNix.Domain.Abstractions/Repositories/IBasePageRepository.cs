/*
 * Declares the read-only contract that the page repositories here build on: lookup by object id,
 * or by node GUID and culture; one or many results per site and culture; optional filter and
 * ordering; publish-date sorting; page-based and offset-based slicing; and related pages by
 * relationship name. Unlike IRepository, it has no create, update or delete members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using RalvaNix.Domain.Common;

namespace RalvaNix.Domain.Abstractions.Repositories
{
    /// <summary>
    /// The class constraint lets implementations return null for a missing page; whether they do is
    /// up to each implementation.
    /// </summary>
    public interface IBasePageRepository<TEntity> where TEntity : class
    {
        TEntity Get(int objectId);
        TEntity Get(Guid nodeGuid, string culture);
        TEntity GetSingle(int siteId, string culture);
        /// <summary>
        /// Filters and orderings are expression trees rather than delegates, so an implementation
        /// can inspect or translate them instead of only invoking them.
        /// </summary>
        TEntity GetSingle(int siteId, string culture, Expression<Func<TEntity, bool>> filter);
        IEnumerable<TEntity> GetAll(int siteId, string culture);
        IEnumerable<TEntity> GetAll(int siteId, string culture, Expression<Func<TEntity, bool>> filter);
        IEnumerable<TEntity> GetAll(int siteId, string culture, Expression<Func<TEntity, bool>> filter, Expression<Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy);
        /// <summary>
        /// topN is nullable, so a caller can ask for every match rather than a fixed count.
        /// </summary>
        IEnumerable<TEntity> GetAllSortedByPublishDate(int siteId, string culture, Expression<Func<TEntity, bool>> filter, int? topN);
        /// <summary>
        /// This slices by page number and page size, whereas GetListedData slices by offset and
        /// limit.
        /// </summary>
        PagedData<TEntity> GetPagedData(int siteId, string culture, int page, int pageSize);
        PagedData<TEntity> GetPagedData(int siteId, string culture, int page, int pageSize, Expression<Func<TEntity, bool>> filter);
        PagedData<TEntity> GetPagedData(int siteId, string culture, int page, int pageSize, Expression<Func<TEntity, bool>> filter, Expression<Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy);
        ListedData<TEntity> GetListedData(int siteId, string culture, int offset, int limit, Expression<Func<TEntity, bool>> filter, Expression<Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy);
        /// <summary>
        /// The filter defaults to null, so callers may pass only site, culture, offset and limit.
        /// </summary>
        ListedData<TEntity> GetListedDataSortedByPublishDate(int siteId, string culture, int offset, int limit, Expression<Func<TEntity, bool>> filter = null);
        IEnumerable<TEntity> GetRelatedPages(int siteId, string culture, Guid nodeGuid, string relationshipName);
    }
}

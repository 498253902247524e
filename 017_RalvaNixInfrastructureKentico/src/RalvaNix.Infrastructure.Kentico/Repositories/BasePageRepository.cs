/*
 * Reads Kentico pages of one page type and maps them through AutoMapper to domain entities, and
 * keeps a small reflection cache of custom table class names. Every page query starts from
 * PageProvider<TInfo>.GetPages() and is narrowed by site, culture and the two published flags
 * fixed at construction. Optional entity filters and orderings are then mapped into TInfo
 * expressions and applied. The GetAll overloads funnel into the five-argument form. The paged and
 * listed variants load the full result through it, or through the publish-date query, before
 * counting and slicing it in memory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.Relationships;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Common;
using RalvaNix.Infrastructure.Kentico.Providers;
using RelationshipInfo = CMS.DocumentEngine.RelationshipInfo;
using RelationshipInfoProvider = CMS.DocumentEngine.RelationshipInfoProvider;

namespace RalvaNix.Infrastructure.Kentico.Repositories
{
    /// <summary>
    /// Maps each CLR type to a class name string, shared process-wide through a static dictionary.
    /// </summary>
    public class TableItemTypeInfoCache
    {
        /// <summary>
        /// Static and concurrent so all callers share one entry per type; nothing here ever removes
        /// an entry.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<System.Type, string> classTypes = new System.Collections.Concurrent.ConcurrentDictionary<System.Type, string>();

        /// <summary>
        /// Returns the cached name, or on first use reads the type's public static CLASS_NAME field
        /// by reflection and stores it; a type without that field makes InvokeMember throw
        /// MissingFieldException.
        /// </summary>
        public static string GetClassItemTypeClassName<TInfo>()
        {
            var tType = typeof(TInfo);
            // GetOrAdd may run this factory more than once when first calls race, but only one
            // result is kept.
            return classTypes.GetOrAdd(tType, (t) => {
                return (string)t.InvokeMember("CLASS_NAME",
                    System.Reflection.BindingFlags.GetField
                        | System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public,
                    null, null, null);
            });
        }

        /// <summary>
        /// Stores a name only if the type has no entry yet, so it must run before the first
        /// GetClassItemTypeClassName call for that type to take effect; later calls change nothing
        /// and report nothing.
        /// </summary>
        public static void RegisterClassTypeClassName<TInfo>(string className)
        {
            var tType = typeof(TInfo);
            classTypes.TryAdd(tType, className);
        }
    }


    /// <summary>
    /// Read-only page repository where TInfo is the Kentico page type queried and TEntity is the
    /// domain type AutoMapper produces from it.
    /// </summary>
    public class BasePageRepository<TInfo, TEntity> : IBasePageRepository<TEntity>
        where TInfo : TreeNode, new()
        where TEntity : class
    {
        protected readonly PageProvider<TInfo> provider;
        protected readonly IMapper mapper;

        /// <summary>
        /// Passed to Published() on every query; when true only currently published pages are
        /// returned.
        /// </summary>
        protected readonly bool publishedPages;

        /// <summary>
        /// Passed to PublishedVersion() on every query, selecting the published version data of
        /// each page when true.
        /// </summary>
        protected readonly bool publishedVersions;

        public BasePageRepository(IMapper mapper, bool publishedPages = true, bool publishedVersions = true)
        {
            this.mapper = mapper;
            // Each instance builds its own provider, and every query below starts from its
            // GetPages().
            this.provider = new PageProvider<TInfo>();
            this.publishedPages = publishedPages;
            this.publishedVersions = publishedVersions;
        }

        /// <summary>
        /// Looks up by DocumentID across all cultures, since a DocumentID already identifies one
        /// culture version; returns null when nothing matches.
        /// </summary>
        public virtual TEntity Get(int objectId)
        {
            var info = provider.GetPages()
                               .AllCultures()
                               .Published(publishedPages)
                               .PublishedVersion(publishedVersions)
                               .WhereEquals(nameof(TreeNode.DocumentID), objectId)
                               .FirstOrDefault();
            if (info == null)
            {
                return default(TEntity);
            }

            return mapper.Map<TEntity>(info);
        }

        /// <summary>
        /// Looks up by node GUID, which all culture versions of a node share, so the culture
        /// argument picks the version; returns null when missing.
        /// </summary>
        public virtual TEntity Get(System.Guid nodeGuid, string culture)
        {
            var info = provider.GetPages()
                                .Culture(culture)
                                .Published(publishedPages)
                                .PublishedVersion(publishedVersions)
                                .WhereEquals("NodeGuid", nodeGuid)
                                .FirstOrDefault();
            if (info == null)
            {
                return default(TEntity);
            }

            return mapper.Map<TEntity>(info);
        }

        /// <summary>
        /// Takes the first page of this type on the site in the culture with no ordering applied,
        /// so when several exist, which one comes back is up to the query.
        /// </summary>
        public virtual TEntity GetSingle(int siteId, string culture)
        {
            var info = provider.GetPages()
                               .OnSite(siteId)
                               .Culture(culture)
                               .Published(publishedPages)
                               .PublishedVersion(publishedVersions)
                               .FirstOrDefault();

            if (info == null)
            {
                return default(TEntity);
            }

            return mapper.Map<TEntity>(info);
        }

        /// <summary>
        /// Same as the overload above, but the entity-side filter is first mapped by AutoMapper
        /// into an expression over TInfo so it can run against the page query.
        /// </summary>
        public virtual TEntity GetSingle(int siteId, string culture, Expression<System.Func<TEntity, bool>> filter)
        {
            var expression = mapper.Map<Expression<System.Func<TInfo, bool>>>(filter);

            var info = provider.GetPages()
                               .OnSite(siteId)
                               .Culture(culture)
                               .Published(publishedPages)
                               .PublishedVersion(publishedVersions)
                               .Where(expression)
                               .FirstOrDefault();

            if (info == null)
            {
                return default(TEntity);
            }

            return mapper.Map<TEntity>(info);
        }

        /// <summary>
        /// These overloads pass null for each omitted argument down to the five-argument GetAll.
        /// </summary>
        public virtual IEnumerable<TEntity> GetAll(int siteId, string culture)
        {
            return GetAll(siteId, culture, null);
        }

        public virtual IEnumerable<TEntity> GetAll(int siteId, string culture, Expression<System.Func<TEntity, bool>> filter)
        {
            return GetAll(siteId, culture, filter, null);
        }

        public virtual IEnumerable<TEntity> GetAll(int siteId, string culture, Expression<System.Func<TEntity, bool>> filter, Expression<System.Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy)
        {
            return GetAll(siteId, culture, filter, orderBy, null);
        }

        /// <summary>
        /// Builds the query in this order: site, culture, published flags, optional TopN, then the
        /// mapped filter and ordering; ToList runs it before the results are mapped.
        /// </summary>
        public virtual IEnumerable<TEntity> GetAll(int siteId, string culture, Expression<System.Func<TEntity, bool>> filter, Expression<System.Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy, int? topN)
        {
            var provider = this.provider.GetPages()
                                        .OnSite(siteId)
                                        .Culture(culture)
                                        .Published(publishedPages)
                                        .PublishedVersion(publishedVersions);

            if (topN != null)
            {
                provider = provider.TopN(topN.Value);
            }

            // From here the query is composed as an IQueryable so the mapped LINQ expressions can
            // be added to it.
            IQueryable<TInfo> result = provider.AsQueryable();

            if (filter != null)
            {
                var expression = mapper.Map<Expression<System.Func<TInfo, bool>>>(filter);

                result = result.Where(expression);
            }

            if (orderBy != null)
            {
                // The mapped ordering expression is compiled into a delegate and invoked on the
                // queryable, returning a new ordered queryable that replaces result.
                var sortBy = mapper.Map<Expression<System.Func<IQueryable<TInfo>, IOrderedQueryable<TInfo>>>>(orderBy).Compile();
                result = sortBy(result);
            }

            return mapper.Map<IEnumerable<TEntity>>(result.ToList());
        }

        /// <summary>
        /// Unpacks a Parameters object into the five-argument GetAll after passing it to
        /// Jalvetix.Common.Utils.Guard.Null.
        /// </summary>
        public virtual IEnumerable<TEntity> GetAll(Parameters<TEntity> parameters) {
            Jalvetix.Common.Utils.Guard.Null(() => parameters);
            return GetAll(parameters.SiteId, parameters.Culture, parameters.Filter, parameters.OrderBy, parameters.TopN);
        }

        /// <summary>
        /// Returns pages newest first by DocumentPublishFrom, falling back to DocumentCreatedWhen
        /// when that column is null; the ORDER BY is raw SQL Server text.
        /// </summary>
        public virtual IEnumerable<TEntity> GetAllSortedByPublishDate(int siteId, string culture, Expression<System.Func<TEntity, bool>> filter, int? topN)
        {
            // Unlike the other queries, OnSite gets false as its second argument here.
            var provider = this.provider.GetPages()
                                        .OnSite(siteId, false)
                                        .Culture(culture)
                                        .Published(publishedPages)
                                        .PublishedVersion(publishedVersions)
                                        .OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");

            // The query already carries the ORDER BY, so topN 3 asks for the three newest pages
            // rather than any three.
            if (topN != null)
            {
                provider = provider.TopN(topN.Value);
            }

            IQueryable<TInfo> result = provider.AsQueryable();

            if (filter != null)
            {
                var expression = mapper.Map<Expression<System.Func<TInfo, bool>>>(filter);

                result = result.Where(expression);
            }

            return mapper.Map<IEnumerable<TEntity>>(result.ToList());
        }

        /// <summary>
        /// Pages through the GetAll result: the whole filtered list is loaded, then sliced by
        /// GetPagedDataInternal.
        /// </summary>
        public virtual PagedData<TEntity> GetPagedData(int siteId, string culture, int page, int pageSize)
        {
            return GetPagedData(siteId, culture, page, pageSize, null, null);
        }

        public virtual PagedData<TEntity> GetPagedData(int siteId, string culture, int page, int pageSize, Expression<System.Func<TEntity, bool>> filter)
        {
            return GetPagedData(siteId, culture, page, pageSize, filter, null);
        }

        public virtual PagedData<TEntity> GetPagedData(int siteId, string culture, int page, int pageSize, Expression<System.Func<TEntity, bool>> filter, Expression<System.Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy)
        {
            var entities = GetAll(siteId, culture, filter, orderBy);
            return GetPagedDataInternal(entities, page, pageSize);
        }

        /// <summary>
        /// Same paging, applied to the publish-date order with no TopN limit.
        /// </summary>
        public virtual PagedData<TEntity> GetPagedDataSortedByPublishDate(int siteId, string culture, int page, int pageSize, Expression<System.Func<TEntity, bool>> filter)
        {
            var entities = GetAllSortedByPublishDate(siteId, culture, filter, null);
            return GetPagedDataInternal(entities, page, pageSize);
        }

        /// <summary>
        /// Offset and limit variant over the same GetAll result.
        /// </summary>
        public virtual ListedData<TEntity> GetListedData(int siteId, string culture, int offset, int limit, Expression<System.Func<TEntity, bool>> filter, Expression<System.Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> orderBy)
        {
            var entities = GetAll(siteId, culture, filter, orderBy);
            return GetListDataInternal(entities, offset, limit);
        }

        public virtual ListedData<TEntity> GetListedDataSortedByPublishDate(int siteId, string culture, int offset, int limit, Expression<System.Func<TEntity, bool>> filter)
        {
            var entities = GetAllSortedByPublishDate(siteId, culture, filter, null);
            return GetListDataInternal(entities, offset, limit);
        }

        /// <summary>
        /// Returns pages of this type related to the node nodeGuid, with that node on the left side
        /// of the named relationship; an unknown relationship name yields an empty list.
        /// </summary>
        public IEnumerable<TEntity> GetRelatedPages(int siteId, string culture, System.Guid nodeGuid, string relationshipName)
        {
            var relationshipNameInfo = RelationshipNameInfoProvider.GetRelationshipNameInfo(relationshipName);
            if (relationshipNameInfo == null)
                return new List<TEntity>();

            var provider = this.provider.GetPages()
                .OnSite(siteId)
                .Culture(culture)
                .Published(publishedPages)
                .PublishedVersion(publishedVersions)
                .InRelationWith(nodeGuid, relationshipName, RelationshipSideEnum.Left);

            var result = new List<TInfo>();
            // Ad hoc relationships carry their own RelationshipOrder, so the results are rebuilt
            // in that order; otherwise the query's order is kept.
            if (relationshipNameInfo.RelationshipNameIsAdHoc)
            {
                // Skips the relationship query when no page matched; the ToDictionary below throws
                // if two results share a NodeID.
                if (provider.Count() > 0)
                {
                    // Use items which were found in the first query - the order is being taken from the Adhoc relationship
                    var documents = provider.ToDictionary(x => x.NodeID, y => y);
                    // Loads the relationships of this name whose left node has GUID nodeGuid,
                    // sorted by RelationshipOrder; for example orders 1, 2, 3 pointing at nodes 7,
                    // 4, 9 give pages 7, 4, 9 in that order.
                    var relationships = RelationshipInfoProvider.GetRelationships()
                        .WhereEquals(nameof(CMS.DocumentEngine.RelationshipInfo.RelationshipNameId), relationshipNameInfo.RelationshipNameId)
                        .Where($"EXISTS (SELECT t.NodeID FROM CMS_Tree t WHERE t.NodeGUID = '{nodeGuid}' AND LeftNodeID = t.NodeID)")
                        .OrderBy(nameof(CMS.DocumentEngine.RelationshipInfo.RelationshipOrder))
                        .ToList();
                    foreach (var relationship in relationships)
                    {
                        // Relationships whose right node the first query left out (other site,
                        // culture or publish state) are skipped.
                        if (documents.ContainsKey(relationship.RightNodeId))
                        {
                            var o = documents[relationship.RightNodeId];
                            // Writes the relationship's order into NodeOrder on the page object so
                            // it travels into the mapped entity.
                            o.SetValue("NodeOrder", relationship.RelationshipOrder);
                            result.Add(o);
                        }
                    }
                }
            }
            else
                result = provider.ToList();

            return mapper.Map<IEnumerable<TEntity>>(result);
        }

        /// <summary>
        /// Pages are 1-based: page 3 with pageSize 10 over 25 records skips 20, takes 5, and Pages
        /// is ceiling(25 / 10m) = 3; pageSize 0 throws DivideByZeroException, and page 0 or below
        /// skips nothing.
        /// </summary>
        private PagedData<TEntity> GetPagedDataInternal(IEnumerable<TEntity> entities, int page, int pageSize)
        {
            // Counted before slicing so TotalRecords reflects every match, not just this page.
            var totalRecords = entities.Count();

            return new PagedData<TEntity>
            {
                Data = entities
                                    .Skip((page - 1) * pageSize)
                                    .Take(pageSize)
                                    .ToList(),
                Pagination = new Pagination
                {
                    Page = page,
                    PageSize = pageSize,
                    TotalRecords = totalRecords,
                    Pages = (int)System.Math.Ceiling(totalRecords / (decimal)pageSize)
                }
            };
        }

        /// <summary>
        /// Returns up to limit items starting at offset along with the full count; offset 20 and
        /// limit 10 over 25 records yields 5 items and TotalRecords 25.
        /// </summary>
        private ListedData<TEntity> GetListDataInternal(IEnumerable<TEntity> entities, int offset, int limit)
        {
            var totalRecords = entities.Count();

            return new ListedData<TEntity>
            {
                Data = entities
                                    .Skip(offset)
                                    .Take(limit)
                                    .ToList(),
                TotalRecords = totalRecords,
                Offset = offset,
                Limit = limit
            };
        }
    }
}

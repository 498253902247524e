/*
 * Bundles query options for one entity type. Filter and OrderBy are expression trees, so a LINQ
 * provider can translate them; OrderBy takes the form q => q.OrderBy(x => x.Id).
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace RalvaNix.Domain.Common
{
    public class Parameters<TEntity>
    {
        public int SiteId { get; set; }

        public string Culture { get; set; }

        public Expression<Func<TEntity, bool>> Filter { get; set; }

        public int TopN { get; set; }

        public Expression<Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>>> OrderBy { get; set; }
    }
}

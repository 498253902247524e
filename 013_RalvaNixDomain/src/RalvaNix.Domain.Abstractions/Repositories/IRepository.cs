/*
 * General contract for non-page records: create-or-update that returns the entity, lookup by id,
 * by filter or as a single match, listing all, and deletion by entity or id.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace RalvaNix.Domain.Abstractions.Repositories
{
    public interface IRepository<TEntity> where TEntity : class
    {
        TEntity CreateOrUpdate(TEntity entity);
        TEntity Get(int objectId);
        IEnumerable<TEntity> GetAll();
        IEnumerable<TEntity> GetAll(Expression<Func<TEntity, bool>> filter);
        void Delete(TEntity entity);
        void Delete(int entityId);
        TEntity GetSingle(Expression<Func<TEntity, bool>> filter);
    }
}

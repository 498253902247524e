/*
 * Generic CRUD repository over Kentico info objects. Each call maps between TEntity and TInfo with
 * AutoMapper and hands storage to an ObjectProvider<TInfo> created per instance. Filters are
 * written against TEntity and mapped into TInfo expressions before they reach the provider's
 * query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper;
using CMS.CustomTables;
using CMS.DataEngine;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Exceptions;
using RalvaNix.Infrastructure.Kentico.Providers;
using DataClassInfo = CMS.DataEngine.DataClassInfo;

namespace RalvaNix.Infrastructure.Kentico.Repositories
{
    /// <summary>
    /// Base class for all BO Repositories.
    /// </summary>
    public class Repository<TInfo, TEntity> : IRepository<TEntity>
        where TInfo : AbstractInfoBase<TInfo>, new()
        where TEntity : class
    {
        protected readonly ObjectProvider<TInfo> provider;
        protected readonly IMapper mapper;

        public Repository(IMapper mapper)
        {
            this.mapper = mapper;
            this.provider = new ObjectProvider<TInfo>();
        }

        /// <summary>
        /// Maps the entity to an info object, saves it through the provider and maps back the info
        /// the provider returns, so callers should use the returned entity rather than the one
        /// passed in.
        /// </summary>
        public virtual TEntity CreateOrUpdate(TEntity entity)
        {
            var info = mapper.Map<TInfo>(entity);
            info = provider.CreateOrUpdate(info);
            entity = mapper.Map<TEntity>(info);
            return entity;
        }

        public virtual TEntity Get(int objectId)
        {
            var info = provider.Read(objectId);
            return mapper.Map<TEntity>(info);
        }

        public virtual IEnumerable<TEntity> GetAll()
        {
            var result = provider.ReadAll();

            return mapper.Map<IEnumerable<TEntity>>(result);
        }

        public IEnumerable<TEntity> GetAll(Expression<System.Func<TEntity, bool>> filter)
        {
            // The entity filter becomes a TInfo expression applied to the provider's query, and
            // ToList executes it before mapping.
            var expr = mapper.Map<Expression<System.Func<TInfo, bool>>>(filter);

            var result = provider
                .ReadAll() // get IQueryable
                .Where(expr) // filter it
                .ToList(); // convert to List

            return mapper.Map<IEnumerable<TEntity>>(result);
        }


        /// <summary>
        /// Deletes through a new info object mapped from the entity, not one loaded from storage.
        /// </summary>
        public virtual void Delete(TEntity entity)
        {
            var info = mapper.Map<TInfo>(entity);
            provider.Delete(info);
        }

        public virtual void Delete(int entityId)
        {
            provider.Delete(entityId);
        }

        /// <summary>
        /// Loads all matches through GetAll(filter) and returns the first, or null when none match.
        /// </summary>
        public virtual TEntity GetSingle(Expression<System.Func<TEntity, bool>> filter)
        {
            return GetAll(filter).FirstOrDefault();
        }

    }
}

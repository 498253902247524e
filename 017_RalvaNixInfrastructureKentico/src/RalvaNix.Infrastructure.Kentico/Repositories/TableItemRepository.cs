/*
 * Custom table counterpart of Repository: entities are mapped to CustomTableItem subclasses and
 * stored through CustomTableItemProvider. The table's class name is resolved once per instance
 * through TableItemTypeInfoCache, because lookups by ID need it. Filtering, deleting by ID and
 * GetSingle throw NotSupportedException.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using AutoMapper;
using CMS.CustomTables;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Exceptions;

namespace RalvaNix.Infrastructure.Kentico.Repositories
{
    /// <summary>
    /// Base class for Custom Table Repositories
    /// </summary>
    public class TableItemRepository<TItem, TEntity> : IRepository<TEntity>
        where TItem : CustomTableItem, new()
        where TEntity : class
    {
        protected readonly IMapper mapper;
        private readonly string className;

        public TableItemRepository(IMapper mapper)
        {
            this.mapper = mapper;
            // Reads TItem's CLASS_NAME field on first use, unless a name was registered earlier
            // with RegisterClassTypeClassName.
            className = TableItemTypeInfoCache.GetClassItemTypeClassName<TItem>();
        }

        public virtual TEntity CreateOrUpdate(TEntity entity)
        {
            var info = mapper.Map<TItem>(entity);
            // SetItem saves the mapped item, and the same item object is then mapped back into the
            // returned entity.
            CustomTableItemProvider.SetItem(info);
            entity = mapper.Map<TEntity>(info);
            return entity;
        }

        public virtual TEntity Get(int objectId)
        {
            // GetItem needs both the ID and the class name to find the row in the right table.
            var info = CustomTableItemProvider.GetItem(objectId, className);
            return mapper.Map<TEntity>(info);
        }

        public virtual IEnumerable<TEntity> GetAll()
        {
            var result = CustomTableItemProvider.GetItems<TItem>();
            return mapper.Map<IEnumerable<TEntity>>(result);
        }

        public IEnumerable<TEntity> GetAll(Expression<System.Func<TEntity, bool>> filter)
        {
            throw new System.NotSupportedException();
        }


        public virtual void Delete(TEntity entity)
        {
            // Deletes a new item mapped from the entity rather than one loaded from the table.
            CustomTableItemProvider.DeleteItem(mapper.Map<TItem>(entity));
        }

        public virtual void Delete(int entityId)
        {
            throw new System.NotSupportedException();
        }

        public TEntity GetSingle(Expression<System.Func<TEntity, bool>> filter)
        {
            throw new System.NotSupportedException();
        }

    }
}

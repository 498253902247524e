/*
 * Generic get by id, create-or-update and delete for a form item type.
 */
namespace RalvaNix.Domain.Abstractions.Repositories.Forms
{
    public interface IFormItemRepository<TEntity>
    {
        TEntity Get(int id);
        TEntity CreateOrUpdate(TEntity entity);
        void Delete(TEntity entity);
    }
}

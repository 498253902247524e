/*
 * Acts as a thin generic layer over a form item repository. Get passes the id through unchecked,
 * while CreateOrUpdate and Delete guard against a null entity before delegating. CreateOrUpdate
 * returns whatever entity the repository hands back.
 */
using Jalvetix.Common.Extensions;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Services.Forms
{
  public class FormItemService<TEntity> where TEntity : FormItem
  {
    private IFormItemRepository<TEntity> formItemRepository;

    public FormItemService(IFormItemRepository<TEntity> formItemRepository)
    {
      this.formItemRepository = formItemRepository;
    }

    public TEntity Get(int id) => formItemRepository.Get(id);

    public TEntity CreateOrUpdate(TEntity entity)
    {
      Guard.Null(() => entity);

      return formItemRepository.CreateOrUpdate(entity);
    }

    public void Delete(TEntity entity)
    {
      Guard.Null(() => entity);

      formItemRepository.Delete(entity);
    }
  }
}

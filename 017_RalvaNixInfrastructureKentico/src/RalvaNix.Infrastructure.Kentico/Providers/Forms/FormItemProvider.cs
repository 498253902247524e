/*
 * Passes reads, saves and deletes of one BizFormItem type straight to Kentico's
 * BizFormItemProvider.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Forms
{
    using CMS.DataEngine;
    using CMS.OnlineForms;

    public class FormItemProvider<TItem> where TItem : BizFormItem, new()
    {
        public TItem GetItem(int itemId)
        {
            return BizFormItemProvider.GetItem<TItem>(itemId);
        }

        public ObjectQuery<TItem> GetItems()
        {
            return BizFormItemProvider.GetItems<TItem>();
        }

        /// <summary>
        /// SetItem saves the item, and the same instance is returned rather than a fresh copy read
        /// back.
        /// </summary>
        public TItem CreateOrUpdate(TItem item)
        {
            BizFormItemProvider.SetItem(item);
            return item;
        }

        public void DeleteItem(TItem item)
        {
            BizFormItemProvider.DeleteItem(item);
        }
    }
}

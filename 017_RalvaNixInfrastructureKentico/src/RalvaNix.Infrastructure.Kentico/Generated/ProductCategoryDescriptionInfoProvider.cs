using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="ProductCategoryDescriptionInfo"/> management.
    /// </summary>
    public class ProductCategoryDescriptionInfoProvider : AbstractInfoProvider<ProductCategoryDescriptionInfo, ProductCategoryDescriptionInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductCategoryDescriptionInfoProvider"/>.
        /// </summary>
        public ProductCategoryDescriptionInfoProvider()
            : base(ProductCategoryDescriptionInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="ProductCategoryDescriptionInfo"/> objects.
        /// </summary>
        public static ObjectQuery<ProductCategoryDescriptionInfo> GetProductCategoryDescriptions()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="ProductCategoryDescriptionInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="ProductCategoryDescriptionInfo"/> ID.</param>
        public static ProductCategoryDescriptionInfo GetProductCategoryDescriptionInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }


        /// <summary>
        /// Returns <see cref="ProductCategoryDescriptionInfo"/> with specified name.
        /// </summary>
        /// <param name="name"><see cref="ProductCategoryDescriptionInfo"/> name.</param>
        public static ProductCategoryDescriptionInfo GetProductCategoryDescriptionInfo(string name)
        {
            return ProviderObject.GetInfoByCodeName(name);
        }


        /// <summary>
        /// Sets (updates or inserts) specified <see cref="ProductCategoryDescriptionInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="ProductCategoryDescriptionInfo"/> to be set.</param>
        public static void SetProductCategoryDescriptionInfo(ProductCategoryDescriptionInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="ProductCategoryDescriptionInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="ProductCategoryDescriptionInfo"/> to be deleted.</param>
        public static void DeleteProductCategoryDescriptionInfo(ProductCategoryDescriptionInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="ProductCategoryDescriptionInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="ProductCategoryDescriptionInfo"/> ID.</param>
        public static void DeleteProductCategoryDescriptionInfo(int id)
        {
            ProductCategoryDescriptionInfo infoObj = GetProductCategoryDescriptionInfo(id);
            DeleteProductCategoryDescriptionInfo(infoObj);
        }
    }
}

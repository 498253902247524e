using CMS.DataEngine;
using CMS.Base;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="ProductCategorySiteInfo"/> management.
    /// </summary>
    public class ProductCategorySiteInfoProvider : AbstractInfoProvider<ProductCategorySiteInfo, ProductCategorySiteInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductCategorySiteInfoProvider"/>.
        /// </summary>
        public ProductCategorySiteInfoProvider()
            : base(ProductCategorySiteInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="ProductCategorySiteInfo"/> objects.
        /// </summary>
        public static ObjectQuery<ProductCategorySiteInfo> GetProductCategorySites()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="ProductCategorySiteInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="ProductCategorySiteInfo"/> ID.</param>
        public static ProductCategorySiteInfo GetProductCategorySiteInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }



        /// <summary>
        /// Sets (updates or inserts) specified <see cref="ProductCategorySiteInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="ProductCategorySiteInfo"/> to be set.</param>
        public static void SetProductCategorySiteInfo(ProductCategorySiteInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="ProductCategorySiteInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="ProductCategorySiteInfo"/> to be deleted.</param>
        public static void DeleteProductCategorySiteInfo(ProductCategorySiteInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="ProductCategorySiteInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="ProductCategorySiteInfo"/> ID.</param>
        public static void DeleteProductCategorySiteInfo(int id)
        {
            ProductCategorySiteInfo infoObj = GetProductCategorySiteInfo(id);
            DeleteProductCategorySiteInfo(infoObj);
        }
    }
}

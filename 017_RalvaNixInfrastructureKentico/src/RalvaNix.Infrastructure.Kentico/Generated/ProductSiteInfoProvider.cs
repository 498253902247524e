using CMS.DataEngine;
using CMS.Base;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="ProductSiteInfo"/> management.
    /// </summary>
    public class ProductSiteInfoProvider : AbstractInfoProvider<ProductSiteInfo, ProductSiteInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductSiteInfoProvider"/>.
        /// </summary>
        public ProductSiteInfoProvider()
            : base(ProductSiteInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="ProductSiteInfo"/> objects.
        /// </summary>
        public static ObjectQuery<ProductSiteInfo> GetProductSites()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="ProductSiteInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="ProductSiteInfo"/> ID.</param>
        public static ProductSiteInfo GetProductSiteInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }



        /// <summary>
        /// Sets (updates or inserts) specified <see cref="ProductSiteInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="ProductSiteInfo"/> to be set.</param>
        public static void SetProductSiteInfo(ProductSiteInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="ProductSiteInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="ProductSiteInfo"/> to be deleted.</param>
        public static void DeleteProductSiteInfo(ProductSiteInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="ProductSiteInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="ProductSiteInfo"/> ID.</param>
        public static void DeleteProductSiteInfo(int id)
        {
            ProductSiteInfo infoObj = GetProductSiteInfo(id);
            DeleteProductSiteInfo(infoObj);
        }
    }
}

using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductInfo"/> management.
	/// </summary>
    public class ProductInfoProvider : AbstractInfoProvider<ProductInfo, ProductInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductInfoProvider"/>.
        /// </summary>
        public ProductInfoProvider()
            : base(ProductInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductInfo"/> objects.</returns>
        public static ObjectQuery<ProductInfo> GetProducts()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductInfo"/> ID.</param>		
		public static ProductInfo GetProductInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductInfo"/> to be set.</param>
		public static void SetProductInfo(ProductInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductInfo"/> to be deleted.</param>
		public static void DeleteProductInfo(ProductInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductInfo"/> ID.</param>
		public static void DeleteProductInfo(int id)
		{
			ProductInfo infoObj = GetProductInfo(id);
			DeleteProductInfo(infoObj);
		}
    }
}

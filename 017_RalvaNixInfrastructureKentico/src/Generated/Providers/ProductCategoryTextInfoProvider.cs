using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductCategoryTextInfo"/> management.
	/// </summary>
    public class ProductCategoryTextInfoProvider : AbstractInfoProvider<ProductCategoryTextInfo, ProductCategoryTextInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductCategoryTextInfoProvider"/>.
        /// </summary>
        public ProductCategoryTextInfoProvider()
            : base(ProductCategoryTextInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductCategoryTextInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductCategoryTextInfo"/> objects.</returns>
        public static ObjectQuery<ProductCategoryTextInfo> GetProductCategoryTexts()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductCategoryTextInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductCategoryTextInfo"/> ID.</param>		
		public static ProductCategoryTextInfo GetProductCategoryTextInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductCategoryTextInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductCategoryTextInfo"/> to be set.</param>
		public static void SetProductCategoryTextInfo(ProductCategoryTextInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductCategoryTextInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductCategoryTextInfo"/> to be deleted.</param>
		public static void DeleteProductCategoryTextInfo(ProductCategoryTextInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductCategoryTextInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductCategoryTextInfo"/> ID.</param>
		public static void DeleteProductCategoryTextInfo(int id)
		{
			ProductCategoryTextInfo infoObj = GetProductCategoryTextInfo(id);
			DeleteProductCategoryTextInfo(infoObj);
		}
    }
}

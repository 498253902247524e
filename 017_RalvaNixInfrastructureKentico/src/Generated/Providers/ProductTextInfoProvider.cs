using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductTextInfo"/> management.
	/// </summary>
    public class ProductTextInfoProvider : AbstractInfoProvider<ProductTextInfo, ProductTextInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductTextInfoProvider"/>.
        /// </summary>
        public ProductTextInfoProvider()
            : base(ProductTextInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductTextInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductTextInfo"/> objects.</returns>
        public static ObjectQuery<ProductTextInfo> GetProductTexts()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductTextInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductTextInfo"/> ID.</param>		
		public static ProductTextInfo GetProductTextInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductTextInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductTextInfo"/> to be set.</param>
		public static void SetProductTextInfo(ProductTextInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductTextInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductTextInfo"/> to be deleted.</param>
		public static void DeleteProductTextInfo(ProductTextInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductTextInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductTextInfo"/> ID.</param>
		public static void DeleteProductTextInfo(int id)
		{
			ProductTextInfo infoObj = GetProductTextInfo(id);
			DeleteProductTextInfo(infoObj);
		}
    }
}

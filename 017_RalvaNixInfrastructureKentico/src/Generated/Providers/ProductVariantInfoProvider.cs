using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductVariantInfo"/> management.
	/// </summary>
    public class ProductVariantInfoProvider : AbstractInfoProvider<ProductVariantInfo, ProductVariantInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductVariantInfoProvider"/>.
        /// </summary>
        public ProductVariantInfoProvider()
            : base(ProductVariantInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductVariantInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductVariantInfo"/> objects.</returns>
        public static ObjectQuery<ProductVariantInfo> GetProductVariants()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductVariantInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductVariantInfo"/> ID.</param>		
		public static ProductVariantInfo GetProductVariantInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductVariantInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductVariantInfo"/> to be set.</param>
		public static void SetProductVariantInfo(ProductVariantInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductVariantInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductVariantInfo"/> to be deleted.</param>
		public static void DeleteProductVariantInfo(ProductVariantInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductVariantInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductVariantInfo"/> ID.</param>
		public static void DeleteProductVariantInfo(int id)
		{
			ProductVariantInfo infoObj = GetProductVariantInfo(id);
			DeleteProductVariantInfo(infoObj);
		}
    }
}

using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductTypeInfo"/> management.
	/// </summary>
    public class ProductTypeInfoProvider : AbstractInfoProvider<ProductTypeInfo, ProductTypeInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductTypeInfoProvider"/>.
        /// </summary>
        public ProductTypeInfoProvider()
            : base(ProductTypeInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductTypeInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductTypeInfo"/> objects.</returns>
        public static ObjectQuery<ProductTypeInfo> GetProductTypes()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductTypeInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductTypeInfo"/> ID.</param>		
		public static ProductTypeInfo GetProductTypeInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductTypeInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductTypeInfo"/> to be set.</param>
		public static void SetProductTypeInfo(ProductTypeInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductTypeInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductTypeInfo"/> to be deleted.</param>
		public static void DeleteProductTypeInfo(ProductTypeInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductTypeInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductTypeInfo"/> ID.</param>
		public static void DeleteProductTypeInfo(int id)
		{
			ProductTypeInfo infoObj = GetProductTypeInfo(id);
			DeleteProductTypeInfo(infoObj);
		}
    }
}

using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductParameterValueInfo"/> management.
	/// </summary>
    public class ProductParameterValueInfoProvider : AbstractInfoProvider<ProductParameterValueInfo, ProductParameterValueInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductParameterValueInfoProvider"/>.
        /// </summary>
        public ProductParameterValueInfoProvider()
            : base(ProductParameterValueInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductParameterValueInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductParameterValueInfo"/> objects.</returns>
        public static ObjectQuery<ProductParameterValueInfo> GetProductParameterValues()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductParameterValueInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductParameterValueInfo"/> ID.</param>		
		public static ProductParameterValueInfo GetProductParameterValueInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductParameterValueInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductParameterValueInfo"/> to be set.</param>
		public static void SetProductParameterValueInfo(ProductParameterValueInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductParameterValueInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductParameterValueInfo"/> to be deleted.</param>
		public static void DeleteProductParameterValueInfo(ProductParameterValueInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductParameterValueInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductParameterValueInfo"/> ID.</param>
		public static void DeleteProductParameterValueInfo(int id)
		{
			ProductParameterValueInfo infoObj = GetProductParameterValueInfo(id);
			DeleteProductParameterValueInfo(infoObj);
		}
    }
}

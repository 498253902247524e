using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductParameterInfo"/> management.
	/// </summary>
    public class ProductParameterInfoProvider : AbstractInfoProvider<ProductParameterInfo, ProductParameterInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductParameterInfoProvider"/>.
        /// </summary>
        public ProductParameterInfoProvider()
            : base(ProductParameterInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductParameterInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductParameterInfo"/> objects.</returns>
        public static ObjectQuery<ProductParameterInfo> GetProductParameters()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductParameterInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductParameterInfo"/> ID.</param>		
		public static ProductParameterInfo GetProductParameterInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductParameterInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductParameterInfo"/> to be set.</param>
		public static void SetProductParameterInfo(ProductParameterInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductParameterInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductParameterInfo"/> to be deleted.</param>
		public static void DeleteProductParameterInfo(ProductParameterInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductParameterInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductParameterInfo"/> ID.</param>
		public static void DeleteProductParameterInfo(int id)
		{
			ProductParameterInfo infoObj = GetProductParameterInfo(id);
			DeleteProductParameterInfo(infoObj);
		}
    }
}

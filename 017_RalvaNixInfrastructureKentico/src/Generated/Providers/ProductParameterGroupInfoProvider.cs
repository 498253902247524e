using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductParameterGroupInfo"/> management.
	/// </summary>
    public class ProductParameterGroupInfoProvider : AbstractInfoProvider<ProductParameterGroupInfo, ProductParameterGroupInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductParameterGroupInfoProvider"/>.
        /// </summary>
        public ProductParameterGroupInfoProvider()
            : base(ProductParameterGroupInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductParameterGroupInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductParameterGroupInfo"/> objects.</returns>
        public static ObjectQuery<ProductParameterGroupInfo> GetProductParameterGroups()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductParameterGroupInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductParameterGroupInfo"/> ID.</param>		
		public static ProductParameterGroupInfo GetProductParameterGroupInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductParameterGroupInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductParameterGroupInfo"/> to be set.</param>
		public static void SetProductParameterGroupInfo(ProductParameterGroupInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductParameterGroupInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductParameterGroupInfo"/> to be deleted.</param>
		public static void DeleteProductParameterGroupInfo(ProductParameterGroupInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductParameterGroupInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductParameterGroupInfo"/> ID.</param>
		public static void DeleteProductParameterGroupInfo(int id)
		{
			ProductParameterGroupInfo infoObj = GetProductParameterGroupInfo(id);
			DeleteProductParameterGroupInfo(infoObj);
		}
    }
}

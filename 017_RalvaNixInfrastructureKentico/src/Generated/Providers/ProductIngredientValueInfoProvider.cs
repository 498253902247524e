using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductIngredientValueInfo"/> management.
	/// </summary>
    public class ProductIngredientValueInfoProvider : AbstractInfoProvider<ProductIngredientValueInfo, ProductIngredientValueInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductIngredientValueInfoProvider"/>.
        /// </summary>
        public ProductIngredientValueInfoProvider()
            : base(ProductIngredientValueInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductIngredientValueInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductIngredientValueInfo"/> objects.</returns>
        public static ObjectQuery<ProductIngredientValueInfo> GetProductIngredientValues()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductIngredientValueInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductIngredientValueInfo"/> ID.</param>		
		public static ProductIngredientValueInfo GetProductIngredientValueInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductIngredientValueInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductIngredientValueInfo"/> to be set.</param>
		public static void SetProductIngredientValueInfo(ProductIngredientValueInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductIngredientValueInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductIngredientValueInfo"/> to be deleted.</param>
		public static void DeleteProductIngredientValueInfo(ProductIngredientValueInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductIngredientValueInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductIngredientValueInfo"/> ID.</param>
		public static void DeleteProductIngredientValueInfo(int id)
		{
			ProductIngredientValueInfo infoObj = GetProductIngredientValueInfo(id);
			DeleteProductIngredientValueInfo(infoObj);
		}
    }
}

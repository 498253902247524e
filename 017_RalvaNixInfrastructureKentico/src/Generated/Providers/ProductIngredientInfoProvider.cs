using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductIngredientInfo"/> management.
	/// </summary>
    public class ProductIngredientInfoProvider : AbstractInfoProvider<ProductIngredientInfo, ProductIngredientInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductIngredientInfoProvider"/>.
        /// </summary>
        public ProductIngredientInfoProvider()
            : base(ProductIngredientInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductIngredientInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductIngredientInfo"/> objects.</returns>
        public static ObjectQuery<ProductIngredientInfo> GetProductIngredients()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductIngredientInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductIngredientInfo"/> ID.</param>		
		public static ProductIngredientInfo GetProductIngredientInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductIngredientInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductIngredientInfo"/> to be set.</param>
		public static void SetProductIngredientInfo(ProductIngredientInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductIngredientInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductIngredientInfo"/> to be deleted.</param>
		public static void DeleteProductIngredientInfo(ProductIngredientInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductIngredientInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductIngredientInfo"/> ID.</param>
		public static void DeleteProductIngredientInfo(int id)
		{
			ProductIngredientInfo infoObj = GetProductIngredientInfo(id);
			DeleteProductIngredientInfo(infoObj);
		}
    }
}

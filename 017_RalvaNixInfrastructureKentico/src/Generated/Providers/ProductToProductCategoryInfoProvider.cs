using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="CategoryProductInfo"/> management.
	/// </summary>
    public class CategoryProductInfoProvider : AbstractInfoProvider<CategoryProductInfo, CategoryProductInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="CategoryProductInfoProvider"/>.
        /// </summary>
        public CategoryProductInfoProvider()
            : base(CategoryProductInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="CategoryProductInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="CategoryProductInfo"/> objects.</returns>
        public static ObjectQuery<CategoryProductInfo> GetProductProductCategories()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="CategoryProductInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="CategoryProductInfo"/> ID.</param>		
		public static CategoryProductInfo GetCategoryProductInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="CategoryProductInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="CategoryProductInfo"/> to be set.</param>
		public static void SetCategoryProductInfo(CategoryProductInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="CategoryProductInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="CategoryProductInfo"/> to be deleted.</param>
		public static void DeleteCategoryProductInfo(CategoryProductInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="CategoryProductInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="CategoryProductInfo"/> ID.</param>
		public static void DeleteCategoryProductInfo(int id)
		{
			CategoryProductInfo infoObj = GetCategoryProductInfo(id);
			DeleteCategoryProductInfo(infoObj);
		}
    }
}

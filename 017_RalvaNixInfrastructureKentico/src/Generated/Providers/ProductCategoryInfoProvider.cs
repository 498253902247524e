using System;
using System.Linq;

using CMS;
using CMS.CustomTables;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace RalvaNix
{
	/// <summary>
	/// Class providing <see cref="ProductCategoryInfo"/> management.
	/// </summary>
    public class ProductCategoryInfoProvider : AbstractInfoProvider<ProductCategoryInfo, ProductCategoryInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="ProductCategoryInfoProvider"/>.
        /// </summary>
        public ProductCategoryInfoProvider()
            : base(ProductCategoryInfo.TYPEINFO) { }


		/// <summary>
        /// Returns a query for all the <see cref="ProductCategoryInfo"/> objects.
        /// </summary>
        /// <returns>A query for all the <see cref="ProductCategoryInfo"/> objects.</returns>
        public static ObjectQuery<ProductCategoryInfo> GetProductCategories()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="ProductCategoryInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductCategoryInfo"/> ID.</param>		
		public static ProductCategoryInfo GetProductCategoryInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="ProductCategoryInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductCategoryInfo"/> to be set.</param>
		public static void SetProductCategoryInfo(ProductCategoryInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="ProductCategoryInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="ProductCategoryInfo"/> to be deleted.</param>
		public static void DeleteProductCategoryInfo(ProductCategoryInfo infoObj)
		{
            var hasChildren = ProductCategoryInfoProvider.GetProductCategories()
                .WhereEquals(nameof(ProductCategoryInfo.ProductCategoryParentID), infoObj.ProductCategoryID);
            
            if (hasChildren != null && hasChildren.Count() > 0)
            {
                throw new InvalidOperationException("Object can't be deleted. Delete child objects first.");
            }
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="ProductCategoryInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="ProductCategoryInfo"/> ID.</param>
		public static void DeleteProductCategoryInfo(int id)
		{
			ProductCategoryInfo infoObj = GetProductCategoryInfo(id);
			DeleteProductCategoryInfo(infoObj);
		}
    }
}

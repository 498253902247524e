using CMS.Core;
using CMS.DataEngine;
using CMS.Helpers;

namespace Dorbebex
{
	/// <summary>
	/// Class providing <see cref="RelatedProductCategoryInfo"/> management.
	/// </summary>
	public class RelatedProductCategoryInfoProvider : AbstractInfoProvider<RelatedProductCategoryInfo, RelatedProductCategoryInfoProvider>
	{
		/// <summary>
		/// Creates an instance of <see cref="RelatedProductCategoryInfoProvider"/>.
		/// </summary>
		public RelatedProductCategoryInfoProvider()
			: base(RelatedProductCategoryInfo.TYPEINFO)
		{
		}


		/// <summary>
		/// Returns a query for all the <see cref="RelatedProductCategoryInfo"/> objects.
		/// </summary>
		public static ObjectQuery<RelatedProductCategoryInfo> GetRelatedProductCategories()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="RelatedProductCategoryInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="RelatedProductCategoryInfo"/> ID.</param>
		public static RelatedProductCategoryInfo GetRelatedProductCategoryInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="RelatedProductCategoryInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="RelatedProductCategoryInfo"/> to be set.</param>
		public static void SetRelatedProductCategoryInfo(RelatedProductCategoryInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="RelatedProductCategoryInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="RelatedProductCategoryInfo"/> to be deleted.</param>
		public static void DeleteRelatedProductCategoryInfo(RelatedProductCategoryInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="RelatedProductCategoryInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="RelatedProductCategoryInfo"/> ID.</param>
		public static void DeleteRelatedProductCategoryInfo(int id)
		{
			RelatedProductCategoryInfo infoObj = GetRelatedProductCategoryInfo(id);
			DeleteRelatedProductCategoryInfo(infoObj);
		}
	}
}

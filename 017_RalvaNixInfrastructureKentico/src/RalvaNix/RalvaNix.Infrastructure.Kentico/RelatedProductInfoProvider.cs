using CMS.Core;
using CMS.DataEngine;
using CMS.Helpers;

namespace Dorbebex
{
	/// <summary>
	/// Class providing <see cref="RelatedProductInfo"/> management.
	/// </summary>
	public class RelatedProductInfoProvider : AbstractInfoProvider<RelatedProductInfo, RelatedProductInfoProvider>
	{
		/// <summary>
		/// Creates an instance of <see cref="RelatedProductInfoProvider"/>.
		/// </summary>
		public RelatedProductInfoProvider()
			: base(RelatedProductInfo.TYPEINFO)
		{
		}


		/// <summary>
		/// Returns a query for all the <see cref="RelatedProductInfo"/> objects.
		/// </summary>
		public static ObjectQuery<RelatedProductInfo> GetRelatedProducts()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="RelatedProductInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="RelatedProductInfo"/> ID.</param>
		public static RelatedProductInfo GetRelatedProductInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="RelatedProductInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="RelatedProductInfo"/> to be set.</param>
		public static void SetRelatedProductInfo(RelatedProductInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="RelatedProductInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="RelatedProductInfo"/> to be deleted.</param>
		public static void DeleteRelatedProductInfo(RelatedProductInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="RelatedProductInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="RelatedProductInfo"/> ID.</param>
		public static void DeleteRelatedProductInfo(int id)
		{
			RelatedProductInfo infoObj = GetRelatedProductInfo(id);
			DeleteRelatedProductInfo(infoObj);
		}
	}
}

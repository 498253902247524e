using CMS.Core;
using CMS.DataEngine;
using CMS.Helpers;

namespace Dorbebex
{
	/// <summary>
	/// Class providing <see cref="RelatedStoreInfo"/> management.
	/// </summary>
	public class RelatedStoreInfoProvider : AbstractInfoProvider<RelatedStoreInfo, RelatedStoreInfoProvider>
	{
		/// <summary>
		/// Creates an instance of <see cref="RelatedStoreInfoProvider"/>.
		/// </summary>
		public RelatedStoreInfoProvider()
			: base(RelatedStoreInfo.TYPEINFO)
		{
		}


		/// <summary>
		/// Returns a query for all the <see cref="RelatedStoreInfo"/> objects.
		/// </summary>
		public static ObjectQuery<RelatedStoreInfo> GetRelatedStores()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="RelatedStoreInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="RelatedStoreInfo"/> ID.</param>
		public static RelatedStoreInfo GetRelatedStoreInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="RelatedStoreInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="RelatedStoreInfo"/> to be set.</param>
		public static void SetRelatedStoreInfo(RelatedStoreInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="RelatedStoreInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="RelatedStoreInfo"/> to be deleted.</param>
		public static void DeleteRelatedStoreInfo(RelatedStoreInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="RelatedStoreInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="RelatedStoreInfo"/> ID.</param>
		public static void DeleteRelatedStoreInfo(int id)
		{
			RelatedStoreInfo infoObj = GetRelatedStoreInfo(id);
			DeleteRelatedStoreInfo(infoObj);
		}
	}
}

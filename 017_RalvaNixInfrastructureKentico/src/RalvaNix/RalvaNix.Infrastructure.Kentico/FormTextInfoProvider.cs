using CMS.Core;
using CMS.DataEngine;
using CMS.Helpers;

namespace Dorbebex
{
	/// <summary>
	/// Class providing <see cref="FormTextInfo"/> management.
	/// </summary>
	public class FormTextInfoProvider : AbstractInfoProvider<FormTextInfo, FormTextInfoProvider>
	{
		/// <summary>
		/// Creates an instance of <see cref="FormTextInfoProvider"/>.
		/// </summary>
		public FormTextInfoProvider()
			: base(FormTextInfo.TYPEINFO)
		{
		}


		/// <summary>
		/// Returns a query for all the <see cref="FormTextInfo"/> objects.
		/// </summary>
		public static ObjectQuery<FormTextInfo> GetFormTexts()
		{
			return ProviderObject.GetObjectQuery();
		}


		/// <summary>
		/// Returns <see cref="FormTextInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="FormTextInfo"/> ID.</param>
		public static FormTextInfo GetFormTextInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}


		/// <summary>
		/// Sets (updates or inserts) specified <see cref="FormTextInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="FormTextInfo"/> to be set.</param>
		public static void SetFormTextInfo(FormTextInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}


		/// <summary>
		/// Deletes specified <see cref="FormTextInfo"/>.
		/// </summary>
		/// <param name="infoObj"><see cref="FormTextInfo"/> to be deleted.</param>
		public static void DeleteFormTextInfo(FormTextInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}


		/// <summary>
		/// Deletes <see cref="FormTextInfo"/> with specified ID.
		/// </summary>
		/// <param name="id"><see cref="FormTextInfo"/> ID.</param>
		public static void DeleteFormTextInfo(int id)
		{
			FormTextInfo infoObj = GetFormTextInfo(id);
			DeleteFormTextInfo(infoObj);
		}
	}
}

/*
 * Gives static access to interaction objects through the provider singleton: a query over all of
 * them, lookup by id, save, and delete by object or by id.
 */
using CMS.DataEngine;
using RalvaNix.Infrastructure.Kentico.Providers.Tracking;

namespace RalvaNix.Infrastructure.Kentico.Providers.Tracking
{
	public class InteractionInfoProvider : AbstractInfoProvider<InteractionInfo, InteractionInfoProvider>
	{
		public InteractionInfoProvider()
			: base(InteractionInfo.TYPEINFO, null)
		{
		}

		public static ObjectQuery<InteractionInfo> GetInteractions()
		{
			return ProviderObject.GetObjectQuery();
		}

		public static InteractionInfo GetInteractionInfo(int id)
		{
			return ProviderObject.GetInfoById(id);
		}

		public static void SetInteractionInfo(InteractionInfo infoObj)
		{
			ProviderObject.SetInfo(infoObj);
		}

		public static void DeleteInteractionInfo(InteractionInfo infoObj)
		{
			ProviderObject.DeleteInfo(infoObj);
		}

		public static void DeleteInteractionInfo(int id)
		{
			// Delete by id loads the object first and then deletes it through the object overload.
			var infoObj = GetInteractionInfo(id);
			DeleteInteractionInfo(infoObj);
		}
	}
}

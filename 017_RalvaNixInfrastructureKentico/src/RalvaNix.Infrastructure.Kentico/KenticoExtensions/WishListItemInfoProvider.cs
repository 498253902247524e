using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;

namespace RalvaNix
{
    /// <summary>
    /// Class providing WishListItemInfo management.
    /// </summary>
    public class WishListItemInfoProvider : AbstractInfoProvider<WishListItemInfo, WishListItemInfoProvider>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WishListItemInfoProvider() : base(WishListItemInfo.TYPEINFO, null)
        {
        }

        
        /// <summary>
        /// Returns a query for all the WishListItemInfo objects.
        /// </summary>
        public static ObjectQuery<WishListItemInfo> GetWishListItems()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns the WishListItemInfo structure for the specified WishListItemInfo.
        /// </summary>
        /// <param name="id">WishListItemInfo ID</param>
        public static WishListItemInfo GetWishListItemInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }


        /// <summary>
        /// Sets (updates or inserts) specified WishListItemInfo.
        /// </summary>
        /// <param name="infoObj">WishListItemInfo to be set</param>
        public static void SetWishListItemInfo(WishListItemInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified WishListItemInfo.
        /// </summary>
        /// <param name="infoObj">WishListItemInfo to be deleted</param>
        public static void DeleteWishListItemInfo(WishListItemInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified WishListItemInfo.
        /// </summary>
        /// <param name="id">WishListItemInfo ID</param>
        public static void DeleteWishListItemInfo(int id)
        {
            WishListItemInfo infoObj = GetWishListItemInfo(id);
            DeleteWishListItemInfo(infoObj);
        }
    }
}

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="LinkedProductInfo"/> management.
    /// </summary>
    public class LinkedProductInfoProvider : AbstractInfoProvider<LinkedProductInfo, LinkedProductInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="LinkedProductInfoProvider"/>.
        /// </summary>
        public LinkedProductInfoProvider()
            : base(LinkedProductInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="LinkedProductInfo"/> objects.
        /// </summary>
        public static ObjectQuery<LinkedProductInfo> GetLinkedProducts()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="LinkedProductInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="LinkedProductInfo"/> ID.</param>
        public static LinkedProductInfo GetLinkedProductInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }



        /// <summary>
        /// Sets (updates or inserts) specified <see cref="LinkedProductInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="LinkedProductInfo"/> to be set.</param>
        public static void SetLinkedProductInfo(LinkedProductInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="LinkedProductInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="LinkedProductInfo"/> to be deleted.</param>
        public static void DeleteLinkedProductInfo(LinkedProductInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="LinkedProductInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="LinkedProductInfo"/> ID.</param>
        public static void DeleteLinkedProductInfo(int id)
        {
            LinkedProductInfo infoObj = GetLinkedProductInfo(id);
            DeleteLinkedProductInfo(infoObj);
        }
    }
}

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="BusinessTypeInfo"/> management.
    /// </summary>
    public class BusinessTypeInfoProvider : AbstractInfoProvider<BusinessTypeInfo, BusinessTypeInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="BusinessTypeInfoProvider"/>.
        /// </summary>
        public BusinessTypeInfoProvider()
            : base(BusinessTypeInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="BusinessTypeInfo"/> objects.
        /// </summary>
        public static ObjectQuery<BusinessTypeInfo> GetBusinessTypes()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="BusinessTypeInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="BusinessTypeInfo"/> ID.</param>
        public static BusinessTypeInfo GetBusinessTypeInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }



        /// <summary>
        /// Sets (updates or inserts) specified <see cref="BusinessTypeInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="BusinessTypeInfo"/> to be set.</param>
        public static void SetBusinessTypeInfo(BusinessTypeInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="BusinessTypeInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="BusinessTypeInfo"/> to be deleted.</param>
        public static void DeleteBusinessTypeInfo(BusinessTypeInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="BusinessTypeInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="BusinessTypeInfo"/> ID.</param>
        public static void DeleteBusinessTypeInfo(int id)
        {
            BusinessTypeInfo infoObj = GetBusinessTypeInfo(id);
            DeleteBusinessTypeInfo(infoObj);
        }
    }
}

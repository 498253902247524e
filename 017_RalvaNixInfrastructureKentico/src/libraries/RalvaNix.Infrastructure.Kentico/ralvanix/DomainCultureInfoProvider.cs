using CMS;
using CMS.Core;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="DomainCultureInfo"/> management.
    /// </summary>
    public class DomainCultureInfoProvider : AbstractInfoProvider<DomainCultureInfo, DomainCultureInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="DomainCultureInfoProvider"/>.
        /// </summary>
        public DomainCultureInfoProvider()
            : base(DomainCultureInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="DomainCultureInfo"/> objects.
        /// </summary>
        public static ObjectQuery<DomainCultureInfo> GetDomainCultures()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="DomainCultureInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="DomainCultureInfo"/> ID.</param>
        public static DomainCultureInfo GetDomainCultureInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }


        /// <summary>
        /// Sets (updates or inserts) specified <see cref="DomainCultureInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="DomainCultureInfo"/> to be set.</param>
        public static void SetDomainCultureInfo(DomainCultureInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="DomainCultureInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="DomainCultureInfo"/> to be deleted.</param>
        public static void DeleteDomainCultureInfo(DomainCultureInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="DomainCultureInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="DomainCultureInfo"/> ID.</param>
        public static void DeleteDomainCultureInfo(int id)
        {
            var infoObj = GetDomainCultureInfo(id);
            DeleteDomainCultureInfo(infoObj);
        }
    }
}

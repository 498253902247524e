using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace RalvaNix
{
    /// <summary>
    /// Class providing <see cref="AdvisorSettingsInfo"/> management.
    /// </summary>
    public class AdvisorSettingsInfoProvider : AbstractInfoProvider<AdvisorSettingsInfo, AdvisorSettingsInfoProvider>
    {
        /// <summary>
        /// Creates an instance of <see cref="AdvisorSettingsInfoProvider"/>.
        /// </summary>
        public AdvisorSettingsInfoProvider()
            : base(AdvisorSettingsInfo.TYPEINFO)
        {
        }


        /// <summary>
        /// Returns a query for all the <see cref="AdvisorSettingsInfo"/> objects.
        /// </summary>
        public static ObjectQuery<AdvisorSettingsInfo> GetAdvisorSettings()
        {
            return ProviderObject.GetObjectQuery();
        }


        /// <summary>
        /// Returns <see cref="AdvisorSettingsInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="AdvisorSettingsInfo"/> ID.</param>
        public static AdvisorSettingsInfo GetAdvisorSettingsInfo(int id)
        {
            return ProviderObject.GetInfoById(id);
        }



        /// <summary>
        /// Sets (updates or inserts) specified <see cref="AdvisorSettingsInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="AdvisorSettingsInfo"/> to be set.</param>
        public static void SetAdvisorSettingsInfo(AdvisorSettingsInfo infoObj)
        {
            ProviderObject.SetInfo(infoObj);
        }


        /// <summary>
        /// Deletes specified <see cref="AdvisorSettingsInfo"/>.
        /// </summary>
        /// <param name="infoObj"><see cref="AdvisorSettingsInfo"/> to be deleted.</param>
        public static void DeleteAdvisorSettingsInfo(AdvisorSettingsInfo infoObj)
        {
            ProviderObject.DeleteInfo(infoObj);
        }


        /// <summary>
        /// Deletes <see cref="AdvisorSettingsInfo"/> with specified ID.
        /// </summary>
        /// <param name="id"><see cref="AdvisorSettingsInfo"/> ID.</param>
        public static void DeleteAdvisorSettingsInfo(int id)
        {
            AdvisorSettingsInfo infoObj = GetAdvisorSettingsInfo(id);
            DeleteAdvisorSettingsInfo(infoObj);
        }
    }
}

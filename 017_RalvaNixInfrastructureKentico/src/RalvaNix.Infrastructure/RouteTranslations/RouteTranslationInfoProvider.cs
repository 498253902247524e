using CMS.DataEngine;

namespace Jalvetix.RouteTranslations.Kentico
{
    /// <summary>
    /// Class providing <see cref="RouteTranslationInfo"/> management.
    /// </summary>
    public class RouteTranslationInfoProvider : AbstractInfoProvider<RouteTranslationInfo, RouteTranslationInfoProvider>
    {
        #region "Constructors"
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RouteTranslationInfoProvider"/> class.
        /// </summary>
        public RouteTranslationInfoProvider()
            : base(RouteTranslationInfo.TYPEINFO)
        {
        }

        #endregion


        #region "Public methods - Basic"
		
		/// <summary>
        /// Returns a query for all the <see cref="RouteTranslationInfo"/> objects.
        /// </summary>			
        public static ObjectQuery<RouteTranslationInfo> GetRouteTranslations() => ProviderObject.GetObjectQuery();

        /// <summary>
        /// Returns the <see cref="RouteTranslationInfo"/> structure for the specified RouteTranslation.
        /// </summary>
        /// <param name="id">RouteTranslation ID</param>
        public static RouteTranslationInfo GetRouteTranslationInfo(int id) => ProviderObject.GetInfoById(id);

        /// <summary>
        /// Sets (updates or inserts) specified RouteTranslation.
        /// </summary>
        /// <param name="infoObj">RouteTranslation to be set</param>
        public static void SetRouteTranslationInfo(RouteTranslationInfo infoObj) => ProviderObject.SetInfo(infoObj);

        /// <summary>
        /// Deletes specified RouteTranslation.
        /// </summary>
        /// <param name="infoObj">RouteTranslation to be deleted</param>
        public static void DeleteRouteTranslationInfo(RouteTranslationInfo infoObj) => ProviderObject.DeleteInfo(infoObj);

        /// <summary>
        /// Deletes specified RouteTranslation.
        /// </summary>
        /// <param name="id">RouteTranslation object id</param>
        public static void DeleteRouteTranslationInfo(int id)
        {
            var infoObj = GetRouteTranslationInfo(id);
            DeleteRouteTranslationInfo(infoObj);
        }

        #endregion
    }
}

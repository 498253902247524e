using CMS.DataEngine;


namespace UrlRedirection
{
	/// <summary>
	/// Class providing <see cref="GeneralRedirectInfo"/> management.
	/// </summary>
	public class GeneralRedirectInfoProvider : AbstractInfoProvider<GeneralRedirectInfo, GeneralRedirectInfoProvider>
	{
        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralRedirectInfoProvider"/> class.
        /// </summary>
        public GeneralRedirectInfoProvider()
            : base(GeneralRedirectInfo.TYPEINFO)
        {
        }

        #endregion


        #region "Public methods - Basic"
		
		/// <summary>
		/// Returns a query for all the <see cref="GeneralRedirectInfo"/> objects.
		/// </summary>			
		public static ObjectQuery<GeneralRedirectInfo> GetGeneralRedirects() => ProviderObject.GetObjectQuery();

        /// <summary>
        /// Returns the <see cref="GeneralRedirectInfo"/> structure for the specified GeneralRedirect.
        /// </summary>
        /// <param name="id">GeneralRedirect ID</param>
        public static GeneralRedirectInfo GetGeneralRedirectInfo(int id) => ProviderObject.GetInfoById(id);

        /// <summary>
        /// Sets (updates or inserts) specified GeneralRedirect.
        /// </summary>
        /// <param name="infoObj">GeneralRedirect to be set</param>
        public static void SetGeneralRedirectInfo(GeneralRedirectInfo infoObj) => ProviderObject.SetInfo(infoObj);

        /// <summary>
        /// Deletes specified GeneralRedirect.
        /// </summary>
        /// <param name="infoObj">GeneralRedirect to be deleted</param>
        public static void DeleteGeneralRedirectInfo(GeneralRedirectInfo infoObj) => ProviderObject.DeleteInfo(infoObj);

        /// <summary>
        /// Deletes specified GeneralRedirect.
        /// </summary>
        /// <param name="id">GeneralRedirect object id</param>
        public static void DeleteGeneralRedirectInfo(int id)
		{
			var infoObj = GetGeneralRedirectInfo(id);
			DeleteGeneralRedirectInfo(infoObj);
		}

		#endregion
	}
}

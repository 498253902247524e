/*
 * Reads business-type home pages either by document id or by site, culture and business type id,
 * passing each lookup directly to one repository.
 */
#region using

using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;

#endregion

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    #region [ UsingFiles ]
    #endregion

    public class BusinessTypeHomePageService
    {
        private readonly IBusinessTypeHomePageRepository businessTypeHomePageRepository;

        public BusinessTypeHomePageService
        (
            IBusinessTypeHomePageRepository businessTypeHomePageRepository
        )
        {
            this.businessTypeHomePageRepository = businessTypeHomePageRepository;
        }

        /// <summary>
        /// Returns the repository's result for this document id unchanged, including a missing one.
        /// </summary>
        public BusinessTypeHomePage GetBusinessTypeHomePage(int documentId)
        {
            return businessTypeHomePageRepository.Get(documentId);
        }

        /// <summary>
        /// Matches pages whose BusinessType equals businessTypeId within the given site and
        /// culture; GetSingle determines the result when none or several match.
        /// </summary>
        public BusinessTypeHomePage GetBusinessTypeHomePageForBusiness(int siteId, string culture, int businessTypeId)
        {
            return businessTypeHomePageRepository.GetSingle(siteId, culture, bt => bt.BusinessType == businessTypeId);
        }
    }
}

/*
 * Serves business-type data from the repository and keeps the visitor's chosen business type in a
 * cookie through CookieService. Listing filters by site and culture and sorts by Order, while
 * single lookups and general-group checks pass straight to the repository.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Repositories.BusinessType;
using RalvaNix.Domain.BusinessType;
using RalvaNix.Domain.Services.Cookies;

namespace RalvaNix.Domain.Services.BusinessType
{
    public class BusinessTypeService
    {
        private readonly IBusinessTypeRepository businessTypeRepository;
        private readonly CookieService cookieService;
        /// <summary>
        /// The setter and getter both use this name, so renaming it leaves cookies that were
        /// already written unread by GetBusinessTypeCookieValue.
        /// </summary>
        private const string businessTypeCookieName = "BusinessType";

        public BusinessTypeService(
            IBusinessTypeRepository businessTypeRepository,
            CookieService cookieService)
        {
            this.businessTypeRepository = businessTypeRepository;
            this.cookieService = cookieService;
        }

        public IEnumerable<Domain.BusinessType.BusinessType> GetBusinessTypes(string culture, int siteId)
        {
            // Both site id and culture code must match, and results sort ascending by Order
            // (orders 3, 1, 2 come back as 1, 2, 3); OrderBy is deferred, so sorting happens when
            // the result is enumerated.
            return businessTypeRepository.GetAll(bt => bt.SiteId == siteId && bt.CultureCode == culture).OrderBy(x => x.Order);
        }

        public Domain.BusinessType.BusinessType GetBusinessType(int businessTypeId)
        {
            return businessTypeRepository.Get(businessTypeId);
        }

        public void SetBusinessTypeCookieValue(string value)
        {
            // The expiry is one year after the server's local time (DateTime.Now), not UTC.
            cookieService.SetCookie(businessTypeCookieName, value, System.DateTime.Now.AddYears(1));
        }

        public string GetBusinessTypeCookieValue()
        {
            return cookieService.GetCookie(businessTypeCookieName);
        }

        public string GetGeneralBusinessTypeGroupName()
        {
            return this.businessTypeRepository.GetGeneralBusinessTypeGroupName();
        }

        public bool IsGeneralBusinessTypeGroupName(string businessTypeGroupName)
        {
            return this.businessTypeRepository.IsGeneralBusinessTypeGroupName(businessTypeGroupName);
        }


    }
}

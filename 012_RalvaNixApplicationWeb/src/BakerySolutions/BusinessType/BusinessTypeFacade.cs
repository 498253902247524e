/*
 * Resolves bakery business types by pairing BusinessTypeService with the culture and site id that
 * SiteFacade reports. Most methods pass straight through to the service. GetCurrentBusinessType
 * combines them: it reads the business-type cookie first. When the cookie does not hold an integer
 * id, it falls back to the first type in the general group for the current site.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using RalvaNix.Domain.BusinessType;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.BusinessType;

namespace RalvaNix.Application.Web.BusinessType
{
    public class BusinessTypeFacade
    {
        public const string ItemKey = "BusinessTypeFacade";

        private readonly BusinessTypeService businessTypeService;
        private readonly SiteFacade siteFacade;

        public BusinessTypeFacade(BusinessTypeService businessTypeService, SiteFacade siteFacade)
        {
            this.businessTypeService = businessTypeService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Lists the types for the current culture and site exactly as SiteFacade reports them,
        /// with no default-culture fallback.
        /// </summary>
        public IEnumerable<global::RalvaNix.Domain.BusinessType.BusinessType> GetBusinessTypes()
        {
            var culture = siteFacade.GetCurrentCulture();
            var siteId = siteFacade.GetCurrentSiteId();

            return businessTypeService.GetBusinessTypes(culture, siteId);
        }

        public global::RalvaNix.Domain.BusinessType.BusinessType GetBusinessType(int id)
        {
            return businessTypeService.GetBusinessType(id);
        }

        public void SetBusinessTypeCookieValue(string value)
        {
            businessTypeService.SetBusinessTypeCookieValue(value);
        }

        public string GetBusinessTypeCookieValue()
        {
            return businessTypeService.GetBusinessTypeCookieValue();
        }

        public string GetGeneralBusinessTypeGroupName()
        {
            return businessTypeService.GetGeneralBusinessTypeGroupName();
        }

        public bool IsGeneralBusinessTypeGroupName(string businessTypeGroupName)
        {
            return businessTypeService.IsGeneralBusinessTypeGroupName(businessTypeGroupName);
        }

        public global::RalvaNix.Domain.BusinessType.BusinessType GetCurrentBusinessType()
        {
            // Falls back to the site's default culture when no current culture is set, so the list
            // lookup below still receives a culture.
            var culture = siteFacade.GetCurrentCulture() ?? siteFacade.GetDefaultCulture();
            var siteId = siteFacade.GetCurrentSiteId();
            int businessTypeId = 0;
                        
            global::RalvaNix.Domain.BusinessType.BusinessType businessType = null;

            // A cookie of "12" parses to 12 and loads that type by id alone, without site or
            // culture. A null, empty or non-numeric value fails TryParse and takes the fallback.
            if (int.TryParse(GetBusinessTypeCookieValue(), out businessTypeId))
            {
                businessType = GetBusinessType(businessTypeId);
            }
            else
            {
                // Takes the first type for this culture and site whose group name the service
                // counts as general. The result is null when none match, so callers must handle
                // null.
                businessType = businessTypeService.GetBusinessTypes(culture, siteId).Where(bt => IsGeneralBusinessTypeGroupName(bt.GroupName)).FirstOrDefault();
            }

            return businessType;
        }
    }
}

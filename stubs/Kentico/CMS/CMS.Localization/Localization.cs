// Stand-in for Kentico 12 (CMS.Localization): cultures from cultures.json and the current (preferred) culture.
using System;
using System.Linq;
using System.Threading;
using System.Web;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;

namespace CMS.Localization
{
    public class CultureInfo : AbstractInfo<CultureInfo>
    {
        public const string OBJECT_TYPE = "cms.culture";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, OBJECT_TYPE, "CMS.Culture", "CultureID", null, "CultureGUID", "CultureCode", "CultureName", null, null, null, null);

        public CultureInfo() : base(TYPEINFO) { }

        public int CultureID { get => ValidationHelper.GetInteger(GetValue("CultureID"), 0); set => SetValue("CultureID", value); }
        public string CultureCode { get => ValidationHelper.GetString(GetValue("CultureCode"), ""); set => SetValue("CultureCode", value); }
        public string CultureName { get => ValidationHelper.GetString(GetValue("CultureName"), CultureCode); set => SetValue("CultureName", value); }
        public string CultureShortName { get => ValidationHelper.GetString(GetValue("CultureShortName"), CultureName); set => SetValue("CultureShortName", value); }
        public string CultureAlias { get => ValidationHelper.GetString(GetValue("CultureAlias"), ""); set => SetValue("CultureAlias", value); }
    }

    public static class CultureInfoProvider
    {
        public static ObjectQuery<CultureInfo> GetCultures() => new ObjectQuery<CultureInfo>("CMS.Culture", () => new CultureInfo());

        public static CultureInfo GetCultureInfo(string cultureCode) => string.IsNullOrEmpty(cultureCode) ? null : GetCultures().WhereEquals("CultureCode", cultureCode).FirstObject;

        public static CultureInfo GetCultureInfoForCulture(string cultureCode) => GetCultureInfo(cultureCode);
    }

    public static class LocalizationContext
    {
        private const string CultureKey = "CMSStandIn.PreferredCulture";
        private const string UICultureKey = "CMSStandIn.PreferredUICulture";
        private static string preferredCulture, preferredUICulture;

        private static string Get(string key, string field) => HttpContext.Current != null ? HttpContext.Current.Items[key] as string : field;

        public static string PreferredCultureCode
        {
            get
            {
                var set = Get(CultureKey, preferredCulture);
                if (!string.IsNullOrEmpty(set)) return set;
                var thread = Thread.CurrentThread.CurrentUICulture.Name;
                var site = SiteContext.CurrentSiteName;
                if (CultureSiteInfoProvider.IsCultureOnSite(thread, site)) return thread;
                return CultureHelper.GetDefaultCultureCode(site);
            }
            set
            {
                if (HttpContext.Current != null) HttpContext.Current.Items[CultureKey] = value; else preferredCulture = value;
            }
        }

        public static string PreferredUICultureCode
        {
            get => Get(UICultureKey, preferredUICulture) ?? PreferredCultureCode;
            set { if (HttpContext.Current != null) HttpContext.Current.Items[UICultureKey] = value; else preferredUICulture = value; }
        }

        public static CultureInfo CurrentCulture
        {
            get
            {
                var code = PreferredCultureCode;
                return CultureInfoProvider.GetCultureInfo(code) ?? new CultureInfo { CultureCode = code };
            }
        }
    }
}

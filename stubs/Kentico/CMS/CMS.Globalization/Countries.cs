// Stand-in for Kentico 12 (CMS.Globalization): countries, rows of objects/CMS.Country.json.
using System;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.Globalization
{
    public class CountryInfo : AbstractInfo<CountryInfo>
    {
        public const string OBJECT_TYPE = "cms.country";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(CountryInfoProvider), OBJECT_TYPE, "CMS.Country", "CountryID", "CountryLastModified", "CountryGUID", "CountryName", "CountryDisplayName", null, null, null, null);

        public CountryInfo() : base(TYPEINFO) { }

        public int CountryID { get => ValidationHelper.GetInteger(GetValue("CountryID"), 0); set => SetValue("CountryID", value); }
        public Guid CountryGUID { get => ValidationHelper.GetGuid(GetValue("CountryGUID"), Guid.Empty); set => SetValue("CountryGUID", value); }
        public string CountryName { get => ValidationHelper.GetString(GetValue("CountryName"), ""); set => SetValue("CountryName", value); }
        public string CountryDisplayName { get => ValidationHelper.GetString(GetValue("CountryDisplayName"), ""); set => SetValue("CountryDisplayName", value); }
        public string CountryTwoLetterCode { get => ValidationHelper.GetString(GetValue("CountryTwoLetterCode"), ""); set => SetValue("CountryTwoLetterCode", value); }
        public string CountryThreeLetterCode { get => ValidationHelper.GetString(GetValue("CountryThreeLetterCode"), ""); set => SetValue("CountryThreeLetterCode", value); }
        public DateTime CountryLastModified { get => ValidationHelper.GetDateTime(GetValue("CountryLastModified"), DateTimeHelper.ZERO_TIME); set => SetValue("CountryLastModified", value); }
    }

    public class CountryInfoProvider : AbstractInfoProvider<CountryInfo, CountryInfoProvider>
    {
        public CountryInfoProvider() : base(CountryInfo.TYPEINFO) { }

        public static ObjectQuery<CountryInfo> GetCountries() => ProviderObject.GetObjectQuery();

        public static CountryInfo GetCountryInfo(int countryId) => ProviderObject.GetInfoById(countryId);

        public static CountryInfo GetCountryInfo(string countryName) => ProviderObject.GetInfoByCodeName(countryName);
    }
}

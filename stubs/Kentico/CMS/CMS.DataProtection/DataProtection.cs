// Stand-in for Kentico 12 (CMS.DataProtection): consents (objects/CMS.Consent.json: [{ConsentID, ConsentName, ConsentDisplayName,
// ConsentContent: {cultureCode: {ShortText, FullText}}}]), the contacts' agreements (table CMS.ConsentAgreement) and the
// registers of identity collectors, personal data collectors and erasers that data protection modules fill.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.Helpers;
using Newtonsoft.Json.Linq;

namespace CMS.DataProtection
{
    public class ConsentText
    {
        public string ShortText { get; set; }
        public string FullText { get; set; }
    }

    public class ConsentInfo : AbstractInfo<ConsentInfo>
    {
        public const string OBJECT_TYPE = "cms.consent";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ConsentInfoProvider), OBJECT_TYPE, "CMS.Consent", "ConsentID", "ConsentLastModified", "ConsentGuid", "ConsentName", "ConsentDisplayName", null, null, null, null);

        public ConsentInfo() : base(TYPEINFO) { }

        public int ConsentID { get => GetIntegerValue("ConsentID", 0); set => SetValue("ConsentID", value); }
        public string ConsentName { get => GetStringValue("ConsentName", ""); set => SetValue("ConsentName", value); }
        public string ConsentDisplayName { get => GetStringValue("ConsentDisplayName", ""); set => SetValue("ConsentDisplayName", value); }
        public string ConsentContent { get => GetStringValue("ConsentContent", ""); set => SetValue("ConsentContent", value); }

        // The texts of the culture, or of the first culture the consent has when that one is missing.
        public ConsentText GetConsentText(string cultureCode)
        {
            // This stub parses ConsentContent as a JSON object keyed by culture code, whereas
            // Kentico keeps consent content as XML. A blank value gives an empty object, so both
            // ShortText and FullText come back null.
            var content = string.IsNullOrWhiteSpace(ConsentContent) ? new JObject() : JObject.Parse(ConsentContent);
            var texts = content.Properties().FirstOrDefault(p => string.Equals(p.Name, cultureCode, StringComparison.OrdinalIgnoreCase))?.Value ?? content.Properties().FirstOrDefault()?.Value;
            return new ConsentText { ShortText = (string)texts?["ShortText"], FullText = (string)texts?["FullText"] };
        }

        internal string Hash()
        {
            using (var sha = SHA256.Create()) return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(ConsentContent)).Select(b => b.ToString("x2")));
        }
    }

    public class ConsentInfoProvider : AbstractInfoProvider<ConsentInfo, ConsentInfoProvider>
    {
        public ConsentInfoProvider() : base(ConsentInfo.TYPEINFO) { }

        public static ObjectQuery<ConsentInfo> GetConsents() => ProviderObject.GetObjectQuery();

        public static ConsentInfo GetConsentInfo(string consentName) => ProviderObject.GetInfoByCodeName(consentName);
    }

    public class ConsentAgreementInfo : AbstractInfo<ConsentAgreementInfo>
    {
        public const string OBJECT_TYPE = "cms.consentagreement";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ConsentAgreementInfoProvider), OBJECT_TYPE, "CMS.ConsentAgreement", "ConsentAgreementID", null, "ConsentAgreementGuid", null, null, null, null, null, null);

        public ConsentAgreementInfo() : base(TYPEINFO) { }

        public int ConsentAgreementID { get => GetIntegerValue("ConsentAgreementID", 0); set => SetValue("ConsentAgreementID", value); }
        public Guid ConsentAgreementGuid { get => GetGuidValue("ConsentAgreementGuid", Guid.Empty); set => SetValue("ConsentAgreementGuid", value); }
        public int ConsentAgreementContactID { get => GetIntegerValue("ConsentAgreementContactID", 0); set => SetValue("ConsentAgreementContactID", value); }
        public int ConsentAgreementConsentID { get => GetIntegerValue("ConsentAgreementConsentID", 0); set => SetValue("ConsentAgreementConsentID", value); }
        public bool ConsentAgreementRevoked { get => GetBooleanValue("ConsentAgreementRevoked", false); set => SetValue("ConsentAgreementRevoked", value); }
        public DateTime ConsentAgreementTime { get => GetDateTimeValue("ConsentAgreementTime", DateTimeHelper.ZERO_TIME); set => SetValue("ConsentAgreementTime", value); }
        public string ConsentAgreementConsentHash { get => GetStringValue("ConsentAgreementConsentHash", ""); set => SetValue("ConsentAgreementConsentHash", value); }
    }

    public class ConsentAgreementInfoProvider : AbstractInfoProvider<ConsentAgreementInfo, ConsentAgreementInfoProvider>
    {
        public ConsentAgreementInfoProvider() : base(ConsentAgreementInfo.TYPEINFO) { }

        public static ObjectQuery<ConsentAgreementInfo> GetConsentAgreements() => ProviderObject.GetObjectQuery();

        public static void SetConsentAgreementInfo(ConsentAgreementInfo agreement) => ProviderObject.SetInfo(agreement);
    }

    public interface IConsentAgreementService
    {
        ConsentAgreementInfo Agree(ContactInfo contact, ConsentInfo consent);
        bool IsAgreed(ContactInfo contact, ConsentInfo consent);
    }

    internal class ConsentAgreementService : IConsentAgreementService
    {
        public ConsentAgreementInfo Agree(ContactInfo contact, ConsentInfo consent)
        {
            if (contact == null) throw new ArgumentNullException(nameof(contact));
            if (consent == null) throw new ArgumentNullException(nameof(consent));
            var agreement = new ConsentAgreementInfo
            {
                ConsentAgreementContactID = contact.ContactID,
                ConsentAgreementConsentID = consent.ConsentID,
                ConsentAgreementRevoked = false,
                ConsentAgreementTime = DateTime.Now,
                ConsentAgreementConsentHash = consent.Hash(),
            };
            ConsentAgreementInfoProvider.SetConsentAgreementInfo(agreement);
            return agreement;
        }

        // Agreed when the contact's latest agreement with the consent is not a revocation.
        public bool IsAgreed(ContactInfo contact, ConsentInfo consent)
        {
            if (contact == null) throw new ArgumentNullException(nameof(contact));
            if (consent == null) throw new ArgumentNullException(nameof(consent));
            var last = ConsentAgreementInfoProvider.GetConsentAgreements().WhereEquals("ConsentAgreementContactID", contact.ContactID).WhereEquals("ConsentAgreementConsentID", consent.ConsentID)
                .OrderByDescending("ConsentAgreementTime", "ConsentAgreementID").FirstObject;
            return last != null && !last.ConsentAgreementRevoked;
        }
    }

    public interface IIdentityCollector
    {
        void Collect(IDictionary<string, object> dataSubjectIdentifiersFilter, List<BaseInfo> identities);
    }

    public class PersonalDataCollectorResult
    {
        public string Text { get; set; }
    }

    public interface IPersonalDataCollector
    {
        PersonalDataCollectorResult Collect(IEnumerable<BaseInfo> identities, string outputFormat);
    }

    public interface IPersonalDataEraser
    {
        void Erase(IEnumerable<BaseInfo> identities, IDictionary<string, object> configuration);
    }

    public abstract class DataProtectionRegister<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();

        public void Add(T item)
        {
            lock (items) items.Add(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            lock (items) return items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class IdentityCollectorRegister : DataProtectionRegister<IIdentityCollector>
    {
        public static IdentityCollectorRegister Instance { get; } = new IdentityCollectorRegister();
    }

    public sealed class PersonalDataCollectorRegister : DataProtectionRegister<IPersonalDataCollector>
    {
        public static PersonalDataCollectorRegister Instance { get; } = new PersonalDataCollectorRegister();
    }

    public sealed class PersonalDataEraserRegister : DataProtectionRegister<IPersonalDataEraser>
    {
        public static PersonalDataEraserRegister Instance { get; } = new PersonalDataEraserRegister();
    }
}

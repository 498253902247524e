// Stand-in for Kentico 12 (CMS.ContactManagement): contacts (table OM.Contact, objects/OM.Contact.json) and the current
// visitor's contact, kept in the "CurrentContact" cookie (its GUID). A contact is tracked only while the site's setting
// CMSEnableOnlineMarketing is on and the visitor's cookie level allows visitor cookies; a new visitor gets an anonymous contact.
using System;
using System.Web;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;

namespace CMS.ContactManagement
{
    public class ContactInfo : AbstractInfo<ContactInfo>
    {
        public const string OBJECT_TYPE = "om.contact";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(ContactInfoProvider), OBJECT_TYPE, "OM.Contact", "ContactID", "ContactLastModified", "ContactGUID", null, null, null, null, null, null);

        public ContactInfo() : base(TYPEINFO) { }

        public int ContactID { get => GetIntegerValue("ContactID", 0); set => SetValue("ContactID", value); }
        public Guid ContactGUID { get => GetGuidValue("ContactGUID", Guid.Empty); set => SetValue("ContactGUID", value); }
        public string ContactFirstName { get => GetStringValue("ContactFirstName", ""); set => SetValue("ContactFirstName", value); }
        public string ContactLastName { get => GetStringValue("ContactLastName", ""); set => SetValue("ContactLastName", value); }
        public string ContactEmail { get => GetStringValue("ContactEmail", ""); set => SetValue("ContactEmail", value); }
        public string ContactMobilePhone { get => GetStringValue("ContactMobilePhone", ""); set => SetValue("ContactMobilePhone", value); }
        public string ContactCompanyName { get => GetStringValue("ContactCompanyName", ""); set => SetValue("ContactCompanyName", value); }
        public DateTime ContactBirthday { get => GetDateTimeValue("ContactBirthday", DateTimeHelper.ZERO_TIME); set => SetValue("ContactBirthday", value); }
        public DateTime ContactCreated { get => GetDateTimeValue("ContactCreated", DateTimeHelper.ZERO_TIME); set => SetValue("ContactCreated", value); }

        protected override void SetObject()
        {
            if (ContactID <= 0 && GetValue("ContactCreated") == null) ContactCreated = DateTime.Now;
            base.SetObject();
        }
    }

    public class ContactInfoProvider : AbstractInfoProvider<ContactInfo, ContactInfoProvider>
    {
        public ContactInfoProvider() : base(ContactInfo.TYPEINFO) { }

        public static ObjectQuery<ContactInfo> GetContacts() => ProviderObject.GetObjectQuery();

        public static ContactInfo GetContactInfo(Guid contactGuid) => ProviderObject.GetInfoByGuid(contactGuid);

        // The most recently created contact with the e-mail address.
        public static ContactInfo GetContactInfo(string email) => string.IsNullOrWhiteSpace(email) ? null : ProviderObject.GetObjectQuery().WhereEquals("ContactEmail", email.Trim()).OrderByDescending("ContactCreated", "ContactID").FirstObject;

        public static void SetContactInfo(ContactInfo contact) => ProviderObject.SetInfo(contact);
    }

    public static class ContactManagementContext
    {
        internal const string CookieName = "CurrentContact";
        private const string ItemKey = "CMS.ContactManagement.CurrentContact";

        static ContactManagementContext()
        {
            CookieHelper.RegisterCookie(CookieName, CookieLevel.Visitor, true);
        }

        public static int CurrentContactID => GetCurrentContact(false)?.ContactID ?? 0;

        public static ContactInfo GetCurrentContact(bool createAnonymous = true)
        {
            var context = HttpContext.Current;
            if (context == null || !TrackingAllowed()) return null;
            if (context.Items[ItemKey] is ContactInfo current) return current;
            var guid = ValidationHelper.GetGuid(CookieHelper.GetValue(CookieName), Guid.Empty);
            var contact = guid == Guid.Empty ? null : ContactInfoProvider.GetContactInfo(guid);
            if (contact == null && createAnonymous)
            {
                contact = new ContactInfo { ContactLastName = "Anonymous - " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) };
                ContactInfoProvider.SetContactInfo(contact);
            }
            if (contact != null) SetCurrentContact(contact);
            return contact;
        }

        internal static void SetCurrentContact(ContactInfo contact)
        {
            var context = HttpContext.Current;
            if (context == null) return;
            context.Items[ItemKey] = contact;
            CookieHelper.SetValue(CookieName, contact.ContactGUID.ToString(), DateTime.Now.AddYears(50));
        }

        internal static bool TrackingAllowed()
        {
            return SettingsKeyInfoProvider.GetBoolValue("CMSEnableOnlineMarketing", SiteContext.CurrentSiteName)
                && CMS.Core.Service.Resolve<ICurrentCookieLevelProvider>().GetCurrentCookieLevel() >= CookieLevel.Visitor;
        }
    }
}

/*
 * Deletes personal-data identities according to two flags in the erasure configuration. Contact
 * objects are deleted only when DeleteContacts is true, and submitted form items only when
 * DeleteSubmittedFormsData is true. Identities of any other type are left untouched.
 */
using System.Collections.Generic;

using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DataProtection;
using CMS.Helpers;
using CMS.OnlineForms;

namespace RalvaNix.Infrastructure.Kentico.Providers.DataProtection
{
    /// <summary>
    /// Deletes the contacts and submitted form items chosen in the erasure configuration.
    /// </summary>
    public class ContactPersonalDataEraser : IPersonalDataEraser
    {
        public void Erase(IEnumerable<BaseInfo> identities, IDictionary<string, object> configuration)
        {
            // A missing key, or a value ValidationHelper cannot read as a boolean, counts as
            // false, so nothing of that kind is deleted.
            var deleteContacts = configuration.TryGetValue("DeleteContacts", out var contacts) && ValidationHelper.GetBoolean(contacts, false);
            var deleteFormData = configuration.TryGetValue("DeleteSubmittedFormsData", out var forms) && ValidationHelper.GetBoolean(forms, false);

            foreach (var identity in identities)
            {
                if ((identity is ContactInfo && deleteContacts) || (identity is BizFormItem && deleteFormData))
                {
                    identity.Delete();
                }
            }
        }
    }
}

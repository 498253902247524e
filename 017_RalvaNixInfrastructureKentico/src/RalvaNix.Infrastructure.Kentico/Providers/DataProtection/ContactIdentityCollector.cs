/*
 * Adds to the identities list every contact whose ContactEmail equals the "email" entry of the
 * data subject filter. If no non-blank string is stored under that key, the list is left
 * unchanged.
 */
using System.Collections.Generic;

using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DataProtection;

namespace RalvaNix.Infrastructure.Kentico.Providers.DataProtection
{
    /// <summary>
    /// Finds the contacts of a data subject by the e-mail address.
    /// </summary>
    public class ContactIdentityCollector : IIdentityCollector
    {
        public void Collect(IDictionary<string, object> dataSubjectIdentifiersFilter, List<BaseInfo> identities)
        {
            // A value that is not a string fails the as-cast and counts as missing, which keeps
            // the direct cast below from throwing.
            if (!dataSubjectIdentifiersFilter.TryGetValue("email", out var email) || string.IsNullOrWhiteSpace(email as string))
            {
                return;
            }

            var contacts = ContactInfoProvider.GetContacts()
                                              .WhereEquals("ContactEmail", (string)email);
            identities.AddRange(contacts);
        }
    }
}

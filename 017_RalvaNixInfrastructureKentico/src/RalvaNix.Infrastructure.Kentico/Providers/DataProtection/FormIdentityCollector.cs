/*
 * Adds to the identity list every submitted form item whose Email column equals the filter's
 * e-mail value, searching each form returned by the form provider. When the filter has no
 * non-blank string e-mail, the list is left unchanged.
 */
using System.Collections.Generic;

using CMS.DataEngine;
using CMS.DataProtection;
using CMS.OnlineForms;

namespace RalvaNix.Infrastructure.Kentico.Providers.DataProtection
{
    /// <summary>
    /// Finds the submitted form items of a data subject by the e-mail address.
    /// </summary>
    public class FormIdentityCollector : IIdentityCollector
    {
        public void Collect(IDictionary<string, object> dataSubjectIdentifiersFilter, List<BaseInfo> identities)
        {
            if (!dataSubjectIdentifiersFilter.TryGetValue("email", out var email) || string.IsNullOrWhiteSpace(email as string))
            {
                return;
            }

            foreach (var form in BizFormInfoProvider.GetBizForms())
            {
                // One item query runs per form, addressed by the class name built from the form's
                // code name.
                identities.AddRange(BizFormItemProvider.GetItems("BizForm." + form.FormName).WhereEquals("Email", email));
            }
        }
    }
}

/*
 * Prepares a submitted general form item for storage: it records consent acceptances, picks an
 * email recipient, saves the item and then publishes a creation event. Create is the entry point.
 * FillItem and ExtractValue copy posted values into the item's fields beforehand and normalise
 * checkbox and radio answers. Three named forms have hardcoded consent keys. Every other form
 * takes its consent fields from the form definition.
 */
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Consents;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Forms
{
public class GeneralFormItemService
{
    private readonly ISiteProvider siteProvider;
    private readonly ConsentService consentService;
    private readonly FormItemService<GeneralFormItem> formItemService;
    private readonly FormService<Form> formService;
    private readonly FormRecipientService formRecipientService;
    private readonly AdvisorFormRecipientService advisorFormRecipientService;
    private readonly IEventBus eventBus;
        
    public GeneralFormItemService(            
            ISiteProvider siteProvider,
            ConsentService consentService,
            FormItemService<GeneralFormItem> formItemService,
            FormService<Form> formService,
            FormRecipientService formRecipientService,
            AdvisorFormRecipientService advisorFormRecipientService,
            IEventBus eventBus)
    {
        this.siteProvider = siteProvider;
        this.consentService = consentService;
        this.formItemService = formItemService;
        this.formService = formService;
        this.formRecipientService = formRecipientService;
        this.advisorFormRecipientService = advisorFormRecipientService;
        this.eventBus = eventBus;
    }

    /// <summary>
    /// Consents and the recipient are written into the item before CreateOrUpdate, so both the
    /// stored item and the published event carry them.
    /// </summary>
    public void Create(GeneralFormItem item, int siteId, string culture)
    {
        Guard.Null(() => item);

        if (item.FormName == "DonutsWhereToBuyForm") 
        {
            // The answer is compared by its text, so this branch matches only the lowercase string
            // "true".
            if (item.GetValue("agreement")?.ToString() == "true") 
            {
                // The consent result is stored under a separate key, so the original answer is
                // kept.
                item.SetValue("agreementConsent", consentService.AcceptConsent("Donuts.WhereToBuy.Gdpr"));
            }
        }
        else if (item.FormName == "DonutsB2BContactUsForm")
        {
            if (item.GetValue("gdpr")?.ToString() == "true")
            {
                item.SetValue("gdprConsent", consentService.AcceptConsent("DonutsB2B.ContactForm.Gdpr"));
            }

            if (item.GetValue("newsletter")?.ToString() == "true")
            {
                item.SetValue("newsletterConsent", consentService.AcceptConsent("DonutsB2B.ContactForm.Marketing"));
            }
        }
        else if (item.FormName == "DonutsB2BNewsletterForm")
        {
            var agreement = item.GetValue("agreement");
            if (agreement?.ToString() == "true")
            {
                // One agreement answer is copied into "marketing", so a single checkbox accepts
                // both the GDPR consent and the marketing consent.
                item.SetValue("marketing", agreement);
                item.SetValue("agreementConsent", consentService.AcceptConsent("DonutsB2B.NewsletterForm.Gdpr"));
                item.SetValue("marketingConsent", consentService.AcceptConsent("DonutsB2B.NewsletterForm.Marketing"));
            }
        }
        else
        {
            // Here each consent field is overwritten with the consent result, or with Guid.Empty
            // when it was not accepted, so the raw answer is replaced. The match is on "True",
            // which is the form ExtractValue gives radio buttons.
            foreach (var field in formService.GetForm(item.FormName, siteId, culture).Fields.Where(x => x.IsConsentAgreement))
            {
                if (item.GetValue(field.Name)?.ToString() == "True")
                {
                    item.SetValue(field.Name, consentService.AcceptConsent(field.ConsentName));
                }
                else
                {
                    item.SetValue(field.Name, System.Guid.Empty);
                }
            }
        }

        if (item.FormName == "RalvaNixAdvisorForm")
        {
            // The advisor form chooses its recipient from subject, culture and country. A found
            // entry replaces any Recipient already set.
            var subject = item.GetValue("Subject")?.ToString();
            var itemCulture = item.GetValue("Culture")?.ToString();
            var country = item.GetValue("Country")?.ToString();
            var emailEntry = advisorFormRecipientService.GetAdvisorFormRecipient(subject, itemCulture, country);

            if (emailEntry != null)
            {
                item.SetValue("Recipient", emailEntry.Recipient);
            }
        }
        else
        {
            // Culture must hold a string or null, and FormRecipientItemGUID must hold a Guid or
            // null, or the casts throw. A recipient set earlier on the item is kept.
            var recipient = formRecipientService.GetFormRecipient(item.FormName, (string)item.GetValue("Culture"), (Guid?)item.GetValue("FormRecipientItemGUID"));
            if (recipient != null && item.GetValue("Recipient") == null)
            {
                item.SetValue("Recipient", recipient.Recipient);
            }
        }

        formItemService.CreateOrUpdate(item);

        // The event is raised only after the save call returns.
        eventBus.Publish(new FormItemCreatedEvent<GeneralFormItem>(item.FormName, item, siteId));
    }

    /// <summary>
    /// Every field of the form is written. A key missing from values sets that field to null.
    /// </summary>
    public void FillItem(GeneralFormItem item, Form form, Dictionary<string, object> values, bool convertFieldNameToLower = false)
    {
        Guard.Null(() => item);
        Guard.Null(() => values);

        foreach (var formFiled in form.Fields)
        {
            object value = ExtractValue(formFiled, values, convertFieldNameToLower);
            item.SetValue(formFiled.Name, value);
        }
    }

    public object ExtractValue(FormField formField, Dictionary<string, object> values, bool convertFieldNameToLower = false)
    {
        // With lowering on, a field "Email" is looked up under "email".
        var key = convertFieldNameToLower ? formField.Name.ToLower() : formField.Name;

        if (!values.ContainsKey(key))
        {
            return null;
        }

        var value = values[key];

        if (formField.Type == FormFieldTypeEnum.CheckBoxes)
        {
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                value = "false";
            }

            // A combined value such as "false,true" becomes "true". Other text, such as "false",
            // stays as given.
            if (value.ToString().ToLower().Contains("true"))
            {
                value = "true";
            }
        }

        if (formField.Type == FormFieldTypeEnum.RadioButtons)
        {
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                value = "False";
            }

            // The selected option is expected as the key plus "true". For example, key "terms"
            // with value "termsTrue" becomes "True", and anything else is kept unchanged.
            if (value.ToString().ToLower() == (key + "true").ToLower())
            {
                value = "True";
            }
        }

        return value;
    }
}
}

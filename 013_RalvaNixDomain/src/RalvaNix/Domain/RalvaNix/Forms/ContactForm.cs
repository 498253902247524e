/*
 * Typed field accessors for the contact form of this namespace. ContactFormItem here resolves to
 * the sibling class in RalvaNix.Domain.RalvaNix.Forms, not to the class in the imported namespace.
 * Each property calls GetField with that item's property name, searching Fields on every read and
 * returning null when no field matches exactly.
 */
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.RalvaNix.Forms
{
    public class ContactForm : Form
    {
        public FormField FullName => GetField(nameof(ContactFormItem.FullName));

        public FormField Company => GetField(nameof(ContactFormItem.Company));

        public FormField CompanyType => GetField(nameof(ContactFormItem.CompanyType));

        public FormField VatID => GetField(nameof(ContactFormItem.VatID));

        public FormField Address => GetField(nameof(ContactFormItem.Address));

        public FormField PostalCode => GetField(nameof(ContactFormItem.PostalCode));
        
        public FormField City => GetField(nameof(ContactFormItem.City));

        public FormField Country => GetField(nameof(ContactFormItem.Country));

        public FormField Phone => GetField(nameof(ContactFormItem.Phone));

        public FormField Fax => GetField(nameof(ContactFormItem.Fax));

        public FormField Email => GetField(nameof(ContactFormItem.Email));

        public FormField Subject => GetField(nameof(ContactFormItem.Subject));

        public FormField Question => GetField(nameof(ContactFormItem.Question));

        /// <summary>
        /// Looks up the field named after the Guid property NewsletterAgreement, not after
        /// IsNewsletterAgreed.
        /// </summary>
        public FormField NewsletterAgreement => GetField(nameof(ContactFormItem.NewsletterAgreement));

        public FormField ProductInspirationNewsletterAgreement => GetField(nameof(ContactFormItem.ProductInspirationNewsletterAgreement));

        public FormField RecipientEmails => GetField(nameof(ContactFormItem.RecipientEmails));
    }
}

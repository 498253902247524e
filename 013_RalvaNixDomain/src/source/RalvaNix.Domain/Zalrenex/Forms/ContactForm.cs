/*
 * Two views of the Zalrenex contact form. ContactForm exposes each field by calling GetField with
 * a name, while ContactFormItem is a flat record whose properties are tied to field names by
 * FormFieldName. For each text field, the string passed to GetField equals the attribute value on
 * the matching item property, for example "FullName" in both places. Renaming a field therefore
 * means changing both strings together.
 */
using RalvaNix.Domain.Forms;
using System;

namespace RalvaNix.Domain.Zalrenex.Forms
{
    public class ContactForm : Form
    {
        /// <summary>
        /// Each accessor calls GetField on every read and stores nothing itself, so a field looked
        /// up twice is fetched twice.
        /// </summary>
        public FormField FullName { get => this.GetField("FullName"); }

        public FormField Company { get => this.GetField("Company"); }

        public FormField CompanyType { get => this.GetField("CompanyType"); }

        public FormField VatID { get => this.GetField("VatID"); }

        public FormField Address { get => this.GetField("Address"); }

        public FormField PostalCode { get => this.GetField("PostalCode"); }

        public FormField City { get => this.GetField("City"); }

        public FormField Country { get => this.GetField("Country"); }

        public FormField Phone { get => this.GetField("Phone"); }

        public FormField Fax { get => this.GetField("Fax"); }

        public FormField Email { get => this.GetField("Email"); }

        public FormField Subject { get => this.GetField("Subject"); }

        public FormField Question { get => this.GetField("Question"); }

        public FormField NewsletterAgreement { get => this.GetField("NewsletterAgreement"); }

        public FormField ProductInspirationNewsletterAgreement { get => this.GetField("ProductInspirationNewsletterAgreement"); }

        public FormField RecipientEmails { get => this.GetField("RecipientEmails"); }
    }

    /// <summary>
    /// The FormName attribute labels this item type with "ZalrenexContactForm", while each property
    /// carries its own field name through FormFieldName.
    /// </summary>
    [FormName("ZalrenexContactForm")]
    public class ContactFormItem : FormItem
    {
        [FormFieldName("FullName")]
        public string FullName { get; set; }

        [FormFieldName("Company")]
        public string Company { get; set; }

        [FormFieldName("CompanyType")]
        public string CompanyType { get; set; }

        [FormFieldName("VatID")]
        public string VatID { get; set; }

        [FormFieldName("Address")]
        public string Address { get; set; }

        [FormFieldName("PostalCode")]
        public string PostalCode { get; set; }

        [FormFieldName("City")]
        public string City { get; set; }

        [FormFieldName("Country")]
        public string Country { get; set; }

        [FormFieldName("Phone")]
        public string Phone { get; set; }

        [FormFieldName("Fax")]
        public string Fax { get; set; }

        [FormFieldName("Email")]
        public string Email { get; set; }

        [FormFieldName("Subject")]
        public string Subject { get; set; }

        [FormFieldName("Question")]
        public string Question { get; set; }

        /// <summary>
        /// Each newsletter consent appears twice on the item: a bool flag and a Guid agreement.
        /// ContactForm exposes only the agreement fields; it has no accessor for IsNewsletterAgreed
        /// or IsProductInspirationNewsletterAgreed.
        /// </summary>
        [FormFieldName("IsNewsletterAgreed")]
        public bool IsNewsletterAgreed { get; set; }

        [FormFieldName("NewsletterAgreement")]
        public Guid NewsletterAgreement { get; set; }

        [FormFieldName("IsProductInspirationNewsletterAgreed")]
        public bool IsProductInspirationNewsletterAgreed { get; set; }

        [FormFieldName("ProductInspirationNewsletterAgreement")]
        public Guid ProductInspirationNewsletterAgreement { get; set; }

        [FormFieldName("RecipientEmails")]
        public string RecipientEmails { get; set; }
    }
}

/*
 * Holds one contact form submission as typed properties. The FormName and FormFieldName attributes
 * tag the class and each property with name strings, here equal to the property names.
 */
using System;
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.BakerySolutions.Forms
{
    /// <summary>
    /// The form name is a literal, so renaming the class leaves it unchanged.
    /// </summary>
    [FormName("BakerySolutionsContactForm")]
    public class ContactFormItem : FormItem
    {
        [FormFieldName("FirstName")]
        public string FirstName { get; set; }

        [FormFieldName("LastName")]
        public string LastName { get; set; }

        [FormFieldName("Company")]
        public string Company { get; set; }

        [FormFieldName("Country")]
        public string Country { get; set; }

        [FormFieldName("ZipCode")]
        public string ZipCode { get; set; }

        [FormFieldName("Email")]
        public string Email { get; set; }

        [FormFieldName("Phone")]
        public string Phone { get; set; }

        [FormFieldName("Message")]
        public string Message { get; set; }

        /// <summary>
        /// Agreement consent is split into a bool flag and a Guid, once for GDPR and once for the
        /// newsletter.
        /// </summary>
        [FormFieldName("IsGdprAgreed")]
        public bool IsGdprAgreed { get; set; }

        [FormFieldName("GdprAgreement")]
        public Guid GdprAgreement { get; set; }

        [FormFieldName("IsNewsletterAgreed")]
        public bool IsNewsletterAgreed { get; set; }

        [FormFieldName("NewsletterAgreement")]
        public Guid NewsletterAgreement { get; set; }

        /// <summary>
        /// Literal field names stay as they are when a property is renamed, so they can drift from
        /// ContactForm's nameof keys unless both change together.
        /// </summary>
        [FormFieldName("RecipientEmails")]
        public string RecipientEmails { get; set; }

        [FormFieldName("Culture")]
        public string Culture { get; set; }

        [FormFieldName("SapSegmentL1")]
        public string SapSegmentL1 { get; set; }

        [FormFieldName("SapSegmentL2")]
        public string SapSegmentL2 { get; set; }

        [FormFieldName("CampaignID")]
        public string CampaignID { get; set; }
    }
}

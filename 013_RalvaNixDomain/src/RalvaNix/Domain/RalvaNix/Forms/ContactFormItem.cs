/*
 * Submitted contact form data bound to the form name RalvaNixContactForm. Each property carries a
 * FormFieldName attribute built with nameof, so the stored field name always equals the property
 * name and follows any rename. Each consent appears twice: a bool flag and a Guid for the
 * agreement.
 */
using RalvaNix.Domain.Forms;
using System;

namespace RalvaNix.Domain.RalvaNix.Forms
{
    /// <summary>
    /// Attribute arguments must be compile-time constants, so FormNames supplies a const string
    /// here, "RalvaNixContactForm".
    /// </summary>
    [FormName(FormNames.RalvaNixContactForm)]
    public class ContactFormItem : FormItem
    {
        [FormFieldName(nameof(FullName))]
        public string FullName { get; set; } 

        [FormFieldName(nameof(Company))]
        public string Company { get; set; }
        
        [FormFieldName(nameof(CompanyType))]
        public string CompanyType { get; set; }
        
        [FormFieldName(nameof(VatID))]
        public string VatID { get; set; }
        
        [FormFieldName(nameof(Address))]
        public string Address { get; set; }
        
        [FormFieldName(nameof(PostalCode))]
        public string PostalCode { get; set; }
        
        [FormFieldName(nameof(City))]
        public string City { get; set; }
        
        [FormFieldName(nameof(Country))]
        public string Country { get; set; }
        
        [FormFieldName(nameof(Phone))]
        public string Phone { get; set; }
        
        [FormFieldName(nameof(Fax))]
        public string Fax { get; set; }
        
        [FormFieldName(nameof(Email))]
        public string Email { get; set; }
        
        [FormFieldName(nameof(Subject))]
        public string Subject { get; set; }
        
        [FormFieldName(nameof(Question))]
        public string Question { get; set; }

        /// <summary>
        /// Paired with the NewsletterAgreement Guid below, and each of the two carries its own
        /// field name.
        /// </summary>
        [FormFieldName(nameof(IsNewsletterAgreed))]
        public bool IsNewsletterAgreed { get; set; }

        [FormFieldName(nameof(NewsletterAgreement))]
        public Guid NewsletterAgreement { get; set; }

        [FormFieldName(nameof(IsProductInspirationNewsletterAgreed))]
        public bool IsProductInspirationNewsletterAgreed { get; set; }

        [FormFieldName(nameof(ProductInspirationNewsletterAgreement))]
        public Guid ProductInspirationNewsletterAgreement { get; set; }

        /// <summary>
        /// Kept as a single string; no address format or separator is checked here.
        /// </summary>
        [FormFieldName(nameof(RecipientEmails))]
        public string RecipientEmails { get; set; }
    }
}

/*
 * Contact form payload checked by data annotations. Full name, country and a well-formed e-mail
 * are required. Company details, VAT ID, address, phone, fax, subject and question are optional
 * strings. The two newsletter agreements are nullable, so an absent choice stays null.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ZalrenexContactFormItemRequest
    {
        [Required]
        public string FullName { get; set; }

        public string Company { get; set; }

        public string CompanyType { get; set; }

        public string VatID { get; set; }

        public string Address { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        [Required]
        public string Country { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        [Required]
        [EmailAddress]
        public string Email { get; set; }

        public string Subject { get; set; }

        public string Question { get; set; }

        public bool? NewsletterAgreement { get; set; }

        public bool? ProductInspirationNewsletterAgreement { get; set; }
    }
}

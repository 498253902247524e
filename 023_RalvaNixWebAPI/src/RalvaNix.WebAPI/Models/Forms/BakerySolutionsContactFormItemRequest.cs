/*
 * Incoming contact form payload checked by data annotations. First name, last name, country and a
 * well-formed e-mail are required. Company, ZIP code, phone, message, the token and the two
 * nullable agreement flags may be left out.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class BakerySolutionsContactFormItemRequest
    {
        public string ReCaptchaToken { get; set; }

        [Required]
        public string FirstName { get; set; }

        [Required]
        public string LastName { get; set; }

        public string Company { get; set; }

        [Required]
        public string Country { get; set; }

        public string ZipCode { get; set; }

        [Required]
        [EmailAddress]
        public string Email { get; set; }

        public string Phone { get; set; }

        public string Message { get; set; }

        public bool? GdprAgreement { get; set; }

        public bool? NewsletterAgreement { get; set; }
    }
}

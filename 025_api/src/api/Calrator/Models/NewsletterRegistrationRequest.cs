/*
 * Body of a newsletter sign-up; both properties are marked required for model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Calrator.WebAPI.Models
{
    public class NewsletterRegistrationRequest
    {
        [Required]
        public string Email { get; set; }

        [Required]
        public bool Gdpr { get; set; }
    }
}

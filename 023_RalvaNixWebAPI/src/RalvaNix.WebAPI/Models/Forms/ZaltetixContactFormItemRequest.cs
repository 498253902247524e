/*
 * Contact form payload requiring a name and a well-formed e-mail. Phone, subject and description
 * are optional, and the Gdpr flag is non-nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class ZaltetixContactFormItemRequest
    {
        [Required]
        public string Name { get; set; }

        [Required]
        [EmailAddress]
        public string Email { get; set; }

        public string Phone { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public bool Gdpr { get; set; }
    }
}

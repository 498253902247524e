/*
 * Franchise form payload checked by data annotations. Name, surname and a valid e-mail are
 * required, and the description is limited to 1000 characters. Birthday and the two consent flags
 * are non-nullable, so they hold their default values when not supplied.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class FranchiseFormItemRequest
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public string Surname { get; set; }

        [Required]
        [EmailAddress]
        public string Email { get; set; }

        public DateTime Birthday { get; set; }

        public string Subject { get; set; }

        [MaxLength(1000)]
        public string Description { get; set; }

        public bool Gdpr { get; set; }

        public bool Marketing { get; set; }
    }
}

/*
 * Binds a catalogue download request, limiting email and company name length and requiring a
 * catalogue Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.Forms
{
    public class DownloadCatalogFormRequest
    {
        [Required]
        [MaxLength(500)]
        [EmailAddress]
        public string Email { get; set; }
        
        [Required]
        [MaxLength(100)]
        public string CompanyName { get; set; }
        
        [Required]
        public Guid Catalogue { get; set; }

        /// <summary>
        /// It has no validation attribute, so a missing value binds as false.
        /// </summary>
        public bool GDPRAgreement { get; set; }
    }
}

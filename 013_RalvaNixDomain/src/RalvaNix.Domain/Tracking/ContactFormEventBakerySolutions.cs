/*
 * One submitted contact form as a flat record: the form's display name, when it was created, the
 * contact id, the sender's name, email, phone, culture, country, zip code and message, and SAP
 * segment and campaign fields.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class ContactFormEventBakerySolutions
    {
        public String FormDisplayName { get; set; }
        public DateTime CreatedWhen { get; set; }
        public Int32 ContactId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Culture { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Typed as a Guid rather than a boolean, so a yes/no check cannot read it directly.
        /// </summary>
        public Guid NewsletterAgreement { get; set; }
        public string SapSegmentL1 { get; set; }
        public string SapSegmentL2 { get; set; }
        public string CampaignID { get; set; }
    }
}

/*
 * One submitted franchise form: the contact id, the sender's name and email, subject, description,
 * language, URL and birthday, plus two consent flags.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class FranchiseFormEvent
    {
        public int ContactId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Language { get; set; }
        public string Url { get; set; }
        public DateTime Birthday { get; set; }

        /// <summary>
        /// Unlike the newsletter field on the contact-form event, both consents here are plain
        /// booleans.
        /// </summary>
        public Boolean IsGdprConsentAgreed { get; set; }
        public Boolean IsMarketingConsentAgreed { get; set; }
    }
}

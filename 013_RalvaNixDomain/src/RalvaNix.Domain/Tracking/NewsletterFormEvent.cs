/*
 * Records a newsletter form submission with contact id, email, language and URL, plus separate
 * GDPR and marketing consent flags.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class NewsletterFormEvent
    {
        public int ContactId { get; set; }
        public string Email { get; set; }
        public string Language { get; set; }
        public string Url { get; set; }

        public Boolean IsGdprConsentAgreed { get; set; }
        public Boolean IsMarketingConsentAgreed { get; set; }
    }
}

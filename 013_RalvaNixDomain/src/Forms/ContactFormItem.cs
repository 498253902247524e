/*
 * Values submitted through the contact form. ContactForm looks up its fields by these property
 * names through nameof, so renaming one here moves the lookup with it. Both dates are nullable, so
 * an empty input stays distinct from any date, while IncidentTime is kept as text.
 */
using System;

namespace RalvaNix.Domain.Forms
{
    public class ContactFormItem : FormItem
    {        
        public string FirstName { get; set; }
        
        public string LastName { get; set; }

        public string Email { get; set; }

        public string Shop { get; set; }

        public DateTime? IncidentDate { get; set; }

        public string IncidentTime { get; set; }

        public DateTime? Birthday { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public bool IsAgreed { get; set; }

        public Guid Agreement { get; set; }

        public bool IsMarketingAgreed { get; set; }

        public Guid MarketingAgreement { get; set; }

        public string Recipient { get; set; }

        public string Url { get; set; }

        public string Language { get; set; }
    }
}

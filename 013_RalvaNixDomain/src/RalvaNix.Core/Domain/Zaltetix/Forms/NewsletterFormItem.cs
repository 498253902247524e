/*
 * Holds one newsletter submission: email, language, URL, and two consent flags, each paired with a
 * Guid-typed agreement reference.
 */
using RalvaNix.Domain.Forms;
using System;

namespace RalvaNix.Domain.Zaltetix.Forms
{
    public class NewsletterFormItem : FormItem
    {
        public string Email { get; set; }

        public string Language { get; set; }

        public string Url { get; set; }

        public bool IsAgreed { get; set; }

        public Guid Agreement { get; set; }

        public bool IsMarketingAgreed { get; set; }

        public Guid MarketingAgreement { get; set; }
    }
}

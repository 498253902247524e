/*
 * Contact form submission that extends FormItem with the sender's full name, email and phone, a
 * subject and description, a consent flag with an agreement Guid, a recipient, a language and a
 * URL. Because it derives from FormItem, it can be used as the entity type of IFormEmailSender.
 */
using RalvaNix.Domain.Forms;
using System;

namespace RalvaNix.Domain.Zaltetix.Forms
{
    public class ContactFormItem : FormItem
    {
        public string FullName { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public bool IsAgreed { get; set; }

        public Guid Agreement { get; set; }

        public string Recipient { get; set; }

        public string Language { get; set; }

        public string Url { get; set; }
    }
}

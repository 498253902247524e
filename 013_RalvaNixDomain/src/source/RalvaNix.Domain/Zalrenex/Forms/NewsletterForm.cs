/*
 * Newsletter sign-up form. NewsletterForm reads Email, IsAgreed and RecipientEmails through
 * GetField by name. NewsletterFormItem is a plain record that carries no FormName or FormFieldName
 * attributes, unlike ContactFormItem. It also adds Language and an Agreement Guid, which have no
 * accessor on the form side.
 */
using RalvaNix.Domain.Forms;
using System;

namespace RalvaNix.Domain.Zalrenex.Forms
{
    public class NewsletterForm : Form
    {
        public FormField Email { get => this.GetField("Email"); }

        public FormField IsAgreed { get => this.GetField("IsAgreed"); }

        public FormField RecipientEmails { get => this.GetField("RecipientEmails"); }
    }

    public class NewsletterFormItem : FormItem
    {
        public string Email { get; set; }

        public string Language { get; set; }

        public string RecipientEmails { get; set; }

        public bool IsAgreed { get; set; }

        public Guid Agreement { get; set; }
    }
}
